namespace PC_Link
{
    partial class AboutForm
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
            this.AboutTitleLabel = new System.Windows.Forms.Label();
            this.AboutCopyRightLabel = new System.Windows.Forms.Label();
            this.AboutVerLabel = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // AboutTitleLabel
            // 
            this.AboutTitleLabel.AutoSize = true;
            this.AboutTitleLabel.Font = new System.Drawing.Font("MS UI Gothic", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AboutTitleLabel.Location = new System.Drawing.Point(28, 29);
            this.AboutTitleLabel.Name = "AboutTitleLabel";
            this.AboutTitleLabel.Size = new System.Drawing.Size(321, 24);
            this.AboutTitleLabel.TabIndex = 0;
            this.AboutTitleLabel.Text = "PC-LINK for ER-A411/A421";
            // 
            // AboutCopyRightLabel
            // 
            this.AboutCopyRightLabel.AutoSize = true;
            this.AboutCopyRightLabel.Location = new System.Drawing.Point(95, 88);
            this.AboutCopyRightLabel.Name = "AboutCopyRightLabel";
            this.AboutCopyRightLabel.Size = new System.Drawing.Size(221, 12);
            this.AboutCopyRightLabel.TabIndex = 1;
            this.AboutCopyRightLabel.Text = "Copyright @ 2014 Northwind Works";
            // 
            // AboutVerLabel
            // 
            this.AboutVerLabel.AutoSize = true;
            this.AboutVerLabel.Location = new System.Drawing.Point(95, 67);
            this.AboutVerLabel.Name = "AboutVerLabel";
            this.AboutVerLabel.Size = new System.Drawing.Size(78, 12);
            this.AboutVerLabel.TabIndex = 2;
            this.AboutVerLabel.Text = "Version 1.0.0.0";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(160, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(61, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 150);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.AboutVerLabel);
            this.Controls.Add(this.AboutCopyRightLabel);
            this.Controls.Add(this.AboutTitleLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About PC-LINK for ER-A411/A421";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label AboutTitleLabel;
        private System.Windows.Forms.Label AboutCopyRightLabel;
        private System.Windows.Forms.Label AboutVerLabel;
        private System.Windows.Forms.Button button1;
    }
}
