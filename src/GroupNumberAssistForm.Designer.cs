namespace PC_Link
{
    partial class GroupNumberAssistForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupNumberAssistForm));
            this.GroupNoList = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // GroupNoList
            // 
            resources.ApplyResources(this.GroupNoList, "GroupNoList");
            this.GroupNoList.FormattingEnabled = true;
            this.GroupNoList.Items.AddRange(new object[] {
            resources.GetString("GroupNoList.Items"),
            resources.GetString("GroupNoList.Items1"),
            resources.GetString("GroupNoList.Items2"),
            resources.GetString("GroupNoList.Items3"),
            resources.GetString("GroupNoList.Items4"),
            resources.GetString("GroupNoList.Items5"),
            resources.GetString("GroupNoList.Items6"),
            resources.GetString("GroupNoList.Items7"),
            resources.GetString("GroupNoList.Items8"),
            resources.GetString("GroupNoList.Items9"),
            resources.GetString("GroupNoList.Items10"),
            resources.GetString("GroupNoList.Items11"),
            resources.GetString("GroupNoList.Items12"),
            resources.GetString("GroupNoList.Items13")});
            this.GroupNoList.Name = "GroupNoList";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // OKBtn
            // 
            this.OKBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.OKBtn, "OKBtn");
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelBtn, "CancelBtn");
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // GroupNumberAssistForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.GroupNoList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GroupNumberAssistForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.GroupNumberAssistForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox GroupNoList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
    }
}
