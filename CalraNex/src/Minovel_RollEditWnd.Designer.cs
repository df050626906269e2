namespace CalraNex
{
    partial class Minovel_RollEditWnd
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Sgry.Azuki.FontInfo fontInfo1 = new Sgry.Azuki.FontInfo();
            Sgry.Azuki.FontInfo fontInfo2 = new Sgry.Azuki.FontInfo();
            Sgry.Azuki.FontInfo fontInfo3 = new Sgry.Azuki.FontInfo();
            Sgry.Azuki.FontInfo fontInfo4 = new Sgry.Azuki.FontInfo();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Minovel_RollEditWnd));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_FontDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_BackDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ForeDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_C_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_C_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_C_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_C_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_C_AllSel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_C_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnu_Roll_File = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_NewText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_OpenText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_SaveText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_FileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Roll_Edit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Roll_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Roll_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Roll_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Roll_Del = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Roll_SelAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_FindText = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ReplaceText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnu_SendLine = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_WindowClose = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.SendingTimer = new System.Windows.Forms.Timer(this.components);
            this.Roll3 = new System.Windows.Forms.TabPage();
            this.RollText3 = new Sgry.Azuki.WinForms.AzukiControl();
            this.Roll2 = new System.Windows.Forms.TabPage();
            this.RollText2 = new Sgry.Azuki.WinForms.AzukiControl();
            this.Roll1 = new System.Windows.Forms.TabPage();
            this.RollText1 = new Sgry.Azuki.WinForms.AzukiControl();
            this.RollControl = new System.Windows.Forms.TabControl();
            this.Roll4 = new System.Windows.Forms.TabPage();
            this.RollText4 = new Sgry.Azuki.WinForms.AzukiControl();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.Roll3.SuspendLayout();
            this.Roll2.SuspendLayout();
            this.Roll1.SuspendLayout();
            this.RollControl.SuspendLayout();
            this.Roll4.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_FontDlg,
            this.mnu_BackDlg,
            this.mnu_ForeDlg,
            this.toolStripMenuItem6,
            this.mnu_C_Cut,
            this.mnu_C_Copy,
            this.mnu_C_Paste,
            this.mnu_C_Del,
            this.mnu_C_AllSel,
            this.mnu_C_Undo});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(179, 280);
            // 
            // mnu_FontDlg
            // 
            this.mnu_FontDlg.Image = global::CalraNex.Properties.Resources.font;
            this.mnu_FontDlg.Name = "mnu_FontDlg";
            this.mnu_FontDlg.Size = new System.Drawing.Size(178, 30);
            this.mnu_FontDlg.Text = "フォント設定(&F)...";
            this.mnu_FontDlg.Click += new System.EventHandler(this.mnu_FontDlg_Click);
            // 
            // mnu_BackDlg
            // 
            this.mnu_BackDlg.Image = global::CalraNex.Properties.Resources.color_wheel;
            this.mnu_BackDlg.Name = "mnu_BackDlg";
            this.mnu_BackDlg.Size = new System.Drawing.Size(178, 30);
            this.mnu_BackDlg.Text = "背景色(&B)...";
            this.mnu_BackDlg.Click += new System.EventHandler(this.mnu_BackDlg_Click);
            // 
            // mnu_ForeDlg
            // 
            this.mnu_ForeDlg.Image = global::CalraNex.Properties.Resources.color_swatch;
            this.mnu_ForeDlg.Name = "mnu_ForeDlg";
            this.mnu_ForeDlg.Size = new System.Drawing.Size(178, 30);
            this.mnu_ForeDlg.Text = "文字色(&F)...";
            this.mnu_ForeDlg.Click += new System.EventHandler(this.mnu_ForeDlg_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(175, 6);
            // 
            // mnu_C_Cut
            // 
            this.mnu_C_Cut.Image = global::CalraNex.Properties.Resources.cut;
            this.mnu_C_Cut.Name = "mnu_C_Cut";
            this.mnu_C_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnu_C_Cut.Size = new System.Drawing.Size(178, 30);
            this.mnu_C_Cut.Text = "切り取り(&X)";
            this.mnu_C_Cut.Click += new System.EventHandler(this.mnu_Roll_Cut_Click);
            // 
            // mnu_C_Copy
            // 
            this.mnu_C_Copy.Image = global::CalraNex.Properties.Resources.shape_move_backwards;
            this.mnu_C_Copy.Name = "mnu_C_Copy";
            this.mnu_C_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnu_C_Copy.Size = new System.Drawing.Size(178, 30);
            this.mnu_C_Copy.Text = "コピー(&C)";
            this.mnu_C_Copy.Click += new System.EventHandler(this.mnu_Roll_Copy_Click);
            // 
            // mnu_C_Paste
            // 
            this.mnu_C_Paste.Image = global::CalraNex.Properties.Resources.paste_plain;
            this.mnu_C_Paste.Name = "mnu_C_Paste";
            this.mnu_C_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnu_C_Paste.Size = new System.Drawing.Size(178, 30);
            this.mnu_C_Paste.Text = "貼り付け(&P)";
            this.mnu_C_Paste.Click += new System.EventHandler(this.mnu_Roll_Paste_Click);
            // 
            // mnu_C_Del
            // 
            this.mnu_C_Del.Name = "mnu_C_Del";
            this.mnu_C_Del.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnu_C_Del.Size = new System.Drawing.Size(178, 30);
            this.mnu_C_Del.Text = "削除(&D)";
            this.mnu_C_Del.Click += new System.EventHandler(this.mnu_Roll_Del_Click);
            // 
            // mnu_C_AllSel
            // 
            this.mnu_C_AllSel.Name = "mnu_C_AllSel";
            this.mnu_C_AllSel.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnu_C_AllSel.Size = new System.Drawing.Size(178, 30);
            this.mnu_C_AllSel.Text = "すべて選択";
            this.mnu_C_AllSel.Click += new System.EventHandler(this.mnu_Roll_SelAll_Click);
            // 
            // mnu_C_Undo
            // 
            this.mnu_C_Undo.Name = "mnu_C_Undo";
            this.mnu_C_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.mnu_C_Undo.Size = new System.Drawing.Size(178, 30);
            this.mnu_C_Undo.Text = "元に戻す";
            this.mnu_C_Undo.Click += new System.EventHandler(this.mnu_Undo_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_Roll_File,
            this.mnu_Roll_Edit,
            this.mnu_WindowClose});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(893, 32);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.TabStop = true;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            this.menuStrip1.DoubleClick += new System.EventHandler(this.menuStrip1_DoubleClick);
            // 
            // mnu_Roll_File
            // 
            this.mnu_Roll_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_NewText,
            this.mnu_OpenText,
            this.toolStripMenuItem5,
            this.mnu_SaveText,
            this.mnu_FileSave});
            this.mnu_Roll_File.Image = global::CalraNex.Properties.Resources.folder;
            this.mnu_Roll_File.Name = "mnu_Roll_File";
            this.mnu_Roll_File.Size = new System.Drawing.Size(91, 28);
            this.mnu_Roll_File.Text = "ファイル(&F)";
            // 
            // mnu_NewText
            // 
            this.mnu_NewText.Image = global::CalraNex.Properties.Resources.page_white_text;
            this.mnu_NewText.Name = "mnu_NewText";
            this.mnu_NewText.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.N)));
            this.mnu_NewText.Size = new System.Drawing.Size(254, 30);
            this.mnu_NewText.Text = "新規作成(&N)";
            this.mnu_NewText.Click += new System.EventHandler(this.mnu_NewText_Click);
            // 
            // mnu_OpenText
            // 
            this.mnu_OpenText.Image = global::CalraNex.Properties.Resources.page;
            this.mnu_OpenText.Name = "mnu_OpenText";
            this.mnu_OpenText.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.O)));
            this.mnu_OpenText.Size = new System.Drawing.Size(254, 30);
            this.mnu_OpenText.Text = "読み込み(&O)";
            this.mnu_OpenText.Click += new System.EventHandler(this.mnu_OpenText_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(251, 6);
            // 
            // mnu_SaveText
            // 
            this.mnu_SaveText.Image = global::CalraNex.Properties.Resources.page_save;
            this.mnu_SaveText.Name = "mnu_SaveText";
            this.mnu_SaveText.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.S)));
            this.mnu_SaveText.Size = new System.Drawing.Size(254, 30);
            this.mnu_SaveText.Text = "名前を付けて保存(&S)";
            this.mnu_SaveText.Click += new System.EventHandler(this.mnu_SaveText_Click);
            // 
            // mnu_FileSave
            // 
            this.mnu_FileSave.Image = global::CalraNex.Properties.Resources.page_add;
            this.mnu_FileSave.Name = "mnu_FileSave";
            this.mnu_FileSave.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnu_FileSave.Size = new System.Drawing.Size(254, 30);
            this.mnu_FileSave.Text = "上書き保存(&A)";
            this.mnu_FileSave.Click += new System.EventHandler(this.mnu_FileSave_Click);
            // 
            // mnu_Roll_Edit
            // 
            this.mnu_Roll_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_Roll_Cut,
            this.mnu_Roll_Copy,
            this.mnu_Roll_Paste,
            this.mnu_Roll_Del,
            this.mnu_Roll_SelAll,
            this.mnu_Undo,
            this.toolStripMenuItem1,
            this.mnu_FindText,
            this.mnu_ReplaceText,
            this.toolStripMenuItem7,
            this.mnu_SendLine});
            this.mnu_Roll_Edit.Image = global::CalraNex.Properties.Resources.pencil;
            this.mnu_Roll_Edit.Name = "mnu_Roll_Edit";
            this.mnu_Roll_Edit.Size = new System.Drawing.Size(81, 28);
            this.mnu_Roll_Edit.Text = "編集(&E)";
            // 
            // mnu_Roll_Cut
            // 
            this.mnu_Roll_Cut.Image = global::CalraNex.Properties.Resources.cut;
            this.mnu_Roll_Cut.Name = "mnu_Roll_Cut";
            this.mnu_Roll_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.mnu_Roll_Cut.Size = new System.Drawing.Size(188, 30);
            this.mnu_Roll_Cut.Text = "切り取り(&X)";
            this.mnu_Roll_Cut.Click += new System.EventHandler(this.mnu_Roll_Cut_Click);
            // 
            // mnu_Roll_Copy
            // 
            this.mnu_Roll_Copy.Image = global::CalraNex.Properties.Resources.shape_move_backwards;
            this.mnu_Roll_Copy.Name = "mnu_Roll_Copy";
            this.mnu_Roll_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.mnu_Roll_Copy.Size = new System.Drawing.Size(188, 30);
            this.mnu_Roll_Copy.Text = "コピー(&C)";
            this.mnu_Roll_Copy.Click += new System.EventHandler(this.mnu_Roll_Copy_Click);
            // 
            // mnu_Roll_Paste
            // 
            this.mnu_Roll_Paste.Image = global::CalraNex.Properties.Resources.paste_plain;
            this.mnu_Roll_Paste.Name = "mnu_Roll_Paste";
            this.mnu_Roll_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.mnu_Roll_Paste.Size = new System.Drawing.Size(188, 30);
            this.mnu_Roll_Paste.Text = "貼り付け(&P)";
            this.mnu_Roll_Paste.Click += new System.EventHandler(this.mnu_Roll_Paste_Click);
            // 
            // mnu_Roll_Del
            // 
            this.mnu_Roll_Del.Name = "mnu_Roll_Del";
            this.mnu_Roll_Del.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnu_Roll_Del.Size = new System.Drawing.Size(188, 30);
            this.mnu_Roll_Del.Text = "削除(&D)";
            this.mnu_Roll_Del.Click += new System.EventHandler(this.mnu_Roll_Del_Click);
            // 
            // mnu_Roll_SelAll
            // 
            this.mnu_Roll_SelAll.Name = "mnu_Roll_SelAll";
            this.mnu_Roll_SelAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.mnu_Roll_SelAll.Size = new System.Drawing.Size(188, 30);
            this.mnu_Roll_SelAll.Text = "すべて選択";
            this.mnu_Roll_SelAll.Click += new System.EventHandler(this.mnu_Roll_SelAll_Click);
            // 
            // mnu_Undo
            // 
            this.mnu_Undo.Name = "mnu_Undo";
            this.mnu_Undo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.mnu_Undo.Size = new System.Drawing.Size(188, 30);
            this.mnu_Undo.Text = "元に戻す";
            this.mnu_Undo.Click += new System.EventHandler(this.mnu_Undo_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(185, 6);
            // 
            // mnu_FindText
            // 
            this.mnu_FindText.Name = "mnu_FindText";
            this.mnu_FindText.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnu_FindText.Size = new System.Drawing.Size(188, 30);
            this.mnu_FindText.Text = "検索(&F)...";
            this.mnu_FindText.Click += new System.EventHandler(this.mnu_FindText_Click);
            // 
            // mnu_ReplaceText
            // 
            this.mnu_ReplaceText.Name = "mnu_ReplaceText";
            this.mnu_ReplaceText.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.mnu_ReplaceText.Size = new System.Drawing.Size(188, 30);
            this.mnu_ReplaceText.Text = "置換(&R)...";
            this.mnu_ReplaceText.Click += new System.EventHandler(this.mnu_ReplaceText_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(185, 6);
            // 
            // mnu_SendLine
            // 
            this.mnu_SendLine.Name = "mnu_SendLine";
            this.mnu_SendLine.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnu_SendLine.Size = new System.Drawing.Size(188, 30);
            this.mnu_SendLine.Text = "行送信";
            this.mnu_SendLine.Click += new System.EventHandler(this.mnu_SendLine_Click);
            // 
            // mnu_WindowClose
            // 
            this.mnu_WindowClose.Image = global::CalraNex.Properties.Resources.door_out;
            this.mnu_WindowClose.Name = "mnu_WindowClose";
            this.mnu_WindowClose.Size = new System.Drawing.Size(121, 28);
            this.mnu_WindowClose.Text = "原稿を閉じる(&C)";
            this.mnu_WindowClose.Click += new System.EventHandler(this.mnu_WindowClose_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "テキストデータ(*.txt)|*.txt|すべてのファイル|*.*";
            this.openFileDialog1.Title = "読み込むファイルを選択";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "テキストデータ(*.txt)|*.txt|すべてのファイル|*.*";
            this.saveFileDialog1.Title = "ファイルに原稿を保存します";
            // 
            // fontDialog1
            // 
            this.fontDialog1.Color = System.Drawing.Color.White;
            // 
            // SendingTimer
            // 
            this.SendingTimer.Tick += new System.EventHandler(this.SendingTimer_Tick);
            // 
            // Roll3
            // 
            this.Roll3.Controls.Add(this.RollText3);
            this.Roll3.Location = new System.Drawing.Point(4, 25);
            this.Roll3.Name = "Roll3";
            this.Roll3.Padding = new System.Windows.Forms.Padding(3);
            this.Roll3.Size = new System.Drawing.Size(885, 392);
            this.Roll3.TabIndex = 2;
            this.Roll3.Text = "原稿3";
            this.Roll3.UseVisualStyleBackColor = true;
            // 
            // RollText3
            // 
            this.RollText3.AcceptsTab = false;
            this.RollText3.BackColor = System.Drawing.SystemColors.Window;
            this.RollText3.ContextMenuStrip = this.contextMenuStrip1;
            this.RollText3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RollText3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RollText3.DrawingOption = ((Sgry.Azuki.DrawingOption)((((((((Sgry.Azuki.DrawingOption.DrawsFullWidthSpace | Sgry.Azuki.DrawingOption.DrawsTab) 
            | Sgry.Azuki.DrawingOption.DrawsEol) 
            | Sgry.Azuki.DrawingOption.HighlightCurrentLine) 
            | Sgry.Azuki.DrawingOption.ShowsLineNumber) 
            | Sgry.Azuki.DrawingOption.ShowsHRuler) 
            | Sgry.Azuki.DrawingOption.ShowsDirtBar) 
            | Sgry.Azuki.DrawingOption.HighlightsMatchedBracket)));
            this.RollText3.FirstVisibleLine = 0;
            this.RollText3.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F);
            fontInfo1.Name = "ＭＳ ゴシック";
            fontInfo1.Size = 14;
            fontInfo1.Style = System.Drawing.FontStyle.Regular;
            this.RollText3.FontInfo = fontInfo1;
            this.RollText3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RollText3.ImeMode = System.Windows.Forms.ImeMode.On;
            this.RollText3.Location = new System.Drawing.Point(3, 3);
            this.RollText3.MarksUri = true;
            this.RollText3.Name = "RollText3";
            this.RollText3.ScrollPos = new System.Drawing.Point(0, 0);
            this.RollText3.ShowsHRuler = true;
            this.RollText3.ShowsHScrollBar = false;
            this.RollText3.Size = new System.Drawing.Size(879, 386);
            this.RollText3.TabIndex = 2;
            this.RollText3.UsesStickyCaret = true;
            this.RollText3.ViewType = Sgry.Azuki.ViewType.WrappedProportional;
            this.RollText3.ViewWidth = 4175;
            this.RollText3.CaretMoved += new System.EventHandler(this.RollText1_CaretMoved);
            this.RollText3.TextChanged += new System.EventHandler(this.RollText1_TextChanged);
            this.RollText3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RollText1_KeyDown);
            this.RollText3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RollText1_KeyPress);
            // 
            // Roll2
            // 
            this.Roll2.Controls.Add(this.RollText2);
            this.Roll2.Location = new System.Drawing.Point(4, 25);
            this.Roll2.Name = "Roll2";
            this.Roll2.Padding = new System.Windows.Forms.Padding(3);
            this.Roll2.Size = new System.Drawing.Size(885, 392);
            this.Roll2.TabIndex = 1;
            this.Roll2.Text = "原稿2";
            this.Roll2.UseVisualStyleBackColor = true;
            // 
            // RollText2
            // 
            this.RollText2.AcceptsTab = false;
            this.RollText2.BackColor = System.Drawing.SystemColors.Window;
            this.RollText2.ContextMenuStrip = this.contextMenuStrip1;
            this.RollText2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RollText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RollText2.DrawingOption = ((Sgry.Azuki.DrawingOption)((((((((Sgry.Azuki.DrawingOption.DrawsFullWidthSpace | Sgry.Azuki.DrawingOption.DrawsTab) 
            | Sgry.Azuki.DrawingOption.DrawsEol) 
            | Sgry.Azuki.DrawingOption.HighlightCurrentLine) 
            | Sgry.Azuki.DrawingOption.ShowsLineNumber) 
            | Sgry.Azuki.DrawingOption.ShowsHRuler) 
            | Sgry.Azuki.DrawingOption.ShowsDirtBar) 
            | Sgry.Azuki.DrawingOption.HighlightsMatchedBracket)));
            this.RollText2.FirstVisibleLine = 0;
            this.RollText2.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F);
            fontInfo2.Name = "ＭＳ ゴシック";
            fontInfo2.Size = 14;
            fontInfo2.Style = System.Drawing.FontStyle.Regular;
            this.RollText2.FontInfo = fontInfo2;
            this.RollText2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RollText2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.RollText2.Location = new System.Drawing.Point(3, 3);
            this.RollText2.MarksUri = true;
            this.RollText2.Name = "RollText2";
            this.RollText2.ScrollPos = new System.Drawing.Point(0, 0);
            this.RollText2.ShowsHRuler = true;
            this.RollText2.ShowsHScrollBar = false;
            this.RollText2.Size = new System.Drawing.Size(879, 386);
            this.RollText2.TabIndex = 2;
            this.RollText2.UsesStickyCaret = true;
            this.RollText2.ViewType = Sgry.Azuki.ViewType.WrappedProportional;
            this.RollText2.ViewWidth = 4175;
            this.RollText2.CaretMoved += new System.EventHandler(this.RollText1_CaretMoved);
            this.RollText2.TextChanged += new System.EventHandler(this.RollText1_TextChanged);
            this.RollText2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RollText1_KeyDown);
            this.RollText2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RollText1_KeyPress);
            // 
            // Roll1
            // 
            this.Roll1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Roll1.Controls.Add(this.RollText1);
            this.Roll1.Location = new System.Drawing.Point(4, 25);
            this.Roll1.Name = "Roll1";
            this.Roll1.Padding = new System.Windows.Forms.Padding(3);
            this.Roll1.Size = new System.Drawing.Size(885, 392);
            this.Roll1.TabIndex = 0;
            this.Roll1.Text = "原稿1";
            this.Roll1.UseVisualStyleBackColor = true;
            // 
            // RollText1
            // 
            this.RollText1.AcceptsTab = false;
            this.RollText1.BackColor = System.Drawing.SystemColors.Window;
            this.RollText1.ContextMenuStrip = this.contextMenuStrip1;
            this.RollText1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RollText1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RollText1.DrawingOption = ((Sgry.Azuki.DrawingOption)(((((((((Sgry.Azuki.DrawingOption.DrawsSpace | Sgry.Azuki.DrawingOption.DrawsFullWidthSpace) 
            | Sgry.Azuki.DrawingOption.DrawsTab) 
            | Sgry.Azuki.DrawingOption.DrawsEol) 
            | Sgry.Azuki.DrawingOption.HighlightCurrentLine) 
            | Sgry.Azuki.DrawingOption.ShowsLineNumber) 
            | Sgry.Azuki.DrawingOption.ShowsHRuler) 
            | Sgry.Azuki.DrawingOption.ShowsDirtBar) 
            | Sgry.Azuki.DrawingOption.HighlightsMatchedBracket)));
            this.RollText1.DrawsSpace = true;
            this.RollText1.FirstVisibleLine = 0;
            this.RollText1.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F);
            fontInfo3.Name = "ＭＳ ゴシック";
            fontInfo3.Size = 14;
            fontInfo3.Style = System.Drawing.FontStyle.Regular;
            this.RollText1.FontInfo = fontInfo3;
            this.RollText1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RollText1.ImeMode = System.Windows.Forms.ImeMode.On;
            this.RollText1.Location = new System.Drawing.Point(3, 3);
            this.RollText1.MarksUri = true;
            this.RollText1.Name = "RollText1";
            this.RollText1.ScrollPos = new System.Drawing.Point(0, 0);
            this.RollText1.ShowsHRuler = true;
            this.RollText1.Size = new System.Drawing.Size(877, 384);
            this.RollText1.TabIndex = 1;
            this.RollText1.UsesStickyCaret = true;
            this.RollText1.ViewType = Sgry.Azuki.ViewType.WrappedProportional;
            this.RollText1.ViewWidth = 4175;
            this.RollText1.CaretMoved += new System.EventHandler(this.RollText1_CaretMoved);
            this.RollText1.TextChanged += new System.EventHandler(this.RollText1_TextChanged);
            this.RollText1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RollText1_KeyDown);
            this.RollText1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RollText1_KeyPress);
            this.RollText1.Validating += new System.ComponentModel.CancelEventHandler(this.RollText1_Validating);
            // 
            // RollControl
            // 
            this.RollControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.RollControl.Controls.Add(this.Roll1);
            this.RollControl.Controls.Add(this.Roll2);
            this.RollControl.Controls.Add(this.Roll3);
            this.RollControl.Controls.Add(this.Roll4);
            this.RollControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RollControl.Location = new System.Drawing.Point(0, 32);
            this.RollControl.Multiline = true;
            this.RollControl.Name = "RollControl";
            this.RollControl.SelectedIndex = 0;
            this.RollControl.Size = new System.Drawing.Size(893, 421);
            this.RollControl.TabIndex = 1;
            // 
            // Roll4
            // 
            this.Roll4.Controls.Add(this.RollText4);
            this.Roll4.Location = new System.Drawing.Point(4, 25);
            this.Roll4.Name = "Roll4";
            this.Roll4.Padding = new System.Windows.Forms.Padding(3);
            this.Roll4.Size = new System.Drawing.Size(885, 392);
            this.Roll4.TabIndex = 3;
            this.Roll4.Text = "発言履歴";
            this.Roll4.UseVisualStyleBackColor = true;
            // 
            // RollText4
            // 
            this.RollText4.AcceptsTab = false;
            this.RollText4.BackColor = System.Drawing.SystemColors.Window;
            this.RollText4.ContextMenuStrip = this.contextMenuStrip1;
            this.RollText4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RollText4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RollText4.DrawingOption = ((Sgry.Azuki.DrawingOption)((((((((Sgry.Azuki.DrawingOption.DrawsFullWidthSpace | Sgry.Azuki.DrawingOption.DrawsTab) 
            | Sgry.Azuki.DrawingOption.DrawsEol) 
            | Sgry.Azuki.DrawingOption.HighlightCurrentLine) 
            | Sgry.Azuki.DrawingOption.ShowsLineNumber) 
            | Sgry.Azuki.DrawingOption.ShowsHRuler) 
            | Sgry.Azuki.DrawingOption.ShowsDirtBar) 
            | Sgry.Azuki.DrawingOption.HighlightsMatchedBracket)));
            this.RollText4.FirstVisibleLine = 0;
            this.RollText4.Font = new System.Drawing.Font("ＭＳ ゴシック", 14F);
            fontInfo4.Name = "ＭＳ ゴシック";
            fontInfo4.Size = 14;
            fontInfo4.Style = System.Drawing.FontStyle.Regular;
            this.RollText4.FontInfo = fontInfo4;
            this.RollText4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.RollText4.ImeMode = System.Windows.Forms.ImeMode.On;
            this.RollText4.Location = new System.Drawing.Point(3, 3);
            this.RollText4.MarksUri = true;
            this.RollText4.Name = "RollText4";
            this.RollText4.ScrollPos = new System.Drawing.Point(0, 0);
            this.RollText4.ShowsHRuler = true;
            this.RollText4.ShowsHScrollBar = false;
            this.RollText4.Size = new System.Drawing.Size(879, 386);
            this.RollText4.TabIndex = 3;
            this.RollText4.UsesStickyCaret = true;
            this.RollText4.ViewType = Sgry.Azuki.ViewType.WrappedProportional;
            this.RollText4.ViewWidth = 4175;
            // 
            // Minovel_RollEditWnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(893, 453);
            this.Controls.Add(this.RollControl);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Minovel_RollEditWnd";
            this.Text = "原稿";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Minovel_RollEdit_FormClosing);
            this.Load += new System.EventHandler(this.Minovel_RollEditWnd_Load);
            this.Shown += new System.EventHandler(this.Minovel_RollEditWnd_Shown);
            this.Resize += new System.EventHandler(this.Minovel_RollEditWnd_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.Roll3.ResumeLayout(false);
            this.Roll2.ResumeLayout(false);
            this.Roll1.ResumeLayout(false);
            this.RollControl.ResumeLayout(false);
            this.Roll4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnu_Roll_File;
        private System.Windows.Forms.ToolStripMenuItem mnu_OpenText;
        private System.Windows.Forms.ToolStripMenuItem mnu_NewText;
        private System.Windows.Forms.ToolStripMenuItem mnu_SaveText;
        private System.Windows.Forms.ToolStripMenuItem mnu_Roll_Edit;
        private System.Windows.Forms.ToolStripMenuItem mnu_Roll_Cut;
        private System.Windows.Forms.ToolStripMenuItem mnu_Roll_Copy;
        private System.Windows.Forms.ToolStripMenuItem mnu_Roll_Paste;
        private System.Windows.Forms.ToolStripMenuItem mnu_Roll_Del;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem mnu_Roll_SelAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnu_SendLine;
        private System.Windows.Forms.ToolStripMenuItem mnu_Undo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnu_FontDlg;
        private System.Windows.Forms.ToolStripMenuItem mnu_BackDlg;
        private System.Windows.Forms.ToolStripMenuItem mnu_ForeDlg;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ToolStripMenuItem mnu_WindowClose;
        private System.Windows.Forms.Timer SendingTimer;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem mnu_FileSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mnu_C_Cut;
        private System.Windows.Forms.ToolStripMenuItem mnu_C_Copy;
        private System.Windows.Forms.ToolStripMenuItem mnu_C_Paste;
        private System.Windows.Forms.ToolStripMenuItem mnu_C_Del;
        private System.Windows.Forms.ToolStripMenuItem mnu_C_AllSel;
        private System.Windows.Forms.ToolStripMenuItem mnu_C_Undo;
        private System.Windows.Forms.ToolStripMenuItem mnu_FindText;
        private System.Windows.Forms.ToolStripMenuItem mnu_ReplaceText;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        public System.Windows.Forms.TabPage Roll3;
        public Sgry.Azuki.WinForms.AzukiControl RollText3;
        public System.Windows.Forms.TabPage Roll2;
        public Sgry.Azuki.WinForms.AzukiControl RollText2;
        public System.Windows.Forms.TabPage Roll1;
        public Sgry.Azuki.WinForms.AzukiControl RollText1;
        public System.Windows.Forms.TabControl RollControl;
        private System.Windows.Forms.TabPage Roll4;
        public Sgry.Azuki.WinForms.AzukiControl RollText4;
    }
}
