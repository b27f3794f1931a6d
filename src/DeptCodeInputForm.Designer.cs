namespace PC_Link
{
    partial class DeptCodeInputForm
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
            this.TextLabel = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.CodeEdit = new CustomControl.Windows.Forms.CustomTextBox();
            this.SuspendLayout();
            // 
            // TextLabel
            // 
            this.TextLabel.AutoSize = true;
            this.TextLabel.Location = new System.Drawing.Point(14, 20);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.Size = new System.Drawing.Size(103, 12);
            this.TextLabel.TabIndex = 0;
            this.TextLabel.Text = "DEPT Code(&C):";
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(12, 60);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(100, 40);
            this.OKBtn.TabIndex = 2;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(132, 60);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(100, 40);
            this.CancelBtn.TabIndex = 3;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // CodeEdit
            // 
            this.CodeEdit.DecimalPlace = 0;
            this.CodeEdit.Location = new System.Drawing.Point(14, 35);
            this.CodeEdit.MaxLength = 2;
            this.CodeEdit.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.CodeEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CodeEdit.Name = "CodeEdit";
            this.CodeEdit.Size = new System.Drawing.Size(220, 19);
            this.CodeEdit.TabIndex = 1;
            this.CodeEdit.Text = "1";
            this.CodeEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CodeEdit.UsedLimit = true;
            this.CodeEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CodeEdit.TextChanged += new System.EventHandler(this.CodeEdit_TextChanged);
            // 
            // DeptCodeInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 108);
            this.Controls.Add(this.CodeEdit);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.TextLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeptCodeInputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enter DEPT Code";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label TextLabel;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
        private CustomControl.Windows.Forms.CustomTextBox CodeEdit;
    }
}
