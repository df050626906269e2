namespace CalraNex
{
    partial class Minovel_WordList
    {

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を、破棄しない場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Minovel_WordList));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnu_FontDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_BackDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_ForeDlg = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnu_WindowClose = new System.Windows.Forms.ToolStripMenuItem();
            this.TabSync = new System.Windows.Forms.Timer(this.components);
            this.WordList_Ctrl = new System.Windows.Forms.DataGridView();
            this.Keyname3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeyValue3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WordList_Shift = new System.Windows.Forms.DataGridView();
            this.Keyname2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeyValue2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WordList_Fkey = new System.Windows.Forms.DataGridView();
            this.Keyname1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KeyValue1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tb_Ctrl = new System.Windows.Forms.Button();
            this.tb_Shift = new System.Windows.Forms.Button();
            this.tb_Fkey = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WordList_Ctrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WordList_Shift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WordList_Fkey)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_FontDlg,
            this.mnu_BackDlg,
            this.mnu_ForeDlg});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(163, 94);
            // 
            // mnu_FontDlg
            // 
            this.mnu_FontDlg.Image = global::CalraNex.Properties.Resources.font;
            this.mnu_FontDlg.Name = "mnu_FontDlg";
            this.mnu_FontDlg.Size = new System.Drawing.Size(162, 30);
            this.mnu_FontDlg.Text = "フォント設定(&F)...";
            this.mnu_FontDlg.Click += new System.EventHandler(this.mnu_FontDlg_Click);
            // 
            // mnu_BackDlg
            // 
            this.mnu_BackDlg.Image = global::CalraNex.Properties.Resources.color_wheel;
            this.mnu_BackDlg.Name = "mnu_BackDlg";
            this.mnu_BackDlg.Size = new System.Drawing.Size(162, 30);
            this.mnu_BackDlg.Text = "背景色(&B)...";
            this.mnu_BackDlg.Click += new System.EventHandler(this.mnu_BackDlg_Click);
            // 
            // mnu_ForeDlg
            // 
            this.mnu_ForeDlg.Image = global::CalraNex.Properties.Resources.color_swatch;
            this.mnu_ForeDlg.Name = "mnu_ForeDlg";
            this.mnu_ForeDlg.Size = new System.Drawing.Size(162, 30);
            this.mnu_ForeDlg.Text = "文字色(&F)...";
            this.mnu_ForeDlg.Click += new System.EventHandler(this.mnu_ForeDlg_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnu_WindowClose});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(319, 32);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.TabStop = true;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // mnu_WindowClose
            // 
            this.mnu_WindowClose.Image = global::CalraNex.Properties.Resources.door_out;
            this.mnu_WindowClose.Name = "mnu_WindowClose";
            this.mnu_WindowClose.Size = new System.Drawing.Size(153, 28);
            this.mnu_WindowClose.Text = "Ｆアクションを閉じる(&C)";
            this.mnu_WindowClose.Click += new System.EventHandler(this.mnu_WindowClose_Click);
            // 
            // TabSync
            // 
            this.TabSync.Tick += new System.EventHandler(this.TabSync_Tick);
            // 
            // WordList_Ctrl
            // 
            this.WordList_Ctrl.AllowUserToAddRows = false;
            this.WordList_Ctrl.AllowUserToDeleteRows = false;
            this.WordList_Ctrl.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.WordList_Ctrl.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.WordList_Ctrl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.WordList_Ctrl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Keyname3,
            this.KeyValue3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.WordList_Ctrl.DefaultCellStyle = dataGridViewCellStyle2;
            this.WordList_Ctrl.Location = new System.Drawing.Point(152, 91);
            this.WordList_Ctrl.Name = "WordList_Ctrl";
            this.WordList_Ctrl.RowHeadersVisible = false;
            this.WordList_Ctrl.RowTemplate.Height = 27;
            this.WordList_Ctrl.Size = new System.Drawing.Size(361, 402);
            this.WordList_Ctrl.TabIndex = 6;
            // 
            // Keyname3
            // 
            this.Keyname3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Keyname3.Frozen = true;
            this.Keyname3.HeaderText = "キー";
            this.Keyname3.MinimumWidth = 50;
            this.Keyname3.Name = "Keyname3";
            this.Keyname3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Keyname3.Width = 50;
            // 
            // KeyValue3
            // 
            this.KeyValue3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KeyValue3.HeaderText = "文字列";
            this.KeyValue3.Name = "KeyValue3";
            this.KeyValue3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WordList_Shift
            // 
            this.WordList_Shift.AllowUserToAddRows = false;
            this.WordList_Shift.AllowUserToDeleteRows = false;
            this.WordList_Shift.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.WordList_Shift.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.WordList_Shift.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.WordList_Shift.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Keyname2,
            this.KeyValue2});
            this.WordList_Shift.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.WordList_Shift.DefaultCellStyle = dataGridViewCellStyle4;
            this.WordList_Shift.Location = new System.Drawing.Point(63, 128);
            this.WordList_Shift.Name = "WordList_Shift";
            this.WordList_Shift.RowHeadersVisible = false;
            this.WordList_Shift.RowTemplate.Height = 27;
            this.WordList_Shift.Size = new System.Drawing.Size(361, 402);
            this.WordList_Shift.TabIndex = 7;
            // 
            // Keyname2
            // 
            this.Keyname2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Keyname2.Frozen = true;
            this.Keyname2.HeaderText = "キー";
            this.Keyname2.MinimumWidth = 50;
            this.Keyname2.Name = "Keyname2";
            this.Keyname2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Keyname2.Width = 50;
            // 
            // KeyValue2
            // 
            this.KeyValue2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KeyValue2.HeaderText = "文字列";
            this.KeyValue2.Name = "KeyValue2";
            this.KeyValue2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // WordList_Fkey
            // 
            this.WordList_Fkey.AllowUserToAddRows = false;
            this.WordList_Fkey.AllowUserToDeleteRows = false;
            this.WordList_Fkey.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.WordList_Fkey.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.WordList_Fkey.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.WordList_Fkey.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Keyname1,
            this.KeyValue1});
            this.WordList_Fkey.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.WordList_Fkey.DefaultCellStyle = dataGridViewCellStyle6;
            this.WordList_Fkey.Location = new System.Drawing.Point(12, 170);
            this.WordList_Fkey.Name = "WordList_Fkey";
            this.WordList_Fkey.RowHeadersVisible = false;
            this.WordList_Fkey.RowTemplate.Height = 27;
            this.WordList_Fkey.Size = new System.Drawing.Size(361, 402);
            this.WordList_Fkey.TabIndex = 8;
            // 
            // Keyname1
            // 
            this.Keyname1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Keyname1.Frozen = true;
            this.Keyname1.HeaderText = "キー";
            this.Keyname1.MinimumWidth = 50;
            this.Keyname1.Name = "Keyname1";
            this.Keyname1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Keyname1.Width = 50;
            // 
            // KeyValue1
            // 
            this.KeyValue1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.KeyValue1.HeaderText = "文字列";
            this.KeyValue1.Name = "KeyValue1";
            this.KeyValue1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.Controls.Add(this.tb_Ctrl, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tb_Shift, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tb_Fkey, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(319, 42);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // tb_Ctrl
            // 
            this.tb_Ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Ctrl.Location = new System.Drawing.Point(216, 3);
            this.tb_Ctrl.Name = "tb_Ctrl";
            this.tb_Ctrl.Size = new System.Drawing.Size(100, 36);
            this.tb_Ctrl.TabIndex = 3;
            this.tb_Ctrl.Text = "Ctrl Fキー短縮";
            this.tb_Ctrl.UseVisualStyleBackColor = true;
            this.tb_Ctrl.Click += new System.EventHandler(this.TabSelectFunction);
            // 
            // tb_Shift
            // 
            this.tb_Shift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Shift.Location = new System.Drawing.Point(108, 3);
            this.tb_Shift.Name = "tb_Shift";
            this.tb_Shift.Size = new System.Drawing.Size(102, 36);
            this.tb_Shift.TabIndex = 2;
            this.tb_Shift.Text = "Shift Fキー短縮";
            this.tb_Shift.UseVisualStyleBackColor = true;
            this.tb_Shift.Click += new System.EventHandler(this.TabSelectFunction);
            // 
            // tb_Fkey
            // 
            this.tb_Fkey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Fkey.Location = new System.Drawing.Point(3, 3);
            this.tb_Fkey.Name = "tb_Fkey";
            this.tb_Fkey.Size = new System.Drawing.Size(99, 36);
            this.tb_Fkey.TabIndex = 1;
            this.tb_Fkey.Text = "Fキー短縮";
            this.tb_Fkey.UseVisualStyleBackColor = true;
            this.tb_Fkey.Click += new System.EventHandler(this.TabSelectFunction);
            // 
            // Minovel_WordList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(319, 565);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.WordList_Fkey);
            this.Controls.Add(this.WordList_Shift);
            this.Controls.Add(this.WordList_Ctrl);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Minovel_WordList";
            this.Text = "Ｆアクション";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Minovel_WordList_FormClosing);
            this.Load += new System.EventHandler(this.Minovel_WordList_Load);
            this.Shown += new System.EventHandler(this.Minovel_WordList_Shown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WordList_Ctrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WordList_Shift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WordList_Fkey)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Drawing.Color i_BackColor = System.Drawing.Color.White;
        private System.Drawing.Color i_ForeColor = System.Drawing.Color.Black;
        public ControlMain MainWindow;

        private System.Drawing.Font i_Font;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnu_FontDlg;
        private System.Windows.Forms.ToolStripMenuItem mnu_BackDlg;
        private System.Windows.Forms.ToolStripMenuItem mnu_ForeDlg;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnu_WindowClose;
        private System.Windows.Forms.Timer TabSync;
        public System.Windows.Forms.DataGridView WordList_Ctrl;
        public System.Windows.Forms.DataGridView WordList_Shift;
        public System.Windows.Forms.DataGridView WordList_Fkey;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button tb_Ctrl;
        private System.Windows.Forms.Button tb_Shift;
        private System.Windows.Forms.Button tb_Fkey;
        private System.Windows.Forms.DataGridViewTextBoxColumn Keyname3;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyValue3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Keyname2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyValue2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Keyname1;
        private System.Windows.Forms.DataGridViewTextBoxColumn KeyValue1;
    }

}
