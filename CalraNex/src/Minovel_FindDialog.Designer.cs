namespace CalraNex {
    partial class Minovel_FindDialog {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  Windows フォーム デザイナで生成されたコード 

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.SearchText = new System.Windows.Forms.TextBox();
            this.btn_Fwd = new System.Windows.Forms.Button();
            this.btn_Rev = new System.Windows.Forms.Button();
            this.btn_close = new System.Windows.Forms.Button();
            this.cb_AutoClose = new System.Windows.Forms.CheckBox();
            this.cb_ShowMessage = new System.Windows.Forms.CheckBox();
            this.cb_RetCursor = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "条件(&N)";
            // 
            // SearchText
            // 
            this.SearchText.Location = new System.Drawing.Point(65, 20);
            this.SearchText.Name = "SearchText";
            this.SearchText.Size = new System.Drawing.Size(328, 19);
            this.SearchText.TabIndex = 1;
            // 
            // btn_Fwd
            // 
            this.btn_Fwd.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Fwd.Location = new System.Drawing.Point(422, 53);
            this.btn_Fwd.Name = "btn_Fwd";
            this.btn_Fwd.Size = new System.Drawing.Size(100, 27);
            this.btn_Fwd.TabIndex = 2;
            this.btn_Fwd.Text = "下検索(&D)";
            this.btn_Fwd.UseVisualStyleBackColor = true;
            this.btn_Fwd.Click += new System.EventHandler(this.btn_Fwd_Click);
            // 
            // btn_Rev
            // 
            this.btn_Rev.Location = new System.Drawing.Point(422, 20);
            this.btn_Rev.Name = "btn_Rev";
            this.btn_Rev.Size = new System.Drawing.Size(100, 27);
            this.btn_Rev.TabIndex = 3;
            this.btn_Rev.Text = "上検索(&U)";
            this.btn_Rev.UseVisualStyleBackColor = true;
            this.btn_Rev.Click += new System.EventHandler(this.btn_Rev_Click);
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_close.Location = new System.Drawing.Point(422, 86);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(100, 27);
            this.btn_close.TabIndex = 4;
            this.btn_close.Text = "キャンセル(&C)";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // cb_AutoClose
            // 
            this.cb_AutoClose.AutoSize = true;
            this.cb_AutoClose.Location = new System.Drawing.Point(20, 55);
            this.cb_AutoClose.Name = "cb_AutoClose";
            this.cb_AutoClose.Size = new System.Drawing.Size(191, 16);
            this.cb_AutoClose.TabIndex = 5;
            this.cb_AutoClose.Text = "検索ダイアログを自動的に閉じる(&L)";
            this.cb_AutoClose.UseVisualStyleBackColor = true;
            // 
            // cb_ShowMessage
            // 
            this.cb_ShowMessage.AutoSize = true;
            this.cb_ShowMessage.Checked = true;
            this.cb_ShowMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_ShowMessage.Location = new System.Drawing.Point(20, 76);
            this.cb_ShowMessage.Name = "cb_ShowMessage";
            this.cb_ShowMessage.Size = new System.Drawing.Size(199, 16);
            this.cb_ShowMessage.TabIndex = 6;
            this.cb_ShowMessage.Text = "見つからない時にメッセージを表示(&M)";
            this.cb_ShowMessage.UseVisualStyleBackColor = true;
            // 
            // cb_RetCursor
            // 
            this.cb_RetCursor.AutoSize = true;
            this.cb_RetCursor.Location = new System.Drawing.Point(20, 98);
            this.cb_RetCursor.Name = "cb_RetCursor";
            this.cb_RetCursor.Size = new System.Drawing.Size(235, 16);
            this.cb_RetCursor.TabIndex = 7;
            this.cb_RetCursor.Text = "閉じるときに検索前位置へカーソルを戻す(&R)";
            this.cb_RetCursor.UseVisualStyleBackColor = true;
            this.cb_RetCursor.CheckedChanged += new System.EventHandler(this.cb_RetCursor_CheckedChanged);
            // 
            // Minovel_FindDialog
            // 
            this.AcceptButton = this.btn_Fwd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(534, 136);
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
            this.Name = "Minovel_FindDialog";
            this.Text = "検索";
            this.Activated += new System.EventHandler(this.Minovel_FindDialog_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Minovel_FindDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SearchText;
        private System.Windows.Forms.Button btn_Fwd;
        private System.Windows.Forms.Button btn_Rev;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.CheckBox cb_AutoClose;
        private System.Windows.Forms.CheckBox cb_ShowMessage;
        private System.Windows.Forms.CheckBox cb_RetCursor;
    }
}
