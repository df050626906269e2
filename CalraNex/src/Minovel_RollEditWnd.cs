/*
 * Hosts four tabbed Azuki editors: three drafts plus a history tab that InsertTextAtLast appends
 * to. It provides file open and save, clipboard commands, find and replace, and sending text to
 * the main window. Nearly every command picks its editor from RollControl.SelectedIndex (0 to 3)
 * and does nothing, or falls back to RollText1, for any other index. Outgoing text and settings
 * changes are built as JsonConverter commands and all pass through MainCommand_Invoke to
 * MainWindow.CommandRequest. SaveFileName tracks one file name per tab index. i_BackColor,
 * i_ForeColor and i_Font hold the look shared by all four editors; Setting_Load and Setting_Save
 * move them to and from the application settings.
 */
using System;
using System.Windows.Forms;
using Sgry.Azuki.WinForms;
using Sgry.Azuki.Highlighter;
using Sgry.Azuki;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Minovel_CommonLib;
using System.Drawing;


namespace CalraNex
{
    public partial class Minovel_RollEditWnd : Form
    {
        /// <summary>
        /// Used until Setting_Load replaces it. The editors start with SystemColors.Window from
        /// InitializeComponent, so this colour reaches them only when mnu_BackDlg_Click runs.
        /// </summary>
        Color i_BackColor = Color.FloralWhite;
        Color i_ForeColor = Color.Black;
        /// <summary>
        /// Stays null until Setting_Load or the font dialog sets it. mnu_FontDlg_Click reads
        /// i_Font.FontFamily, so it must be set before that method runs with a null sender.
        /// </summary>
        Font i_Font;

        /// <summary>
        /// SendFmsg and mnu_SendLine_Click check this for null before building a message;
        /// MainCommand_Invoke uses it directly.
        /// </summary>
        public ControlMain MainWindow;

        /// <summary>
        /// Supplies the text sent by the function keys, looked up by key number (1 to 12) and a
        /// modifier value built in RollText1_KeyDown.
        /// </summary>
        public Minovel_WordList WordList;
        public AzukiControl SyncRoll;

        string bkupRollName = null;
        /// <summary>
        /// Indexed by tab index; only entries 0 to 3 are read or written here. An empty string
        /// means the tab has no file yet, so mnu_FileSave_Click falls back to the save-as dialog.
        /// </summary>
        string[] SaveFileName = { "", "", "", "", "" };

        int SendLinePos;
        int SendedCaretLinePos;
        int TotalLine;
        string SendedCaretData = "";
        object LockMem = new object();

        /// <summary>
        /// Each dialog is created once in the constructor and reused, so every find or replace
        /// command shows the same instance again.
        /// </summary>
        private readonly Minovel_FindDialog FindDialog;
        private readonly Minovel_ReplaceDialog ReplaceDialog;

        public Minovel_RollEditWnd(ControlMain tMainWindow, Minovel_WordList tWordList)
        {
            // Must run first, because everything below and every handler relies on the controls it
            // creates.
            InitializeComponent();

            var txtHilight = new KeywordHighlighter();
            txtHilight.AddLineHighlight("<-", CharClass.Comment);

            // The dialogs are given this form and are built after InitializeComponent, so the
            // editors already exist when they are created.
            FindDialog = new Minovel_FindDialog(this);
            ReplaceDialog = new Minovel_ReplaceDialog(this);

            MainWindow = tMainWindow;
            WordList = tWordList;
        }

        /// <summary>
        /// A close by the user is cancelled and the form is only hidden, so the four editors keep
        /// their text and file names and the window can be shown again. Any other close reason,
        /// such as application exit or system shutdown, lets the form close and first copies the
        /// colours and font into the settings.
        /// </summary>
        private void Minovel_RollEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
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
        /// Clears only the active tab's editor, restores its default caption, and clears its file
        /// name so the next Ctrl+S asks for a new one. For an index outside 0 to 3, only
        /// SendRollData runs.
        /// </summary>
        private void mnu_NewText_Click(object sender, EventArgs e)
        {
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    Roll1.Text = "原稿1";
                    RollText1.Text = "";
                    SaveFileName[0] = "";
                    break;
                case 1:
                    Roll2.Text = "原稿2";
                    RollText2.Text = "";
                    SaveFileName[1] = "";
                    break;
                case 2:
                    Roll3.Text = "原稿3";
                    RollText3.Text = "";
                    SaveFileName[2] = "";
                    break;
                case 3:
                    Roll4.Text = "発言履歴";
                    RollText4.Text = "";
                    SaveFileName[3] = "";
                    break;
            }
            SendRollData();
        }

