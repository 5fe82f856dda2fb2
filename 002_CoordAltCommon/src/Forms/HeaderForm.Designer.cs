namespace CoordAltCommon.Forms {
    partial class HeaderForm {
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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() 
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.WorkDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.WorkTitleTextBox = new System.Windows.Forms.TextBox();
            this.ConductorTextBox = new System.Windows.Forms.TextBox();
            this.WorkerTextBox = new System.Windows.Forms.TextBox();
            this.TargetTextBox = new System.Windows.Forms.TextBox();
            this.DetailTextBox = new System.Windows.Forms.TextBox();
            this.WorkDateTimeTextBox = new System.Windows.Forms.TextBox();
            this.VersionTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ParamHeaderPanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.UpdateButton = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CloseButton = new System.Windows.Forms.Button();
            this.PatchJGDHeaderPanel = new System.Windows.Forms.Panel();
            this.PatchJGDHeaderTextBox = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ParamHeaderPanel.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PatchJGDHeaderPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "作業名";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "作業年月日";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "測量計画機関";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(1, 167);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "測量作業機関";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(1, 208);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "対象範囲";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(1, 263);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "説明";
            // 
            // WorkDateTimePicker
            // 
            this.WorkDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.WorkDateTimePicker.Location = new System.Drawing.Point(80, 84);
            this.WorkDateTimePicker.Name = "WorkDateTimePicker";
            this.WorkDateTimePicker.Size = new System.Drawing.Size(148, 19);
            this.WorkDateTimePicker.TabIndex = 3;
            this.WorkDateTimePicker.ValueChanged += new System.EventHandler(this.WorkDateTimePicker_ValueChanged);
            // 
            // WorkTitleTextBox
            // 
            this.WorkTitleTextBox.Location = new System.Drawing.Point(80, 41);
            this.WorkTitleTextBox.MaxLength = 150;
            this.WorkTitleTextBox.Name = "WorkTitleTextBox";
            this.WorkTitleTextBox.Size = new System.Drawing.Size(405, 19);
            this.WorkTitleTextBox.TabIndex = 2;
            // 
            // ConductorTextBox
            // 
            this.ConductorTextBox.Location = new System.Drawing.Point(80, 126);
            this.ConductorTextBox.MaxLength = 50;
            this.ConductorTextBox.Name = "ConductorTextBox";
            this.ConductorTextBox.Size = new System.Drawing.Size(302, 19);
            this.ConductorTextBox.TabIndex = 4;
            // 
            // WorkerTextBox
            // 
            this.WorkerTextBox.Location = new System.Drawing.Point(80, 167);
            this.WorkerTextBox.MaxLength = 50;
            this.WorkerTextBox.Name = "WorkerTextBox";
            this.WorkerTextBox.Size = new System.Drawing.Size(302, 19);
            this.WorkerTextBox.TabIndex = 5;
            // 
            // TargetTextBox
            // 
            this.TargetTextBox.Location = new System.Drawing.Point(80, 205);
            this.TargetTextBox.MaxLength = 350;
            this.TargetTextBox.Multiline = true;
            this.TargetTextBox.Name = "TargetTextBox";
            this.TargetTextBox.Size = new System.Drawing.Size(405, 43);
            this.TargetTextBox.TabIndex = 6;
            // 
            // DetailTextBox
            // 
            this.DetailTextBox.Location = new System.Drawing.Point(80, 263);
            this.DetailTextBox.MaxLength = 350;
            this.DetailTextBox.Multiline = true;
            this.DetailTextBox.Name = "DetailTextBox";
            this.DetailTextBox.Size = new System.Drawing.Size(405, 43);
            this.DetailTextBox.TabIndex = 7;
            // 
            // WorkDateTimeTextBox
            // 
            this.WorkDateTimeTextBox.Location = new System.Drawing.Point(80, 84);
            this.WorkDateTimeTextBox.Name = "WorkDateTimeTextBox";
            this.WorkDateTimeTextBox.ReadOnly = true;
            this.WorkDateTimeTextBox.Size = new System.Drawing.Size(147, 19);
            this.WorkDateTimeTextBox.TabIndex = 3;
            this.WorkDateTimeTextBox.TabStop = false;
            this.WorkDateTimeTextBox.Visible = false;
            // 
            // VersionTextBox
            // 
            this.VersionTextBox.Location = new System.Drawing.Point(80, 0);
            this.VersionTextBox.MaxLength = 50;
            this.VersionTextBox.Name = "VersionTextBox";
            this.VersionTextBox.Size = new System.Drawing.Size(147, 19);
            this.VersionTextBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "バージョン";
            // 
            // ParamHeaderPanel
            // 
            this.ParamHeaderPanel.Controls.Add(this.VersionTextBox);
            this.ParamHeaderPanel.Controls.Add(this.label7);
            this.ParamHeaderPanel.Controls.Add(this.DetailTextBox);
            this.ParamHeaderPanel.Controls.Add(this.WorkDateTimeTextBox);
            this.ParamHeaderPanel.Controls.Add(this.TargetTextBox);
            this.ParamHeaderPanel.Controls.Add(this.WorkerTextBox);
            this.ParamHeaderPanel.Controls.Add(this.WorkTitleTextBox);
            this.ParamHeaderPanel.Controls.Add(this.ConductorTextBox);
            this.ParamHeaderPanel.Controls.Add(this.WorkDateTimePicker);
            this.ParamHeaderPanel.Controls.Add(this.label6);
            this.ParamHeaderPanel.Controls.Add(this.label5);
            this.ParamHeaderPanel.Controls.Add(this.label4);
            this.ParamHeaderPanel.Controls.Add(this.label3);
            this.ParamHeaderPanel.Controls.Add(this.label2);
            this.ParamHeaderPanel.Controls.Add(this.label1);
            this.ParamHeaderPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ParamHeaderPanel.Location = new System.Drawing.Point(20, 20);
            this.ParamHeaderPanel.Name = "ParamHeaderPanel";
            this.ParamHeaderPanel.Size = new System.Drawing.Size(491, 320);
            this.ParamHeaderPanel.TabIndex = 11;
            this.ParamHeaderPanel.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.UpdateButton);
            this.panel2.Controls.Add(this.panel1);
            this.panel2.Controls.Add(this.CloseButton);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(20, 252);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(491, 28);
            this.panel2.TabIndex = 14;
            // 
            // UpdateButton
            // 
            this.UpdateButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.UpdateButton.Location = new System.Drawing.Point(344, 0);
            this.UpdateButton.Name = "UpdateButton";
            this.UpdateButton.Size = new System.Drawing.Size(66, 28);
            this.UpdateButton.TabIndex = 8;
            this.UpdateButton.Text = "更新";
            this.UpdateButton.UseVisualStyleBackColor = true;
            this.UpdateButton.Click += new System.EventHandler(this.UpdateButton_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(410, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(15, 28);
            this.panel1.TabIndex = 10;
            // 
            // CloseButton
            // 
            this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.CloseButton.Location = new System.Drawing.Point(425, 0);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(66, 28);
            this.CloseButton.TabIndex = 9;
            this.CloseButton.Text = "閉じる";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // PatchJGDHeaderPanel
            // 
            this.PatchJGDHeaderPanel.Controls.Add(this.PatchJGDHeaderTextBox);
            this.PatchJGDHeaderPanel.Controls.Add(this.panel3);
            this.PatchJGDHeaderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatchJGDHeaderPanel.Location = new System.Drawing.Point(20, 340);
            this.PatchJGDHeaderPanel.Name = "PatchJGDHeaderPanel";
            this.PatchJGDHeaderPanel.Size = new System.Drawing.Size(491, 0);
            this.PatchJGDHeaderPanel.TabIndex = 15;
            this.PatchJGDHeaderPanel.Visible = false;
            // 
            // PatchJGDHeaderTextBox
            // 
            this.PatchJGDHeaderTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatchJGDHeaderTextBox.Location = new System.Drawing.Point(0, 0);
            this.PatchJGDHeaderTextBox.Multiline = true;
            this.PatchJGDHeaderTextBox.Name = "PatchJGDHeaderTextBox";
            this.PatchJGDHeaderTextBox.ReadOnly = true;
            this.PatchJGDHeaderTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.PatchJGDHeaderTextBox.Size = new System.Drawing.Size(491, 0);
            this.PatchJGDHeaderTextBox.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, -16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(491, 16);
            this.panel3.TabIndex = 1;
            // 
            // HeaderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.CloseButton;
            this.ClientSize = new System.Drawing.Size(531, 300);
            this.Controls.Add(this.PatchJGDHeaderPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ParamHeaderPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HeaderForm";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ヘッダ情報";
            this.Load += new System.EventHandler(this.HeaderForm_Load);
            this.ParamHeaderPanel.ResumeLayout(false);
            this.ParamHeaderPanel.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.PatchJGDHeaderPanel.ResumeLayout(false);
            this.PatchJGDHeaderPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker WorkDateTimePicker;
        private System.Windows.Forms.TextBox WorkTitleTextBox;
        private System.Windows.Forms.TextBox ConductorTextBox;
        private System.Windows.Forms.TextBox WorkerTextBox;
        private System.Windows.Forms.TextBox TargetTextBox;
        private System.Windows.Forms.TextBox DetailTextBox;
        private System.Windows.Forms.TextBox WorkDateTimeTextBox;
        private System.Windows.Forms.TextBox VersionTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel ParamHeaderPanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button UpdateButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Panel PatchJGDHeaderPanel;
        private System.Windows.Forms.TextBox PatchJGDHeaderTextBox;
        private System.Windows.Forms.Panel panel3;

    }
}
