using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Machan_CommonLib;

namespace CalraNex
{
    /// <summary>
    /// The main window: it owns the other windows and the room bridge, and every command between
    /// them passes through CommandRequest.
    /// </summary>
    public partial class ControlMain : Form
    {
        /// <summary>
        /// A new id is drawn on every start, so a lock or sender id from an earlier run never
        /// matches this one. InputDataAuthorID returns the same value, so author and sender id are
        /// always equal.
        /// </summary>
        public readonly string MyUserID = Guid.NewGuid().ToString();
        public string InputDataAuthorID { get { return MyUserID; } }
        public string AuthorName { get { return AuthorNameBox.Text; } }
        /// <summary>
        /// The folder that holds the program's assembly. LoadOxk reads its preview template,
        /// subtitle.html, from here.
        /// </summary>
        public string OxkRoot_Path = Path.GetDirectoryName(typeof(ControlMain).Assembly.Location);

        public Machan_Components.Machan_Data MachanData = new Machan_Components.Machan_Data();
        public Machan_DataSet cls_DS = new Machan_DataSet();
        public Machan_Function cls_Function = new Machan_Function();

        public Minovel_Caption CaptionWnd;
        public Minovel_RollEditWnd RollEditWnd;
        public Minovel_WordList WordListWnd;
        public Yukari_Comm_UDtalk Yukari;
        public bool CommStarted;

        // 入力中の発話をロックしている人（MsgID → SenderID）
        private readonly Dictionary<string, string> LockedBy = new Dictionary<string, string>();

        public ControlMain()
        {
            InitializeComponent();
            AuthorNameBox.Text = Environment.UserName;

            // The word list is created first because the roll editor takes it in its constructor.
            WordListWnd = new Minovel_WordList(this);
            RollEditWnd = new Minovel_RollEditWnd(this, WordListWnd);
            CaptionWnd = new Minovel_Caption(this);
            Yukari = new Yukari_Comm_UDtalk(this, Properties.Settings.Default.SharingUserData);

            CaptionWnd.Setting_Load();
            RollEditWnd.Setting_Load();
            WordListWnd.Setting_Load();
        }

        private void ControlMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Communication is stopped before the settings are saved, and only when it was
            // started.
            if (CommStarted)
            {
                Yukari.Machan_Comm_Stop();
            }
            CaptionWnd.Setting_Save();
            RollEditWnd.Setting_Save();
            WordListWnd.Setting_Save();
            // SharingUserData is read from the bridge's static field, so changes made during the
            // session are kept.
            Properties.Settings.Default.SharingUserData = Yukari_Comm_UDtalk.SharingUserData;
            // Save comes last. The Setting_Save calls and the line above only change the in-memory
            // settings object.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs on the UI thread. Commands marked ChainNG "YES" came from the network and are
        /// never sent back; the others go on to the room once communication is started.
        /// </summary>
        public void CommandRequest(JsonConverter Command, int Source)
        {
            // A call from another thread is replayed on the UI thread, and Invoke waits for it to
            // finish. The body below therefore always runs on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action(() => CommandRequest(Command, Source)));
                return;
            }
            string method = (string)Command["Method"];
            string mode = (string)Command["Mode"];
            string action = (string)Command["Action"];
            // Only the exact string "YES" counts. A missing or different value treats the command
            // as local, so it is forwarded.
            bool fromNetwork = (string)Command["ChainNG"] == "YES";

