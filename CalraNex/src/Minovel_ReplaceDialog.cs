/*
 * Runs find-and-replace in a Minovel_RollEditWnd by calling its TextReplace with the two text
 * boxes on the editor's thread through Invoke. The third argument is false for 上置換 and true for
 * 下置換 and 全置換, and the fourth is true only for 全置換. On each activation the dialog records the
 * editor's cursor position, and closing can restore it. A user close only hides the form, so the
 * same instance can be shown again.
 */
using System;
using System.Windows.Forms;

namespace CalraNex
{
    public partial class Minovel_ReplaceDialog : Form
    {

        private readonly Minovel_RollEditWnd RollEditWnd;
        /// <summary>
        /// Overwritten on every activation and read only when closing with cb_RetCursor checked.
        /// </summary>
        private int _CursorPosition;

        public Minovel_ReplaceDialog(Minovel_RollEditWnd tRE)
        {
            RollEditWnd = tRE;

            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Hide();
            if (cb_RetCursor.Checked)
            {
                // Invoke runs the delegate on the editor's UI thread and waits for it to finish.
                RollEditWnd.Invoke(new Action(() => {
                    RollEditWnd.SetCursorPosition(_CursorPosition);
                }));

            }
            return;

        }

        private void btn_Rev_Click(object sender, EventArgs e)
        {
            bool ret = false;
            // ret is set inside the delegate, and Invoke blocks until it returns, so the check
            // below sees the result.
            RollEditWnd.Invoke(new Action(() =>
            {
                ret = RollEditWnd.TextReplace(SearchText.Text, ReplaceText.Text, false, false);
            }));
            if (!ret && cb_ShowMessage.Checked)
            {
                MessageBox.Show("見つかりませんでした", "結果", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return;

        }

        private void btn_Fwd_Click(object sender, EventArgs e)
        {
            bool ret = false;
            RollEditWnd.Invoke(new Action(() =>
            {
                ret = RollEditWnd.TextReplace(SearchText.Text, ReplaceText.Text, true, false);
            }));
            if (!ret && cb_ShowMessage.Checked)
            {
                MessageBox.Show("見つかりませんでした", "結果", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void Minovel_ReplaceDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled and turned into a hide, and any other close reason
            // lets the form close.
            if (e.CloseReason.Equals(CloseReason.UserClosing))
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void Minovel_ReplaceDialog_Activated(object sender, EventArgs e)
        {
            RollEditWnd.Invoke(new Action(() => {
                _CursorPosition = RollEditWnd.GetCursorPosition();
            }));

        }

        private void cb_RetCursor_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_RetCursor.Checked)
            {
                // Restoring the cursor and auto-closing exclude each other, and unchecking
                // re-enables cb_AutoClose without re-checking it.
                cb_AutoClose.Checked = false;
                cb_AutoClose.Enabled = false;
            }
            else
            {
                cb_AutoClose.Enabled = true;
            }
        }

        private void bt_RepAll_Click(object sender, EventArgs e)
        {

            bool ret = false;
            RollEditWnd.Invoke(new Action(() =>
            {
                ret = RollEditWnd.TextReplace(SearchText.Text, ReplaceText.Text, true,true);
            }));
            if (!ret && cb_ShowMessage.Checked)
            {
                MessageBox.Show("見つかりませんでした", "結果", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (cb_AutoClose.Checked == true)
            {
                // Reuses the cancel handler, which hides the form.
                btn_close_Click(sender, e);
            }
        }
    }
}