        /// <summary>
        /// When the dialog returns OK, the chosen file is read into the active tab with
        /// Encoding.Default, the platform default encoding. If that editor is read-only, nothing is
        /// read and its caption and file name stay unchanged. The tab caption becomes the bare file
        /// name, so a file chosen as ...\draft.txt gives the caption "draft.txt".
        /// </summary>
        private void mnu_OpenText_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                switch (RollControl.SelectedIndex)
                {
                    case 0:
                        {
                            if (RollText1.IsReadOnly == false)
                            {
                                // OpenFile gives a read-only stream of the chosen file. Disposing
                                // the reader at the end of the using block closes it. Invalidate
                                // then repaints the editor with the new text.
                                using (StreamReader sr = new StreamReader(openFileDialog1.OpenFile(), Encoding.Default))
                                {
                                    Roll1.Text = Path.GetFileName(openFileDialog1.FileName);
                                    SaveFileName[0] = openFileDialog1.FileName;

                                    RollText1.Text = sr.ReadToEnd();
                                    RollText1.Invalidate();
                                }
                            }
                        }
                        break;
                    case 1:
                        if (RollText2.IsReadOnly == false)
                        {
                            using (StreamReader sr = new StreamReader(openFileDialog1.OpenFile(), Encoding.Default))
                            {
                                Roll2.Text = Path.GetFileName(openFileDialog1.FileName);
                                SaveFileName[1] = openFileDialog1.FileName;

                                RollText2.Text = sr.ReadToEnd();
                                RollText2.Invalidate();
                            }
                        }
                        break;
                    case 2:
                        if (RollText3.IsReadOnly == false)
                        {
                            using (StreamReader sr = new StreamReader(openFileDialog1.OpenFile(), Encoding.Default))
                            {
                                Roll3.Text = Path.GetFileName(openFileDialog1.FileName);
                                SaveFileName[2] = openFileDialog1.FileName;

                                RollText3.Text = sr.ReadToEnd();
                                RollText3.Invalidate();
                            }
                        }
                        break;
                    case 3:
                        if (RollText4.IsReadOnly == false)
                        {
                            using (StreamReader sr = new StreamReader(openFileDialog1.OpenFile(), Encoding.Default))
                            {
                                Roll4.Text = Path.GetFileName(openFileDialog1.FileName);
                                SaveFileName[3] = openFileDialog1.FileName;

                                RollText4.Text = sr.ReadToEnd();
                                RollText4.Invalidate();
                            }
                        }
                        break;
                }
                SendRollData();
            }
        }
        /// <summary>
        /// Whatever name is passed in, the file is written through saveFileDialog1 in UTF-8. Files
        /// are read with Encoding.Default, so a save-and-reopen can change the encoding. The text is
        /// written as it is, with no line end added.
        /// </summary>
        private void WriteFile(string Filename)
        {
            // SaveFileDialog.OpenFile uses the dialog's FileName, so assigning it here is what
            // picks the target. The file is created, or truncated if it already exists.
            // Encoding.UTF8 writes a byte order mark first. For an index outside 0 to 3, no file
            // is opened.
            saveFileDialog1.FileName = Filename;
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    using (StreamWriter sw = new StreamWriter(saveFileDialog1.OpenFile(), Encoding.UTF8))
                    {
                        sw.AutoFlush = true;
                        sw.Write(RollText1.Text);
                    }
                    break;
                case 1:
                    using (StreamWriter sw = new StreamWriter(saveFileDialog1.OpenFile(), Encoding.UTF8))
                    {
                        sw.AutoFlush = true;
                        sw.Write(RollText2.Text);
                    }
                    break;
                case 2:
                    using (StreamWriter sw = new StreamWriter(saveFileDialog1.OpenFile(), Encoding.UTF8))
                    {
                        sw.AutoFlush = true;
                        sw.Write(RollText3.Text);
                    }
                    break;
                case 3:
                    using (StreamWriter sw = new StreamWriter(saveFileDialog1.OpenFile(), Encoding.UTF8))
                    {
                        sw.AutoFlush = true;
                        sw.Write(RollText4.Text);
                    }
                    break;
            }
        }
        /// <summary>
        /// Writes only after the user confirms a name. A cancelled dialog writes nothing.
        /// </summary>
        private void mnu_SaveText_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                WriteFile(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Builds an INPUT/DATA/DIRECT command with a fresh GUID as MsgID and the user's ID as both
        /// author and sender, then hands it to the main window. Null or empty text returns before
        /// anything is built, so every message sent from here carries the text itself with CR set
        /// to "RETURN".
        /// </summary>
        public void SendFmsg(string tText)
        {
            if (MainWindow != null)
            {
                if (tText == null || tText == "") return;

                var MsgID = System.Guid.NewGuid().ToString();

                JsonConverter requestJSON = new JsonConverter();
                requestJSON.Item["Method"] = "INPUT";
                requestJSON.Item["Mode"] = "DATA";
                requestJSON.Item["Action"] = "DIRECT";
                requestJSON.Item["AuthorID"] = MainWindow.MyUserID;
                requestJSON.Item["SenderID"] = MainWindow.MyUserID;
                requestJSON.Item["MsgID"] = MsgID;
                switch (tText)
                {
                    case "":
                        requestJSON.Item["MsgTxt"] = "\r\n";
                        requestJSON.Item["CR"] = "";
                        break;
                    default:
                        requestJSON.Item["MsgTxt"] = tText;
                        requestJSON.Item["CR"] = "RETURN";
                        break;
                }
                requestJSON.Item["NoMakeRubi"] = false;

                // Repaints any invalid parts of this form synchronously before the command is
                // handed over.
                this.Update();

                // NoMakeRubi is always false here, the same as in mnu_SendLine_Click.
                MainCommand_Invoke(requestJSON);

            }
        }

        /// <summary>
        /// Always appends to the history tab, whichever tab is selected, and adds CRLF after the
        /// text. Replacing the empty range at TextLength is an insert at the very end.
        /// </summary>
        public void InsertTextAtLast(string tText)
        {
            RollText4.Document.Replace(tText + "\r\n", RollText4.TextLength, RollText4.TextLength);
        }

        /// <summary>
        /// Inserts the text plus CRLF at the caret of the active editor. It then reads the caret's
        /// line and, when a following line exists, moves the caret to its start with CursorSet.
        /// Null text returns at once, while an empty string still inserts a blank line. The offset
        /// -5 makes CursorSet scroll so the target line shows about five lines below the top.
        /// </summary>
        public void InsertTextAtCanvas(string tText)
        {
            var tmpText = tText;
            if (tmpText == null) return;
            int LineIndex;
            int CharIndex;

            tmpText = tmpText + "\r\n";
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    RollText1.Document.Replace(tmpText, RollText1.CaretIndex, RollText1.CaretIndex);
                    CharIndex = RollText1.Document.CaretIndex;
                    LineIndex = RollText1.Document.GetLineIndexFromCharIndex(CharIndex);

                    //最終行
                    RollText1.View.SetDesiredColumn();
                    if (LineIndex + 1 <= RollText1.LineCount)
                    {
                        CursorSet(RollText1, LineIndex + 1, 0, -5);
                    }
                    break;
                case 1:
                    RollText2.Document.Replace(tmpText, RollText2.CaretIndex, RollText2.CaretIndex);
                    CharIndex = RollText2.Document.CaretIndex;
                    LineIndex = RollText2.Document.GetLineIndexFromCharIndex(CharIndex);

                    //最終行
                    RollText2.View.SetDesiredColumn();
                    if (LineIndex + 1 < RollText2.LineCount)
                    {
                        CursorSet(RollText2, LineIndex + 1, 0, -5);
                    }
                    break;
                case 2:
                    RollText3.Document.Replace(tmpText, RollText3.CaretIndex, RollText3.CaretIndex);
                    CharIndex = RollText3.Document.CaretIndex;
                    LineIndex = RollText3.Document.GetLineIndexFromCharIndex(CharIndex);

                    //最終行
                    RollText3.View.SetDesiredColumn();
                    if (LineIndex + 1 < RollText3.LineCount)
                    {
                        CursorSet(RollText3, LineIndex + 1, 0, -5);
                    }
                    break;
                case 3:
                    RollText4.Document.Replace(tmpText, RollText4.CaretIndex, RollText4.CaretIndex);
                    CharIndex = RollText4.Document.CaretIndex;
                    LineIndex = RollText4.Document.GetLineIndexFromCharIndex(CharIndex);

                    //最終行
                    RollText4.View.SetDesiredColumn();
                    if (LineIndex + 1 < RollText4.LineCount)
                    {
                        CursorSet(RollText4, LineIndex + 1, 0, -5);
                    }
                    break;
            }
        }

        /// <summary>
        /// Like the copy, paste, delete and select-all handlers below, this acts on the active
        /// tab's editor only. The menu bar item and the context-menu item with the same shortcut
        /// are both wired to this one handler.
        /// </summary>
        private void mnu_Roll_Cut_Click(object sender, EventArgs e)
        {
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    RollText1.Cut();
                    break;
                case 1:
                    RollText2.Cut();
                    break;
                case 2:
                    RollText3.Cut();
                    break;
                case 3:
                    RollText4.Cut();
                    break;
            }
        }

        private void mnu_Roll_Copy_Click(object sender, EventArgs e)
        {
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    RollText1.Copy();
                    break;
                case 1:
                    RollText2.Copy();
                    break;
                case 2:
                    RollText3.Copy();
                    break;
                case 3:
                    RollText4.Copy();
                    break;
            }
        }

        private void mnu_Roll_Paste_Click(object sender, EventArgs e)
        {
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    RollText1.Paste();
                    break;
                case 1:
                    RollText2.Paste();
                    break;
                case 2:
                    RollText3.Paste();
                    break;
                case 3:
                    RollText4.Paste();
                    break;
            }
        }

        private void mnu_Roll_Del_Click(object sender, EventArgs e)
        {
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    RollText1.Delete();
                    break;
                case 1:
                    RollText2.Delete();
                    break;
                case 2:
                    RollText3.Delete();
                    break;
                case 3:
                    RollText4.Delete();
                    break;
            }
        }

        private void mnu_Roll_SelAll_Click(object sender, EventArgs e)
        {
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    RollText1.SelectAll();
                    break;
                case 1:
                    RollText2.SelectAll();
                    break;
                case 2:
                    RollText3.SelectAll();
                    break;
                case 3:
                    RollText4.SelectAll();
                    break;
            }

        }

        /// <summary>
        /// A WrappedProportional view wraps at ViewWidth, so setting it to each editor's client
        /// width makes lines wrap at the visible edge instead of the initial 4175. Exceptions, such
        /// as those raised while controls are being torn down, are ignored so a resize never stops
        /// the form.
        /// </summary>
        private void Minovel_RollEditWnd_Resize(object sender, EventArgs e)
        {
            try
            {
                if (!this.IsDisposed && !RollText1.IsDisposed && !RollText2.IsDisposed && !RollText3.IsDisposed)
                {
                    RollText1.ViewWidth = RollText1.ClientSize.Width;
                    RollText2.ViewWidth = RollText2.ClientSize.Width;
                    RollText3.ViewWidth = RollText3.ClientSize.Width;
                    RollText4.ViewWidth = RollText4.ClientSize.Width;

                    RollText1.Invalidate();
                    RollText2.Invalidate();
                    RollText3.Invalidate();
                    RollText4.Invalidate();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shared by RollText1 to RollText3; RollText4 has no key handler. Plain F1 equals
        /// mnu_SendLine's shortcut, so it sends the caret line and returns before anything else.
        /// Every other key goes first through KeyHandler, which clicks any menu-bar item whose
        /// shortcut matches, and then through the function-key table below.
        /// </summary>
        private void RollText1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //読み上げボタンを押したとき
            if (e.KeyData == (mnu_SendLine.ShortcutKeys))
            {
                mnu_SendLine_Click(sender, e);
                e.Handled = true;
                return;
            }
            else
            {
                KeyHandler(menuStrip1.Items, e);
            }

            // Bit 1 is Shift and bit 2 is Control; Alt is never added. For example, Ctrl+Shift+F3
            // calls GetKeyString(3, 3), and Alt+F3 calls GetKeyString(3, 0).
            int i_Optin = 0;
            if (e.Shift)
                i_Optin |= 1;
            if (e.Control)
                i_Optin |= 2;

            // KeyCode leaves out the modifier bits, so Shift+Fn and Ctrl+Fn pick the word list's
            // Shift and Ctrl tables. F1 and F9 send only with Shift or Control; plain F1 has
            // already returned above.
            if (e.KeyCode == Keys.F1)
            {
                if (e.Shift || e.Control)
                {
                    SendFmsg(WordList.GetKeyString(1, i_Optin));
                    e.Handled = true;
                }
            }
            // F2 to F8, F11 and F12 send with or without modifiers; a bare key uses option 0.
            if (e.KeyCode == Keys.F2)
            {
                SendFmsg(WordList.GetKeyString(2, i_Optin));
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F3)
            {
                SendFmsg(WordList.GetKeyString(3, i_Optin));
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F4)
            {
                SendFmsg(WordList.GetKeyString(4, i_Optin));
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F5)
            {
                SendFmsg(WordList.GetKeyString(5, i_Optin));
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F6)
            {
                SendFmsg(WordList.GetKeyString(6, i_Optin));
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F7)
            {
                SendFmsg(WordList.GetKeyString(7, i_Optin));
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F8)
            {
                SendFmsg(WordList.GetKeyString(8, i_Optin));
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F9)
            {
                if (e.Shift || e.Control)
                {
                    SendFmsg(WordList.GetKeyString(9, i_Optin));
                    e.Handled = true;
                }
            }
            // F10 sends only with Alt held.
            if (e.KeyCode == Keys.F10 && e.Alt)
            {
                SendFmsg(WordList.GetKeyString(10, i_Optin));
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F11)
            {
                SendFmsg(WordList.GetKeyString(11, i_Optin));
                e.Handled = true;
            }
            if (e.KeyCode == Keys.F12)
            {
                SendFmsg(WordList.GetKeyString(12, i_Optin));
                e.Handled = true;
            }
        }

        /// <summary>
        /// Sends the caret line of the active editor and then moves the caret to the next line, so
        /// pressing F1 repeatedly reads a draft line by line. Lines starting with "//" are not sent
        /// but still advance the caret. For example, "//memo" is skipped, "Hello" goes out with CR
        /// "RETURN", and an empty line goes out as "\r\n" with an empty CR.
        /// </summary>
        public void mnu_SendLine_Click(object sender, EventArgs e)
        {
            AzukiControl tmpText1 = RollText1;
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    tmpText1 = RollText1;
                    break;
                case 1:
                    tmpText1 = RollText2;
                    break;
                case 2:
                    tmpText1 = RollText3;
                    break;
                case 3:
                    tmpText1 = RollText4;
                    break;
                default:
                    return;
            }

            int CharIndex;
            int LineIndex;
            CharIndex = tmpText1.Document.CaretIndex;
            LineIndex = tmpText1.Document.GetLineIndexFromCharIndex(CharIndex);
            int LineLength = tmpText1.Document.GetLineLength(LineIndex);
            string str = tmpText1.Document.GetTextInRange(LineIndex, 0, LineIndex, LineLength);

            // The length test comes first so that Substring(0, 2) is never called on a line
            // shorter than two characters; a one-character line is sent.
            if (str.Length < 2 || str.Substring(0, 2) != "//")
            {
                if (MainWindow != null)
                {
                    var MsgID = System.Guid.NewGuid().ToString();

                    JsonConverter requestJSON = new JsonConverter();
                    requestJSON.Item["Method"] = "INPUT";
                    requestJSON.Item["Mode"] = "DATA";
                    requestJSON.Item["Action"] = "DIRECT";
                    requestJSON.Item["AuthorID"] = MainWindow.MyUserID;
                    requestJSON.Item["SenderID"] = MainWindow.MyUserID;
                    requestJSON.Item["MsgID"] = MsgID;
                    switch (str)
                    {
                        case "":
                            requestJSON.Item["MsgTxt"] = "\r\n";
                            requestJSON.Item["CR"] = "";
                            break;
                        default:
                            requestJSON.Item["MsgTxt"] = str;
                            requestJSON.Item["CR"] = "RETURN";
                            break;
                    }
                    requestJSON.Item["NoMakeRubi"] = false;

                    this.Update();

                    MainCommand_Invoke(requestJSON);
                }
            }

            // Reaching the last line leaves the caret where it is. Any exception from moving the
            // caret is swallowed, because the message has already been sent by this point.
            try
            {
                //最終行ならすすめない
                if (LineIndex + 1 < tmpText1.LineCount)
                {
                    tmpText1.View.SetDesiredColumn();
                    CursorSet(tmpText1, LineIndex + 1, 0, -5);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Moves the caret one logical line up or down in the active editor, with the same scroll
        /// placement as mnu_SendLine_Click but without sending anything. It stops at the first and
        /// last line.
        /// </summary>
        public void mnu_RollUpDown(bool isUp)
        {
            AzukiControl tmpText1 = RollText1;
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    tmpText1 = RollText1;
                    break;
                case 1:
                    tmpText1 = RollText2;
                    break;
                case 2:
                    tmpText1 = RollText3;
                    break;
                case 3:
                    tmpText1 = RollText4;
                    break;
                default:
                    return;
            }

            int CharIndex;
            int LineIndex;
            CharIndex = tmpText1.Document.CaretIndex;
            LineIndex = tmpText1.Document.GetLineIndexFromCharIndex(CharIndex);
            int LineLength = tmpText1.Document.GetLineLength(LineIndex);
            string str = tmpText1.Document.GetTextInRange(LineIndex, 0, LineIndex, LineLength);

            try
            {

                CharIndex = tmpText1.Document.CaretIndex;
                LineIndex = tmpText1.Document.GetLineIndexFromCharIndex(CharIndex);


                if (isUp)
                {
                    //先頭行ならもどさない
                    if ((LineIndex - 1) >= 0)
                    {
                        tmpText1.View.SetDesiredColumn();
                        CursorSet(tmpText1, LineIndex - 1, 0, -5);
                    }
                }
                else
                {
                    //最終行ならすすめない
                    if (LineIndex + 1 < tmpText1.LineCount)
                    {
                        tmpText1.View.SetDesiredColumn();
                        CursorSet(tmpText1, LineIndex + 1, 0, -5);
                    }
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// CommandRequest always runs on the main window's UI thread. From another thread, Invoke
        /// marshals the call there and waits for it to finish.
        /// </summary>
        private void MainCommand_Invoke(JsonConverter Command)
        {
            if (MainWindow.InvokeRequired)
            {
                MainWindow.Invoke(new Action(() => { MainWindow.CommandRequest(Command, 1); }));
            }
            else
            {
                MainWindow.CommandRequest(Command, 1);
            }
        }

        public void UpdateDictationDictionary(bool not_div_morpheme)
        {
            AzukiControl tmpWin = RollText1;
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    tmpWin = RollText1;
                    break;
                case 1:
                    tmpWin = RollText2;
                    break;
                case 2:
                    tmpWin = RollText3;
                    break;
                case 3:
                    tmpWin = RollText4;
                    break;
            }
        }

        /// <summary>
        /// For an index outside 0 to 3, tmpText1 keeps its initial value, so the undo then applies
        /// to RollText1.
        /// </summary>
        private void mnu_Undo_Click(object sender, EventArgs e)
        {
            AzukiControl tmpText1 = RollText1;
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    tmpText1 = RollText1;
                    break;
                case 1:
                    tmpText1 = RollText2;
                    break;
                case 2:
                    tmpText1 = RollText3;
                    break;
                case 3:
                    tmpText1 = RollText4;
                    break;
            }

            tmpText1.Undo();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Only copies the three fields into Settings.Default; nothing is read back from the
        /// editors themselves.
        /// </summary>
        public void Setting_Save()
        {
            Properties.Settings.Default.BackColor_RollWnd = i_BackColor;
            Properties.Settings.Default.ForeColor_RollWnd = i_ForeColor;
            Properties.Settings.Default.Font_RollWnd = i_Font;
        }
        /// <summary>
        /// Reads the stored look, then applies it by calling the three dialog handlers with a null
        /// sender, which skips the dialogs. The font step sends a FONT command to the main window,
        /// and the colour steps set all four editors. Any exception is swallowed, so a failure in
        /// the font step also leaves both colour steps undone.
        /// </summary>
        public void Setting_Load()
        {
            try
            {
                i_BackColor = Properties.Settings.Default.BackColor_RollWnd;
                i_ForeColor = Properties.Settings.Default.ForeColor_RollWnd;
                i_Font = Properties.Settings.Default.Font_RollWnd;

                mnu_FontDlg_Click(null, null);
                mnu_BackDlg_Click(null, null);
                mnu_ForeDlg_Click(null, null);
            }
            catch
            {

            }
        }

        /// <summary>
        /// A null sender means apply the stored i_Font without showing the dialog; otherwise the
        /// font is taken only when the dialog returns OK. In both cases the family name and size go
        /// to the main window as a ROLLWND/CONFIG/FONT command; the editors' fonts are not set
        /// here. Size.ToString uses the current culture, so 14 gives "14" and 10.5 gives "10.5", or
        /// "10,5" under a comma-decimal culture.
        /// </summary>
        private void mnu_FontDlg_Click(object sender, EventArgs e)
        {
            if (sender == null || fontDialog1.ShowDialog() == DialogResult.OK)
            {
                if (sender != null)
                {
                    i_Font = fontDialog1.Font;
                    this.Invalidate();
                }

                JsonConverter requestJSON = new JsonConverter();
                requestJSON.Item["Method"] = "ROLLWND";
                requestJSON.Item["Mode"] = "CONFIG";
                requestJSON.Item["Action"] = "FONT";
                requestJSON.Item["FontName"] = i_Font.FontFamily.Name;
                requestJSON.Item["FontSize"] = i_Font.Size.ToString();

                MainCommand_Invoke(requestJSON);

            }
        }

        /// <summary>
        /// colorDialog1 is shared with the text-colour handler, so it is loaded with the current
        /// background colour first. Cancel then changes nothing, and a null sender reapplies
        /// i_BackColor as it is.
        /// </summary>
        private void mnu_BackDlg_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = i_BackColor;

            if (sender == null || colorDialog1.ShowDialog() == DialogResult.OK)
            {
                i_BackColor = colorDialog1.Color;
                RollText1.BackColor = i_BackColor;
                RollText2.BackColor = i_BackColor;
                RollText3.BackColor = i_BackColor;
                RollText4.BackColor = i_BackColor;
                this.Invalidate();
            }
        }

        private void mnu_ForeDlg_Click(object sender, EventArgs e)
        {
            // Loaded with the text colour for the same reason: the dialog is shared, and a null
            // sender applies i_ForeColor without showing it.
            colorDialog1.Color = i_ForeColor;
            if (sender == null || colorDialog1.ShowDialog() == DialogResult.OK)
            {
                i_ForeColor = colorDialog1.Color;
                RollText1.ForeColor = i_ForeColor;
                RollText2.ForeColor = i_ForeColor;
                RollText3.ForeColor = i_ForeColor;
                RollText4.ForeColor = i_ForeColor;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hides rather than closes, matching the user-close path in Minovel_RollEdit_FormClosing.
        /// </summary>
        private void mnu_WindowClose_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Runs the resize logic once the layout is final, so wrapping matches the real editor
        /// width from the first display.
        /// </summary>
        private void Minovel_RollEditWnd_Shown(object sender, EventArgs e)
        {
            Minovel_RollEditWnd_Resize(sender, e);
        }

        public void SendRollData()
        {
        }

        public void CursorSet(AzukiControl tAzuki, int tPosX, int PosY, int OffsetX)
        {
            int tPosX2 = tPosX;
            int tPosOffset = tPosX + OffsetX;

            if (tPosX2 >= tAzuki.Document.LineCount)
            {
                tPosX2 = tAzuki.Document.LineCount - 1;
            }
            if (tPosX2 < 0)
            {
                tPosX2 = 0;
            }

            if (tPosOffset >= tAzuki.Document.LineCount)
            {
                tPosOffset = tAzuki.Document.LineCount - 1;
            }
            if (tPosOffset < 0)
            {
                tPosOffset = 0;
            }

            tAzuki.Document.SetCaretIndex(tPosX2, 0);
            int CharIndex = tAzuki.Document.GetCharIndexFromLineColumnIndex(tPosOffset, PosY);

            // The view's line index can differ from the document's when long lines wrap, so the
            // char index is converted through the view.
            int ViewIndex = tAzuki.View.GetLineIndexFromCharIndex(CharIndex);

            tAzuki.View.FirstVisibleLine = ViewIndex;

            tAzuki.View.SetDesiredColumn();

            tAzuki.Invalidate();
            // ScrollToCaret corrects the scroll whenever the offset line leaves the caret outside
            // the visible area.
            tAzuki.View.ScrollToCaret();
            tAzuki.UpdateCaretGraphic();


        }

        private void SendingTimer_Tick(object sender, EventArgs e)
        {

        }

        private void RollText1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void RollText1_CaretMoved(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A tab with a known file name is overwritten at once; otherwise the save-as dialog runs.
        /// The range check keeps the index valid for SaveFileName.
        /// </summary>
        private void mnu_FileSave_Click(object sender, EventArgs e)
        {
            if ((RollControl.SelectedIndex >= 0) && (RollControl.SelectedIndex <= 3))
            {
                if (SaveFileName[RollControl.SelectedIndex] == "")
                {
                    mnu_SaveText_Click(sender, e);
                }
                else
                {
                    WriteFile(SaveFileName[RollControl.SelectedIndex]);
                }
            }
        }

        /// <summary>
        /// The sender must be a ToolStripMenuItem, or the cast throws. A checked item gets the
        /// GradientInactiveCaption background; an unchecked one gets the normal Control colour.
        /// </summary>
        private void ColorControl(object sender, EventArgs e)
        {
            if (((ToolStripMenuItem)sender).Checked)
            {
                ((ToolStripMenuItem)sender).BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            }
            else
            {
                ((ToolStripMenuItem)sender).BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void RollText1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Always lets focus leave RollText1.
        /// </summary>
        private void RollText1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Walks the menu items depth-first and clicks every item whose ShortcutKeys equals the
        /// pressed KeyData, so Ctrl+Shift+S reaches "save as" inside the File drop-down. Only items
        /// whose type is exactly ToolStripMenuItem are visited, so separators are skipped. Only
        /// menuStrip1's items are passed in, so the context menu is not searched. e.Handled is left
        /// unchanged.
        /// </summary>
        private void KeyHandler(ToolStripItemCollection RootItem, System.Windows.Forms.KeyEventArgs e)
        {
            for (int i = 0; i < RootItem.Count; i++)
            {
                if (RootItem[i].GetType().Name == "ToolStripMenuItem")
                {
                    ToolStripMenuItem tMenu = (ToolStripMenuItem)RootItem[i];
                    if (RootItem[i].GetType().Name == "ToolStripMenuItem")
                    {
                        if (e.KeyData == (tMenu.ShortcutKeys))
                            tMenu.PerformClick();
                    }
                    if (tMenu.DropDownItems.Count > 0)
                    {
                        KeyHandler(tMenu.DropDownItems, e);
                    }
                }
            }
        }

        /// <summary>
        /// Setting Visible to false first means Show always starts from a hidden dialog, whether or
        /// not it was already open.
        /// </summary>
        private void mnu_FindText_Click(object sender, EventArgs e)
        {
            FindDialog.Visible = false;
            FindDialog.Show(this);
        }

        private void mnu_ReplaceText_Click(object sender, EventArgs e)
        {
            ReplaceDialog.Visible = false;
            ReplaceDialog.Show(this);
        }

        /// <summary>
        /// Works on the active tab's editor, and returns false when the index is outside 0 to 3.
        /// Without isAll, it finds the next or previous match from the caret and replaces that
        /// selection, returning whether a match was found. With isAll, it repeats until the search
        /// fails and returns true if at least one replacement happened.
        /// </summary>
        public Boolean TextReplace(string SearchText, string ReplacedText, Boolean isFwd, Boolean isAll)
        {

            AzukiControl tTxtBox = null;
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    tTxtBox = RollText1;
                    break;
                case 1:
                    tTxtBox = RollText2;
                    break;
                case 2:
                    tTxtBox = RollText3;
                    break;
                case 3:
                    tTxtBox = RollText4;
                    break;
            }


            if (isAll)
            {
                Boolean isReplaced = false;

                if (tTxtBox != null)
                {
                    // Each search starts from the caret. Replace puts the caret after the new
                    // text, so searching forwards does not search it again. Searching backwards
                    // looks one character before the caret, so the caret goes one character past
                    // the start of the new text, and the new text is not searched again either.
                    while (TextSearch(SearchText, isFwd, FindOption.None))
                    {
                        int begin, end;
                        // begin is the start of the match that is about to be replaced; the
                        // backward search uses it to place the caret.
                        tTxtBox.GetSelection(out begin, out end);
                        tTxtBox.Document.Replace(ReplacedText);
                        if (!isFwd)
                            tTxtBox.SetSelection(begin + 1, begin + 1);
                        isReplaced = true;
                    }
                }
                return isReplaced;
            }
            else
            {
                if (tTxtBox != null)
                {
                    // Option is not used inside TextSearch.
                    if (TextSearch(SearchText, isFwd, FindOption.None))
                    {
                        tTxtBox.Document.Replace(ReplacedText);
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

        }

        /// <summary>
        /// Returns true and selects the match when found, scrolling it into view. The forward
        /// search starts at the caret; the backward one starts one character before it. Any
        /// exception from the document is swallowed and reported as false, the same as no match.
        /// </summary>
        public Boolean TextSearch(string SearchText, Boolean isFwd, FindOption Option)
        {
            AzukiControl tTxtBox = RollText1;

            switch (RollControl.SelectedIndex)
            {
                case 0:
                    tTxtBox = RollText1;
                    break;
                case 1:
                    tTxtBox = RollText2;
                    break;
                case 2:
                    tTxtBox = RollText3;
                    break;
                case 3:
                    tTxtBox = RollText4;
                    break;
                default:
                    return false;
            }

            if (isFwd)
            {
                Sgry.Azuki.SearchResult Result = null;
                try
                {
                    Result = tTxtBox.Document.FindNext(SearchText, tTxtBox.CaretIndex);
                    if (Result != null)
                    {
                        tTxtBox.SetSelection(Result.Begin, Result.End);
                        tTxtBox.View.ScrollToCaret();
                    }
                }
                catch
                {
                }
                return (Result != null);
            }
            else
            {
                Sgry.Azuki.SearchResult Result = null;

                try
                {
                    Result = tTxtBox.Document.FindPrev(SearchText, tTxtBox.CaretIndex - 1);
                    if (Result != null)
                    {
                        tTxtBox.SetSelection(Result.Begin, Result.End);
                        tTxtBox.View.ScrollToCaret();
                    }
                }
                catch
                {
                }
                return (Result != null);
            }
        }

        /// <summary>
        /// Collapses the selection to the character index Position in the active editor and scrolls
        /// to it. If the position is rejected, the exception is swallowed and the caret stays where
        /// it was.
        /// </summary>
        public void SetCursorPosition(int Position)
        {
            AzukiControl tTxtBox = RollText1;
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    tTxtBox = RollText1;
                    break;
                case 1:
                    tTxtBox = RollText2;
                    break;
                case 2:
                    tTxtBox = RollText3;
                    break;
                case 3:
                    tTxtBox = RollText4;
                    break;
                default:
                    return;
            }

            try
            {
                tTxtBox.SetSelection(Position, Position);
                tTxtBox.View.ScrollToCaret();
                tTxtBox.View.ScrollToCaret();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the start of the active editor's selection, which is the caret when nothing is
        /// selected. An index outside 0 to 3 or a failure also returns 0, which cannot be told
        /// apart from position 0.
        /// </summary>
        public int GetCursorPosition()
        {
            AzukiControl tTxtBox = RollText1;
            switch (RollControl.SelectedIndex)
            {
                case 0:
                    tTxtBox = RollText1;
                    break;
                case 1:
                    tTxtBox = RollText2;
                    break;
                case 2:
                    tTxtBox = RollText3;
                    break;
                case 3:
                    tTxtBox = RollText4;
                    break;
                default:
                    return 0;
            }

            int Min;
            int Max;

            try
            {
                tTxtBox.GetSelection(out Min, out Max);

                return Min;
            }
            catch
            {
            }

            return 0;
        }

        private void Minovel_RollEditWnd_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A flags enum: None is 0 and Reg is 2 (binary 10); no value uses bit 0.
        /// </summary>
        [FlagsAttribute]
        public enum FindOption : int
        {
            None = 0,
            Reg = 0b10
        }


        /// <summary>
        /// Shows or hides the close command on the menu bar; closing from the title bar still only
        /// hides the form.
        /// </summary>
        public void CloseStatuChange(Boolean State)
        {
            mnu_WindowClose.Visible = State;
        }

        /// <summary>
        /// Reads X from e, so the event arguments are expected to be MouseEventArgs. Only a
        /// double-click in the empty area right of the last top-level item toggles all top-level
        /// items between image-with-text and image-only. The first item's current style decides
        /// which way the toggle goes.
        /// </summary>
        private void menuStrip1_DoubleClick(object sender, EventArgs e)
        {
            // For example, if the last item starts at 200 and is 121 wide, only clicks with X
            // above 321 trigger the toggle. Drop-down items keep their own style.
            if ((menuStrip1.Items[menuStrip1.Items.Count - 1].Bounds.Left + menuStrip1.Items[menuStrip1.Items.Count - 1].Bounds.Width < ((MouseEventArgs)e).X))
            {
                if (menuStrip1.Items[0].DisplayStyle == ToolStripItemDisplayStyle.ImageAndText)
                {
                    foreach (var item in menuStrip1.Items)
                    {
                        ((ToolStripItem)item).DisplayStyle = ToolStripItemDisplayStyle.Image;
                    }

                }
                else
                {
                    foreach (var item in menuStrip1.Items)
                    {
                        ((ToolStripItem)item).DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    }
                }

            }
        }
    }
}
