namespace CoordAltCorrect.Forms {
    partial class VectorColorConfigForm {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.ColorListBox = new System.Windows.Forms.ListBox();
            this.ChangeButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelButton_ = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ColorListBox
            // 
            this.ColorListBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.ColorListBox.ItemHeight = 20;
            this.ColorListBox.Location = new System.Drawing.Point(12, 12);
            this.ColorListBox.Name = "ColorListBox";
            this.ColorListBox.Size = new System.Drawing.Size(260, 124);
            this.ColorListBox.TabIndex = 0;
            this.ColorListBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.ColorListBox_DrawItem);
            this.ColorListBox.DoubleClick += new System.EventHandler(this.ChangeButton_Click);
            // 
            // ChangeButton
            // 
            this.ChangeButton.Location = new System.Drawing.Point(12, 145);
            this.ChangeButton.Name = "ChangeButton";
            this.ChangeButton.Size = new System.Drawing.Size(90, 23);
            this.ChangeButton.TabIndex = 1;
            this.ChangeButton.Text = "色の変更...";
            this.ChangeButton.UseVisualStyleBackColor = true;
            this.ChangeButton.Click += new System.EventHandler(this.ChangeButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(116, 180);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelButton_
            // 
            this.CancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton_.Location = new System.Drawing.Point(197, 180);
            this.CancelButton_.Name = "CancelButton_";
            this.CancelButton_.Size = new System.Drawing.Size(75, 23);
            this.CancelButton_.TabIndex = 3;
            this.CancelButton_.Text = "キャンセル";
            this.CancelButton_.UseVisualStyleBackColor = true;
            // 
            // VectorColorConfigForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelButton_;
            this.ClientSize = new System.Drawing.Size(284, 215);
            this.Controls.Add(this.CancelButton_);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ChangeButton);
            this.Controls.Add(this.ColorListBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VectorColorConfigForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ベクトルの色";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox ColorListBox;
        private System.Windows.Forms.Button ChangeButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CancelButton_;
    }
}
