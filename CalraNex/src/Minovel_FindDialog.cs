/*
 * A modeless find dialog that drives text search in a roll edit window. Each activation records
 * that window's cursor position. The two search buttons run a backward or forward search through
 * Invoke on the window's thread, optionally report a miss, and optionally close. Closing only
 * hides the form and can put the cursor back where it was.
 */
using System;
using System.Windows.Forms;

namespace CalraNex {
    public partial class Minovel_FindDialog : Form {
        readonly Minovel_RollEditWnd RollEditWnd;
        /// <summary>
        /// Cursor position captured on each activation and restored on close when cb_RetCursor is
        /// checked.
        /// </summary>
        int _CursorPosition;

        public Minovel_FindDialog(Minovel_RollEditWnd tRE) {
            RollEditWnd = tRE;

            InitializeComponent();
        }

        private void btn_close_Click(object sender, EventArgs e) {
            Hide();
            if (cb_RetCursor.Checked) {
                RollEditWnd.Invoke(new Action(() => {
                    RollEditWnd.SetCursorPosition(_CursorPosition);
                }));
            }
        }

        private void btn_Rev_Click(object sender, EventArgs e) {

            // Set inside the delegate; Invoke waits for it to finish, so ret is filled before it
            // is read.
            bool ret = false;
            RollEditWnd.Invoke(new Action(() => {
                ret = RollEditWnd.TextSearch(SearchText.Text, false, Minovel_RollEditWnd.FindOption.None);
            }));
            if (!ret && cb_ShowMessage.Checked) {
                MessageBox.Show("見つかりませんでした", "結果", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (cb_AutoClose.Checked) {
                btn_close_Click(sender, e);
            }
        }

        private void btn_Fwd_Click(object sender, EventArgs e) {

            bool ret = false;
            RollEditWnd.Invoke(new Action(() => {
                ret = RollEditWnd.TextSearch(SearchText.Text, true, Minovel_RollEditWnd.FindOption.None);
            }));
            if (!ret && cb_ShowMessage.Checked) {
                MessageBox.Show("見つかりませんでした", "結果", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (cb_AutoClose.Checked) {
                btn_close_Click(sender, e);
            }
        }

        private void Minovel_FindDialog_FormClosing(object sender, FormClosingEventArgs e) {

            // Only a user close becomes a hide, which keeps the instance reusable; other close
            // reasons proceed normally.
            if (e.CloseReason.Equals(CloseReason.UserClosing)) {
                e.Cancel = true;
                Hide();
            }
        }

        private void Minovel_FindDialog_Activated(object sender, EventArgs e) {
            RollEditWnd.Invoke(new Action(() => {
                _CursorPosition = RollEditWnd.GetCursorPosition();
            }));
        }

        private void cb_RetCursor_CheckedChanged(object sender, EventArgs e) {
            // Returning the cursor and auto-closing exclude each other: checking clears and locks
            // auto-close, and unchecking only unlocks it.
            if ( cb_RetCursor.Checked ) {
                cb_AutoClose.Checked = false;
                cb_AutoClose.Enabled = false;
            }
            else {
                cb_AutoClose.Enabled = true;
            }
        }
    }
}
