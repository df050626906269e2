/*
 * Keeps three editable tables of strings for keys F1 to F12, one each for the plain, Shift and
 * Ctrl pages, and stores them in Properties.Settings.Default. GetKeyString lets other code read a
 * string by key number and page. Only one grid is visible at a time. The three buttons pick a
 * grid, and a timer picks one from the held modifier keys while this form is not active. Colour
 * and font choices are applied to the grids or sent to MainWindow as a JsonConverter command.
 * Setting_Load and Setting_Save move all of this to and from settings. A user close only hides the
 * form, so the same instance and its data stay alive.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Minovel_CommonLib;

namespace CalraNex
{
    public partial class Minovel_WordList : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because the loop below fills grids that it creates.
        /// DefaultInit must follow the loop, because it writes rows 0 and 9, which exist only once
        /// all twelve rows have been added.
        /// </summary>
        public Minovel_WordList(ControlMain tMainWindow)
        {
            InitializeComponent();
            MainWindow = tMainWindow;

            //----------------------------------------------
            //Fキー/タブ用定義場所
            for (int i = 0; i < 12; i++)
            {
                // Row i holds key F(i+1), so each grid ends with rows 0 to 11 named "F1" to "F12".
                // Rows.Add(1) returns the index of the row it just added.
                int r = 0;
                r = WordList_Fkey.Rows.Add(1);
                WordList_Fkey.Rows[r].Cells["Keyname1"].Value = $"F{i + 1}";

                r = WordList_Shift.Rows.Add(1);
                WordList_Shift.Rows[r].Cells["Keyname2"].Value = $"F{i + 1}";
                r = WordList_Ctrl.Rows.Add(1);
                WordList_Ctrl.Rows[r].Cells["Keyname3"].Value = $"F{i + 1}";

            }
            DefaultInit();
            // The timer below switches grid visibility often, and double buffering is meant to cut
            // flicker on those redraws.
            EnableDoubleBuffer(WordList_Ctrl);
            EnableDoubleBuffer(WordList_Shift);
            EnableDoubleBuffer(WordList_Fkey);
        }
        /// <summary>
        /// Closing by the user is cancelled and turned into Hide, so the form can be shown again
        /// with its contents intact. Any other close reason, such as a shutdown or the owner
        /// closing, copies the tables into settings first.
        /// </summary>
        private void Minovel_WordList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason.Equals(CloseReason.UserClosing))
            {
                e.Cancel = true;
                this.Hide();
            }
            else
            {
                Setting_Save();
            }
        }
        /// <summary>
        /// Fキーに紐づけられた文字列を返す
        /// </summary>
        /// <param name="Fkey"></param>
        /// <param name="Keypage"></param>
        /// <returns></returns>
        public string GetKeyString(int Fkey,int Keypage)
        {
            // Keypage 3 passes this check but matches no enum value, so it falls through and
            // returns "". Fkey is 1-based; for example, Fkey 3 with Keypage 1 reads WordList_Shift
            // row 2, column KeyValue2.
            if (Keypage < 0 || Keypage > 3)
            {
                return "";
            }
            if (Fkey < 1 || Fkey > 12)
            {
                return "";
            }

            switch (Keypage)
            {
                case (int)Page.GetIndex.Fkey:
                    // The cast gives null, not "", for a cell that was never filled, so callers
                    // can receive null here.
                    return (string)WordList_Fkey.Rows[Fkey-1].Cells["KeyValue1"].Value;
                case (int)Page.GetIndex.Shift:
                    return (string)WordList_Shift.Rows[Fkey-1].Cells["KeyValue2"].Value;
                case (int)Page.GetIndex.Ctrl:
                    return (string)WordList_Ctrl.Rows[Fkey-1].Cells["KeyValue3"].Value;
            }
            return "";
        }
        /// <summary>
        /// The enum values 0, 1 and 2 are the Keypage numbers that GetKeyString accepts.
        /// </summary>
        public class Page
        {
            public enum GetIndex
            {
                Fkey,
                Shift,
                Ctrl
            }
        }

        /// <summary>
        /// Doubleバッファを有効に
        /// </summary>
        /// <param name="c"></param>
        public  static void EnableDoubleBuffer(Control c)
        {
            Type type = c.GetType();
            // DoubleBuffered is a protected property of Control, so it is reached by reflection
            // with NonPublic | Instance flags and set on the given control from outside.
            System.Reflection.PropertyInfo propertyInfo = type.GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            propertyInfo.SetValue(c, true, null);

        }

        private void Minovel_WordList_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Fixes row 0 (F1) and row 9 (F10) of the plain grid to set texts and makes them
        /// read-only. Setting_Load and Setting_Save call this again, so these two rows always hold
        /// the fixed text, whatever the settings contain.
        /// </summary>
        public void DefaultInit()
        {
            WordList_Fkey.Rows[0].Cells["KeyValue1"].Value = "原稿を1行送信";
            WordList_Fkey.Rows[0].ReadOnly = true;

            WordList_Fkey.Rows[9].Cells["KeyValue1"].Value = "(Windows予約キー)";
            WordList_Fkey.Rows[9].ReadOnly = true;
        }
        #region 設定の保存と読み出し　設定読み込みは起動直後に呼び出し。保存はセーブ命令を受け取った時か、コントロール画面の終了時に呼び出し
        /// <summary>
        /// Fills all 36 value cells from settings, restores colours and font, and pushes the font
        /// to MainWindow. Any exception is swallowed. In that case, cells and styles after the
        /// failing step keep their previous values.
        /// </summary>
        public void Setting_Load()
        {
            try
            {
                //-------------------------------------------------
                //Fテーブル
                WordList_Fkey.Rows[0].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F01_F;
                WordList_Fkey.Rows[1].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F02_F;
                WordList_Fkey.Rows[2].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F03_F;
                WordList_Fkey.Rows[3].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F04_F;
                WordList_Fkey.Rows[4].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F05_F;
                WordList_Fkey.Rows[5].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F06_F;
                WordList_Fkey.Rows[6].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F07_F;
                WordList_Fkey.Rows[7].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F08_F;
                WordList_Fkey.Rows[8].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F09_F;
                WordList_Fkey.Rows[9].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F10_F;
                WordList_Fkey.Rows[10].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F11_F;
                WordList_Fkey.Rows[11].Cells["KeyValue1"].Value = Properties.Settings.Default.Word_F12_F;

                //-------------------------------------------------
                //Shiftテーブル
                WordList_Shift.Rows[0].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F01_S;
                WordList_Shift.Rows[1].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F02_S;
                WordList_Shift.Rows[2].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F03_S;
                WordList_Shift.Rows[3].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F04_S;
                WordList_Shift.Rows[4].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F05_S;
                WordList_Shift.Rows[5].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F06_S;
                WordList_Shift.Rows[6].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F07_S;
                WordList_Shift.Rows[7].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F08_S;
                WordList_Shift.Rows[8].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F09_S;
                WordList_Shift.Rows[9].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F10_S;
                WordList_Shift.Rows[10].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F11_S;
                WordList_Shift.Rows[11].Cells["KeyValue2"].Value = Properties.Settings.Default.Word_F12_S;

                //-------------------------------------------------
                //Ctrlテーブル
                WordList_Ctrl.Rows[0].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F01_C;
                WordList_Ctrl.Rows[1].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F02_C;
                WordList_Ctrl.Rows[2].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F03_C;
                WordList_Ctrl.Rows[3].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F04_C;
                WordList_Ctrl.Rows[4].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F05_C;
                WordList_Ctrl.Rows[5].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F06_C;
                WordList_Ctrl.Rows[6].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F07_C;
                WordList_Ctrl.Rows[7].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F08_C;
                WordList_Ctrl.Rows[8].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F09_C;
                WordList_Ctrl.Rows[9].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F10_C;
                WordList_Ctrl.Rows[10].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F11_C;
                WordList_Ctrl.Rows[11].Cells["KeyValue3"].Value = Properties.Settings.Default.Word_F12_C;
                // This runs after the loaded values, so it overwrites whatever settings held for
                // F1 and F10 with the fixed texts.
                DefaultInit();

                i_BackColor = Properties.Settings.Default.BackColor_WordListWnd;

                colorDialog1.Color = i_BackColor;
                // A null sender makes these handlers apply the stored colour or font without
                // opening a dialog.
                mnu_BackDlg_Click(null,null);
                i_ForeColor = Properties.Settings.Default.ForeColor_WordListWnd;
                colorDialog1.Color = i_ForeColor;
                mnu_ForeDlg_Click(null, null);

                i_Font =Properties.Settings.Default.Font_WordListWnd;
                fontDialog1.Font = i_Font;
                mnu_FontDlg_Click(null,null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only assigns values to Properties.Settings.Default and does not call Save itself.
        /// DefaultInit runs first, so F1 and F10 are always stored as their fixed texts. Empty
        /// cells are stored as null.
        /// </summary>
        public void Setting_Save()
        {
            DefaultInit();
            //-------------------------------------------------
            //Fテーブル
            Properties.Settings.Default.Word_F01_F = (string)WordList_Fkey.Rows[0].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F02_F = (string)WordList_Fkey.Rows[1].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F03_F = (string)WordList_Fkey.Rows[2].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F04_F = (string)WordList_Fkey.Rows[3].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F05_F = (string)WordList_Fkey.Rows[4].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F06_F = (string)WordList_Fkey.Rows[5].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F07_F = (string)WordList_Fkey.Rows[6].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F08_F = (string)WordList_Fkey.Rows[7].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F09_F = (string)WordList_Fkey.Rows[8].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F10_F = (string)WordList_Fkey.Rows[9].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F11_F = (string)WordList_Fkey.Rows[10].Cells["KeyValue1"].Value;
            Properties.Settings.Default.Word_F12_F = (string)WordList_Fkey.Rows[11].Cells["KeyValue1"].Value;

            //-------------------------------------------------
            //Shiftテーブル
            Properties.Settings.Default.Word_F01_S = (string)WordList_Shift.Rows[0].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F02_S = (string)WordList_Shift.Rows[1].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F03_S = (string)WordList_Shift.Rows[2].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F04_S = (string)WordList_Shift.Rows[3].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F05_S = (string)WordList_Shift.Rows[4].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F06_S = (string)WordList_Shift.Rows[5].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F07_S = (string)WordList_Shift.Rows[6].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F08_S = (string)WordList_Shift.Rows[7].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F09_S = (string)WordList_Shift.Rows[8].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F10_S = (string)WordList_Shift.Rows[9].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F11_S = (string)WordList_Shift.Rows[10].Cells["KeyValue2"].Value;
            Properties.Settings.Default.Word_F12_S = (string)WordList_Shift.Rows[11].Cells["KeyValue2"].Value;

            //-------------------------------------------------
            //Ctrlテーブル
            Properties.Settings.Default.Word_F01_C = (string)WordList_Ctrl.Rows[0].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F02_C = (string)WordList_Ctrl.Rows[1].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F03_C = (string)WordList_Ctrl.Rows[2].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F04_C = (string)WordList_Ctrl.Rows[3].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F05_C = (string)WordList_Ctrl.Rows[4].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F06_C = (string)WordList_Ctrl.Rows[5].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F07_C = (string)WordList_Ctrl.Rows[6].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F08_C = (string)WordList_Ctrl.Rows[7].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F09_C = (string)WordList_Ctrl.Rows[8].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F10_C = (string)WordList_Ctrl.Rows[9].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F11_C = (string)WordList_Ctrl.Rows[10].Cells["KeyValue3"].Value;
            Properties.Settings.Default.Word_F12_C = (string)WordList_Ctrl.Rows[11].Cells["KeyValue3"].Value;

            Properties.Settings.Default.BackColor_WordListWnd = i_BackColor;
            Properties.Settings.Default.ForeColor_WordListWnd =i_ForeColor;
            Properties.Settings.Default.Font_WordListWnd = i_Font;
        }

        #endregion

        #region コンテキストメニュー
        /// <summary>
        /// Used in two ways. From the menu it opens the font dialog and keeps the choice only on
        /// OK. With a null sender, as from Setting_Load, it skips the dialog and resends the
        /// current i_Font. The font is not set on the grids here; it only goes to MainWindow as a
        /// command.
        /// </summary>
        private void mnu_FontDlg_Click(object sender, EventArgs e)
        {
            bool f = false;
            if (sender == null)
            {
                f = true;
            }
            else
            {
                if (fontDialog1.ShowDialog() == DialogResult.OK)
                {
                    f = true;
                }
            }
            if (f)
            {
                // With a null sender, i_Font is left as loaded and is not replaced by the dialog's
                // font.
                if (sender != null)
                {
                    i_Font = fontDialog1.Font;
                    this.Invalidate();
                }

                JsonConverter Command = new JsonConverter();
                Command.Item["Method"] = "WORDLISTWND";
                Command.Item["Mode"] = "CONFIG";
                Command.Item["Action"] = "FONT";
                Command.Item["FontName"] = i_Font.FontFamily.Name;
                // The size is formatted with the current culture. For example, a 10.5-point font
                // gives "10.5", and a 9-point font gives "9".
                Command.Item["FontSize"] = $"{ i_Font.Size}";
                MainCommand_Invoke(Command);
            }
        }


        /// <summary>
        /// Copies i_BackColor into the dialog first. That way, with a null sender, the colour
        /// applied below is i_BackColor itself, and a cancelled dialog changes nothing.
        /// </summary>
        private void mnu_BackDlg_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = i_BackColor;
            bool f = false;
            if (sender == null)
            {
                f = true;
            }
            else
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    f = true;
                }
            }
            if (f)
            {
                i_BackColor = colorDialog1.Color;
                foreach (DataGridView grid in new[] { WordList_Fkey, WordList_Shift, WordList_Ctrl })
                {
                    // RowsDefaultCellStyle takes precedence over the grid's DefaultCellStyle,
                    // which was set to the Window colour in the designer, so the new colour shows
                    // on existing rows. The RowTemplate style carries the colour to rows added
                    // later.
                    grid.RowsDefaultCellStyle.BackColor = i_BackColor;
                    grid.RowTemplate.DefaultCellStyle.BackColor = i_BackColor;
                    grid.Invalidate();
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// Works like mnu_BackDlg_Click but sets the text colour. The shared colorDialog1 is reset
        /// to i_ForeColor so the back colour chosen earlier does not carry over.
        /// </summary>
        private void mnu_ForeDlg_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = i_ForeColor;
            bool f = false;
            if (sender == null)
            {
                f = true;
            }
            else
            {
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    f = true;
                }
            }
            if (f)
            {                    
                i_ForeColor = colorDialog1.Color;
                foreach (DataGridView grid in new[] { WordList_Fkey, WordList_Shift, WordList_Ctrl })
                {
                    grid.RowsDefaultCellStyle.ForeColor = i_ForeColor;
                    grid.RowTemplate.DefaultCellStyle.ForeColor = i_ForeColor;
                    grid.Invalidate();
                }
                this.Invalidate();
            }
        }

        /// <summary>
        /// メインウィンドウに更新通知を送る
        /// </summary>
        /// <param name="Command"></param>
        private void MainCommand_Invoke(JsonConverter Command)
        {
            // CommandRequest is always run on MainWindow's UI thread. When called from another
            // thread, Invoke blocks until it finishes there.
            if (MainWindow.InvokeRequired)
            {
                MainWindow.Invoke((MethodInvoker)delegate ()
                {
                    MainWindow.CommandRequest(Command, 1);
                });
                return;
            }
            MainWindow.CommandRequest(Command, 1);
        }
        #endregion

        #region コンテキストメニュー

        /// <summary>
        /// Hides the form instead of closing it, the same as a user close in
        /// Minovel_WordList_FormClosing.
        /// </summary>
        private void mnu_WindowClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        #endregion
        #region テーブル関連処理
        //-----------------------------------------------------------------
        //テーブル関連処理
        private void WordList_Fkey_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Column 0 holds the fixed key names "F1" to "F12", so only column 1, the string
            // column, may enter edit mode.
            if (e.ColumnIndex != 1)
            {
                e.Cancel = true;
            }
        }

        #endregion

        #region タブ状態を同期しシフトキーが押されているならシフトキーを表示し　キャンセルが押されたらFキーを表示する
        //------------------------------------
        //タブ状態を同期しシフトキーが押されているならシフトキーを表示し　
        //キャンセルが押されたらFキーを表示する
        private void TabSync_Tick(object sender, EventArgs e)
        {
            //アクティブフォームではないなら更新する（フォーカスを持ってるとき 以外）
            if (Form.ActiveForm != this)
            {
                // Runs on each timer tick once Shown has enabled the timer, but only while this
                // form is not active. Shift is checked before Ctrl, so holding both shows the
                // Shift grid. While the form has focus, the grid chosen with the buttons stays.
                if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
                {
                    //シフト
                    WordList_Shift.Visible = true;
                    WordList_Ctrl.Visible = false;
                    WordList_Fkey.Visible = false;
                }
                else if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    //コントロール
                    WordList_Shift.Visible = false;
                    WordList_Ctrl.Visible = true;
                    WordList_Fkey.Visible = false;
                }
                else
                {
                    WordList_Shift.Visible = false;
                    WordList_Ctrl.Visible = false;
                    WordList_Fkey.Visible = true;
                }
            }
        }

        /// <summary>
        /// The designer left the grids at scattered positions. Docking all three to Fill stacks
        /// them in the area below the top-docked menu and button row, so only the Visible flags set
        /// by the timer or the buttons decide which grid shows.
        /// </summary>
        private void Minovel_WordList_Shown(object sender, EventArgs e)
        {
            TabSync.Enabled = true;
            WordList_Shift.Dock = DockStyle.Fill;
            WordList_Ctrl.Dock = DockStyle.Fill;
            WordList_Fkey.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 表示を切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TabSelectFunction(object sender, EventArgs e)
        {
            // Any sender other than tb_Shift or tb_Ctrl, including tb_Fkey, shows the plain F-key
            // grid.
            if (sender == tb_Shift)
            {
                //シフト
                WordList_Shift.Visible = true;
                WordList_Ctrl.Visible = false;
                WordList_Fkey.Visible = false;
            }
            else if (sender == tb_Ctrl)
            {
                //コントロール
                WordList_Shift.Visible = false;
                WordList_Ctrl.Visible = true;
                WordList_Fkey.Visible = false;
            }
            else
            {
                WordList_Shift.Visible = false;
                WordList_Ctrl.Visible = false;
                WordList_Fkey.Visible = true;
            }
        }
        #endregion

        #region 置き換え単語フォームの終了ボタンの表示・非表示
        /// <summary>
        /// Shows or hides the close item in the menu bar. When it is hidden, the form offers no
        /// menu command of its own for hiding itself.
        /// </summary>
        public void CloseStatuChange(bool State)
        {
            mnu_WindowClose.Visible = State;
        }

        #endregion
    }
}
