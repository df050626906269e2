namespace CalraNex
{
    partial class Minovel_ReplaceDialog
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            this.cb_RetCursor = new System.Windows.Forms.CheckBox();
            this.cb_ShowMessage = new System.Windows.Forms.CheckBox();
            this.cb_AutoClose = new System.Windows.Forms.CheckBox();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_Rev = new System.Windows.Forms.Button();
            this.btn_Fwd = new System.Windows.Forms.Button();
            this.SearchText = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ReplaceText = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.bt_RepAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cb_RetCursor
            // 
            this.cb_RetCursor.AutoSize = true;
            this.cb_RetCursor.Location = new System.Drawing.Point(14, 121);
            this.cb_RetCursor.Name = "cb_RetCursor";
            this.cb_RetCursor.Size = new System.Drawing.Size(235, 16);
            this.cb_RetCursor.TabIndex = 15;
            this.cb_RetCursor.Text = "閉じるときに置換前位置へカーソルを戻す(&R)";
            this.cb_RetCursor.UseVisualStyleBackColor = true;
            this.cb_RetCursor.Visible = false;
            this.cb_RetCursor.CheckedChanged += new System.EventHandler(this.cb_RetCursor_CheckedChanged);
            // 
            // cb_ShowMessage
            // 
            this.cb_ShowMessage.AutoSize = true;
            this.cb_ShowMessage.Checked = true;
            this.cb_ShowMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_ShowMessage.Location = new System.Drawing.Point(14, 99);
            this.cb_ShowMessage.Name = "cb_ShowMessage";
            this.cb_ShowMessage.Size = new System.Drawing.Size(199, 16);
            this.cb_ShowMessage.TabIndex = 14;
            this.cb_ShowMessage.Text = "見つからない時にメッセージを表示(&M)";
            this.cb_ShowMessage.UseVisualStyleBackColor = true;
            // 
            // cb_AutoClose
            // 
            this.cb_AutoClose.AutoSize = true;
            this.cb_AutoClose.Location = new System.Drawing.Point(14, 78);
            this.cb_AutoClose.Name = "cb_AutoClose";
            this.cb_AutoClose.Size = new System.Drawing.Size(247, 16);
            this.cb_AutoClose.TabIndex = 13;
            this.cb_AutoClose.Text = "全置換時、置換ダイアログを自動的に閉じる(&L)";
            this.cb_AutoClose.UseVisualStyleBackColor = true;
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(420, 111);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 27);
            this.btn_close.TabIndex = 12;
            this.btn_close.Text = "キャンセル(&C)";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_Rev
            // 
            this.btn_Rev.Location = new System.Drawing.Point(420, 12);
            this.btn_Rev.Name = "btn_Rev";
            this.btn_Rev.Size = new System.Drawing.Size(100, 27);
            this.btn_Rev.TabIndex = 11;
            this.btn_Rev.Text = "上置換(&U)";
            this.btn_Rev.UseVisualStyleBackColor = true;
            this.btn_Rev.Click += new System.EventHandler(this.btn_Rev_Click);
            // 
            // btn_Fwd
            // 
            this.btn_Fwd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Fwd.Location = new System.Drawing.Point(420, 45);
            this.btn_Fwd.Name = "btn_Fwd";
            this.btn_Fwd.Size = new System.Drawing.Size(100, 27);
            this.btn_Fwd.TabIndex = 10;
            this.btn_Fwd.Text = "下置換(&D)";
            this.btn_Fwd.UseVisualStyleBackColor = true;
            this.btn_Fwd.Click += new System.EventHandler(this.btn_Fwd_Click);
            // 
            // SearchText
            // 
            this.SearchText.Location = new System.Drawing.Point(63, 12);
            this.SearchText.Name = "SearchText";
            this.SearchText.Size = new System.Drawing.Size(328, 19);
            this.SearchText.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "条件(&N)";
            // 
            // ReplaceText
            // 
            this.ReplaceText.Location = new System.Drawing.Point(63, 37);
            this.ReplaceText.Name = "ReplaceText";
            this.ReplaceText.Size = new System.Drawing.Size(328, 19);
            this.ReplaceText.TabIndex = 17;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "置換(&R)";
            // 
            // bt_RepAll
            // 
            this.bt_RepAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_RepAll.Location = new System.Drawing.Point(420, 78);
            this.bt_RepAll.Name = "bt_RepAll";
            this.bt_RepAll.Size = new System.Drawing.Size(100, 27);
            this.bt_RepAll.TabIndex = 18;
            this.bt_RepAll.Text = "全置換(&A)";
            this.bt_RepAll.UseVisualStyleBackColor = true;
            this.bt_RepAll.Click += new System.EventHandler(this.bt_RepAll_Click);
            // 
            // Minovel_ReplaceDialog
            // 
            this.AcceptButton = this.btn_Fwd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(541, 159);
            this.Controls.Add(this.bt_RepAll);
            this.Controls.Add(this.ReplaceText);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cb_RetCursor);
            this.Controls.Add(this.cb_ShowMessage);
            this.Controls.Add(this.cb_AutoClose);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_Rev);
            this.Controls.Add(this.btn_Fwd);
            this.Controls.Add(this.SearchText);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Minovel_ReplaceDialog";
            this.Text = "置換";
            this.Activated += new System.EventHandler(this.Minovel_ReplaceDialog_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Minovel_ReplaceDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.CheckBox cb_RetCursor;
        private System.Windows.Forms.CheckBox cb_ShowMessage;
        private System.Windows.Forms.CheckBox cb_AutoClose;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_Rev;
        private System.Windows.Forms.Button btn_Fwd;
        private System.Windows.Forms.TextBox SearchText;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ReplaceText;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button bt_RepAll;
    }
}