            switch (method)
            {
                case "ROLLWND":
                case "WORDLISTWND":
                    if (mode == "CONFIG" && action == "FONT")
                    {
                        // FontSize is read through its text, so it may arrive as a number or as a
                        // string. float.Parse uses the current culture.
                        Font font = new Font((string)Command["FontName"], float.Parse(Command["FontSize"].ToString()));
                        Control[] targets = method == "ROLLWND"
                            ? new Control[] { RollEditWnd.RollText1, RollEditWnd.RollText2, RollEditWnd.RollText3, RollEditWnd.RollText4 }
                            : new Control[] { WordListWnd.WordList_Fkey, WordListWnd.WordList_Shift, WordListWnd.WordList_Ctrl };
                        foreach (Control target in targets)
                        {
                            // The word list's cells paint with the grid's DefaultCellStyle font, which the designer sets.
                            if (target is DataGridView grid)
                            {
                                grid.DefaultCellStyle.Font = font;
                                grid.Invalidate();
                            }
                            else
                            {
                                target.Font = font;
                            }
                        }
                    }
                    break;
                case "POPUP":
                    MessageBox.Show(this, (string)Command["MsgTxt"], Text);
                    break;
                case "INPUT":
                    // A missing MsgID becomes "", so the lock dictionary never gets a null key,
                    // which it would reject.
                    string msgID = (string)Command["MsgID"] ?? "";
                    if (mode == "LOCK")
                    {
                        // A lock is recorded only when the ON reply says YES. A later ON for the
                        // same message replaces the holder.
                        if (action == "ON" && (string)Command["Result"] == "YES")
                        {
                            LockedBy[msgID] = (string)Command["SenderID"];
                        }
                        else if (action == "OFF")
                        {
                            LockedBy.Remove(msgID);
                        }
                    }
                    else if (mode == "DATA")
                    {
                        // Locked is computed only for local commands. It is true only when this
                        // user holds the lock on that message. Commands from the network keep the
                        // value they carry.
                        if (!fromNetwork)
                        {
                            string holder;
                            Command["Locked"] = LockedBy.TryGetValue(msgID, out holder) && holder == MyUserID;
                        }
                        string text = (string)Command["MsgTxt"] ?? "";
                        // SET shows a line that is still being typed. FIN and DIRECT commit it to
                        // the caption view and the roll editor. Other actions, such as TIMER,
                        // change nothing here but are still forwarded.
                        if (action == "SET")
                        {
                            LiveLine.Text = text;
                        }
                        else if (action == "FIN" || action == "DIRECT")
                        {
                            LiveLine.Text = "";
                            CaptionView.AppendText(text + "\r\n");
                            RollEditWnd.InsertTextAtLast(text);
                        }
                        else if (action == "DEL")
                        {
                            LiveLine.Text = "";
                        }
                    }
                    break;
                case "CAPTION":
                    // Only a SEND that came from the room presses the send line here. A local one
                    // is only passed on.
                    if (fromNetwork && mode == "SEND")
                    {
                        CaptionWnd.mnu_SendLine_Click(this, EventArgs.Empty);
                    }
                    break;
            }

            // Forwarding comes after the local handling, so this window is updated even while
            // communication is off.
            if (!fromNetwork && CommStarted)
            {
                Yukari.Machan_Comm_Recv(Command);
            }
        }

        private void mnu_ShowCaption_Click(object sender, EventArgs e)
        {
            CaptionWnd.Show();
            CaptionWnd.Activate();
        }

        private void mnu_ShowRollEdit_Click(object sender, EventArgs e)
        {
            RollEditWnd.Show();
            RollEditWnd.Activate();
        }

        private void mnu_ShowWordList_Click(object sender, EventArgs e)
        {
            WordListWnd.Show();
            WordListWnd.Activate();
        }

        private void mnu_CommStart_Click(object sender, EventArgs e)
        {
            Yukari.Machan_Comm_Start(Yukari_Comm_UDtalk.ModeFlag.Mode_UDtalk);
            // The flag is set after the start call, so nothing is forwarded until the link has
            // been started.
            CommStarted = true;
        }

        private void mnu_CommStop_Click(object sender, EventArgs e)
        {
            // The flag is cleared before stopping, so CommandRequest stops forwarding before the
            // link goes down.
            CommStarted = false;
            Yukari.Machan_Comm_Stop();
        }

        private void mnu_JoinRoom_Click(object sender, EventArgs e)
        {
            var room = mnu_RoomList.SelectedItem as Yukari_Comm_UDtalk.ConnectionInfo;
            if (room != null)
            {
                Yukari.GoJoinRoom(room);
            }
        }

        private void mnu_ExitRoom_Click(object sender, EventArgs e)
        {
            Yukari.UDTalk_ExitRoom();
        }

        private void mnu_CheckInvitation_Click(object sender, EventArgs e)
        {
            JsonConverter Command = new JsonConverter();
            Command["Method"] = "CONFIG";
            Command["Mode"] = "SHOW_INVITATE";
            // The switch has no CONFIG case. This command therefore only reaches the room, and
            // only while communication is started.
            CommandRequest(Command, 0);
        }
    }
}
