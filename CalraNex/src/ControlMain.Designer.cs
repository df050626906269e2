namespace CalraNex
{
    partial class ControlMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnu_View = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ShowCaption = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ShowRollEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ShowWordList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Comm = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_CommStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_CommStop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_JoinRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ExitRoom = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_CheckInvitation = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.AuthorNameBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.mnu_RoomList = new System.Windows.Forms.ComboBox();
            this.LiveLine = new System.Windows.Forms.Label();
            this.CaptionView = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.UDtalkMode = new System.Windows.Forms.ToolStripStatusLabel();
            this.YukariStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_View,
            this.mnu_Comm});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(584, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnu_View
            // 
            this.mnu_View.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_ShowCaption,
            this.mnu_ShowRollEdit,
            this.mnu_ShowWordList});
            this.mnu_View.Name = "mnu_View";
            this.mnu_View.Text = "表示(&V)";
            // 
            // mnu_ShowCaption
            // 
            this.mnu_ShowCaption.Name = "mnu_ShowCaption";
            this.mnu_ShowCaption.Text = "字幕送出ウィンドウ(&C)";
            this.mnu_ShowCaption.Click += new System.EventHandler(this.mnu_ShowCaption_Click);
            // 
            // mnu_ShowRollEdit
            // 
            this.mnu_ShowRollEdit.Name = "mnu_ShowRollEdit";
            this.mnu_ShowRollEdit.Text = "原稿編集ウィンドウ(&R)";
            this.mnu_ShowRollEdit.Click += new System.EventHandler(this.mnu_ShowRollEdit_Click);
            // 
            // mnu_ShowWordList
            // 
            this.mnu_ShowWordList.Name = "mnu_ShowWordList";
            this.mnu_ShowWordList.Text = "単語登録ウィンドウ(&W)";
            this.mnu_ShowWordList.Click += new System.EventHandler(this.mnu_ShowWordList_Click);
            // 
            // mnu_Comm
            // 
            this.mnu_Comm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_CommStart,
            this.mnu_CommStop,
            this.mnu_JoinRoom,
            this.mnu_ExitRoom,
            this.mnu_CheckInvitation});
            this.mnu_Comm.Name = "mnu_Comm";
            this.mnu_Comm.Text = "通信(&N)";
            // 
            // mnu_CommStart
            // 
            this.mnu_CommStart.Name = "mnu_CommStart";
            this.mnu_CommStart.Text = "通信開始(&S)";
            this.mnu_CommStart.Click += new System.EventHandler(this.mnu_CommStart_Click);
            // 
            // mnu_CommStop
            // 
            this.mnu_CommStop.Name = "mnu_CommStop";
            this.mnu_CommStop.Text = "通信停止(&T)";
            this.mnu_CommStop.Click += new System.EventHandler(this.mnu_CommStop_Click);
            // 
            // mnu_JoinRoom
            // 
            this.mnu_JoinRoom.Name = "mnu_JoinRoom";
            this.mnu_JoinRoom.Text = "選択したルームに参加(&J)";
            this.mnu_JoinRoom.Click += new System.EventHandler(this.mnu_JoinRoom_Click);
            // 
            // mnu_ExitRoom
            // 
            this.mnu_ExitRoom.Name = "mnu_ExitRoom";
            this.mnu_ExitRoom.Text = "ルームから退室(&E)";
            this.mnu_ExitRoom.Click += new System.EventHandler(this.mnu_ExitRoom_Click);
            // 
            // mnu_CheckInvitation
            // 
            this.mnu_CheckInvitation.Name = "mnu_CheckInvitation";
            this.mnu_CheckInvitation.Text = "招待を確認(&I)";
            this.mnu_CheckInvitation.Click += new System.EventHandler(this.mnu_CheckInvitation_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mnu_RoomList);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.AuthorNameBox);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(584, 32);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Text = "名前";
            // 
            // AuthorNameBox
            // 
            this.AuthorNameBox.Location = new System.Drawing.Point(48, 5);
            this.AuthorNameBox.Name = "AuthorNameBox";
            this.AuthorNameBox.Size = new System.Drawing.Size(150, 20);
            this.AuthorNameBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 9);
            this.label2.Name = "label2";
            this.label2.Text = "ルーム";
            // 
            // mnu_RoomList
            // 
            this.mnu_RoomList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mnu_RoomList.Location = new System.Drawing.Point(260, 5);
            this.mnu_RoomList.Name = "mnu_RoomList";
            this.mnu_RoomList.Size = new System.Drawing.Size(310, 21);
            this.mnu_RoomList.TabIndex = 2;
            // 
            // LiveLine
            // 
            this.LiveLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.LiveLine.Location = new System.Drawing.Point(0, 56);
            this.LiveLine.Name = "LiveLine";
            this.LiveLine.Size = new System.Drawing.Size(584, 24);
            this.LiveLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CaptionView
            // 
            this.CaptionView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CaptionView.Multiline = true;
            this.CaptionView.Name = "CaptionView";
            this.CaptionView.ReadOnly = true;
            this.CaptionView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CaptionView.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.UDtalkMode,
            this.YukariStatus});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 4;
            // 
            // UDtalkMode
            // 
            this.UDtalkMode.Name = "UDtalkMode";
            this.UDtalkMode.Text = "音声認識切断";
            // 
            // YukariStatus
            // 
            this.YukariStatus.Name = "YukariStatus";
            this.YukariStatus.Spring = true;
            this.YukariStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.YukariStatus.Text = "通信OFF";
            // 
            // ControlMain
            // 
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.CaptionView);
            this.Controls.Add(this.LiveLine);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ControlMain";
            this.Text = "CalraNex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ControlMain_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnu_View;
        private System.Windows.Forms.ToolStripMenuItem mnu_ShowCaption;
        private System.Windows.Forms.ToolStripMenuItem mnu_ShowRollEdit;
        private System.Windows.Forms.ToolStripMenuItem mnu_ShowWordList;
        private System.Windows.Forms.ToolStripMenuItem mnu_Comm;
        private System.Windows.Forms.ToolStripMenuItem mnu_CommStart;
        private System.Windows.Forms.ToolStripMenuItem mnu_CommStop;
        private System.Windows.Forms.ToolStripMenuItem mnu_JoinRoom;
        private System.Windows.Forms.ToolStripMenuItem mnu_ExitRoom;
        private System.Windows.Forms.ToolStripMenuItem mnu_CheckInvitation;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox AuthorNameBox;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox mnu_RoomList;
        public System.Windows.Forms.Label LiveLine;
        public System.Windows.Forms.TextBox CaptionView;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel UDtalkMode;
        public System.Windows.Forms.ToolStripStatusLabel YukariStatus;
    }
}
