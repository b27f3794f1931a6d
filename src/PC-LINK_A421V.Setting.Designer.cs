namespace PC_Link
{
    partial class SettingForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.DataFolderEdit = new System.Windows.Forms.TextBox();
            this.DataFolderSelectBtn = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PortNumComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DuplexComboBox = new System.Windows.Forms.ComboBox();
            this.BaudRateComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DataFolderSelectDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.OKBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PassWord = new CustomControl.Windows.Forms.CustomTextBox();
            this.TerminalNoEdit = new CustomControl.Windows.Forms.CustomTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PluPrice3Btn = new System.Windows.Forms.RadioButton();
            this.PluPrice1Btn = new System.Windows.Forms.RadioButton();
            this.PluPrice2Btn = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CountryEuBtn = new System.Windows.Forms.RadioButton();
            this.CountryOthersBtn = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataFolderEdit
            // 
            this.DataFolderEdit.Location = new System.Drawing.Point(20, 18);
            this.DataFolderEdit.MaxLength = 259;
            this.DataFolderEdit.Name = "DataFolderEdit";
            this.DataFolderEdit.Size = new System.Drawing.Size(242, 19);
            this.DataFolderEdit.TabIndex = 1;
            this.DataFolderEdit.TextChanged += new System.EventHandler(this.DataFolderEdit_TextChanged);
            // 
            // DataFolderSelectBtn
            // 
            this.DataFolderSelectBtn.Location = new System.Drawing.Point(181, 43);
            this.DataFolderSelectBtn.Name = "DataFolderSelectBtn";
            this.DataFolderSelectBtn.Size = new System.Drawing.Size(81, 19);
            this.DataFolderSelectBtn.TabIndex = 2;
            this.DataFolderSelectBtn.Text = "Select(&S)...";
            this.DataFolderSelectBtn.UseVisualStyleBackColor = true;
            this.DataFolderSelectBtn.Click += new System.EventHandler(this.DataFolderSelectBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PortNumComboBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.DuplexComboBox);
            this.groupBox1.Controls.Add(this.BaudRateComboBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(12, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(279, 125);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "RS232C";
            // 
            // PortNumComboBox
            // 
            this.PortNumComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PortNumComboBox.FormattingEnabled = true;
            this.PortNumComboBox.Location = new System.Drawing.Point(114, 23);
            this.PortNumComboBox.Name = "PortNumComboBox";
            this.PortNumComboBox.Size = new System.Drawing.Size(76, 20);
            this.PortNumComboBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "Duplex(&D):";
            this.label6.Visible = false;
            // 
            // DuplexComboBox
            // 
            this.DuplexComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DuplexComboBox.FormattingEnabled = true;
            this.DuplexComboBox.Location = new System.Drawing.Point(114, 90);
            this.DuplexComboBox.Name = "DuplexComboBox";
            this.DuplexComboBox.Size = new System.Drawing.Size(76, 20);
            this.DuplexComboBox.TabIndex = 5;
            this.DuplexComboBox.Visible = false;
            // 
            // BaudRateComboBox
            // 
            this.BaudRateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BaudRateComboBox.FormattingEnabled = true;
            this.BaudRateComboBox.Location = new System.Drawing.Point(114, 56);
            this.BaudRateComboBox.Name = "BaudRateComboBox";
            this.BaudRateComboBox.Size = new System.Drawing.Size(76, 20);
            this.BaudRateComboBox.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "Baud Rate(&B):";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(86, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "Port Number(&P):";
            // 
            // OKBtn
            // 
            this.OKBtn.Location = new System.Drawing.Point(65, 406);
            this.OKBtn.Name = "OKBtn";
            this.OKBtn.Size = new System.Drawing.Size(73, 26);
            this.OKBtn.TabIndex = 5;
            this.OKBtn.Text = "OK";
            this.OKBtn.UseVisualStyleBackColor = true;
            this.OKBtn.Click += new System.EventHandler(this.OKBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(171, 406);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(73, 26);
            this.CancelBtn.TabIndex = 6;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DataFolderSelectBtn);
            this.groupBox2.Controls.Add(this.DataFolderEdit);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(279, 71);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data Folder(&F):";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Terminal No.(&T):";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.PassWord);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.TerminalNoEdit);
            this.groupBox5.Location = new System.Drawing.Point(12, 220);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(279, 78);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ECR";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "Password(&W):";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // PassWord
            // 
            this.PassWord.DecimalPlace = 0;
            this.PassWord.Location = new System.Drawing.Point(180, 44);
            this.PassWord.MaxLength = 4;
            this.PassWord.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.PassWord.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PassWord.Name = "PassWord";
            this.PassWord.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.PassWord.Size = new System.Drawing.Size(63, 19);
            this.PassWord.TabIndex = 3;
            this.PassWord.Text = "0";
            this.PassWord.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.PassWord.UsedLimit = true;
            this.PassWord.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PassWord.ZeroSuppressDegit = 4;
            this.PassWord.Validating += new System.ComponentModel.CancelEventHandler(this.PassWord_Validating);
            // 
            // TerminalNoEdit
            // 
            this.TerminalNoEdit.DecimalPlace = 0;
            this.TerminalNoEdit.Location = new System.Drawing.Point(180, 16);
            this.TerminalNoEdit.MaxLength = 6;
            this.TerminalNoEdit.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.TerminalNoEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TerminalNoEdit.Name = "TerminalNoEdit";
            this.TerminalNoEdit.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.TerminalNoEdit.Size = new System.Drawing.Size(63, 19);
            this.TerminalNoEdit.TabIndex = 1;
            this.TerminalNoEdit.Text = "1";
            this.TerminalNoEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TerminalNoEdit.UsedLimit = true;
            this.TerminalNoEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.TerminalNoEdit.Validating += new System.ComponentModel.CancelEventHandler(this.TerminalNoEdit_Validating);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(14, 299);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(276, 40);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "PLU/EAN";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PluPrice3Btn);
            this.panel1.Controls.Add(this.PluPrice1Btn);
            this.panel1.Controls.Add(this.PluPrice2Btn);
            this.panel1.Location = new System.Drawing.Point(96, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 29);
            this.panel1.TabIndex = 8;
            // 
            // PluPrice3Btn
            // 
            this.PluPrice3Btn.AutoSize = true;
            this.PluPrice3Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PluPrice3Btn.Location = new System.Drawing.Point(99, 6);
            this.PluPrice3Btn.Name = "PluPrice3Btn";
            this.PluPrice3Btn.Size = new System.Drawing.Size(29, 16);
            this.PluPrice3Btn.TabIndex = 2;
            this.PluPrice3Btn.Text = "3";
            this.PluPrice3Btn.UseVisualStyleBackColor = true;
            // 
            // PluPrice1Btn
            // 
            this.PluPrice1Btn.AutoSize = true;
            this.PluPrice1Btn.Checked = true;
            this.PluPrice1Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PluPrice1Btn.Location = new System.Drawing.Point(29, 5);
            this.PluPrice1Btn.Name = "PluPrice1Btn";
            this.PluPrice1Btn.Size = new System.Drawing.Size(29, 16);
            this.PluPrice1Btn.TabIndex = 0;
            this.PluPrice1Btn.TabStop = true;
            this.PluPrice1Btn.Text = "1";
            this.PluPrice1Btn.UseVisualStyleBackColor = true;
            // 
            // PluPrice2Btn
            // 
            this.PluPrice2Btn.AutoSize = true;
            this.PluPrice2Btn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PluPrice2Btn.Location = new System.Drawing.Point(64, 5);
            this.PluPrice2Btn.Name = "PluPrice2Btn";
            this.PluPrice2Btn.Size = new System.Drawing.Size(29, 16);
            this.PluPrice2Btn.TabIndex = 1;
            this.PluPrice2Btn.Text = "2";
            this.PluPrice2Btn.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "PLU Price(&C):";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Location = new System.Drawing.Point(13, 346);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(276, 40);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "DEPT.PLU/EAN";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.CountryEuBtn);
            this.panel2.Controls.Add(this.CountryOthersBtn);
            this.panel2.Location = new System.Drawing.Point(138, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(132, 29);
            this.panel2.TabIndex = 8;
            // 
            // CountryEuBtn
            // 
            this.CountryEuBtn.AutoSize = true;
            this.CountryEuBtn.Checked = true;
            this.CountryEuBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CountryEuBtn.Location = new System.Drawing.Point(21, 5);
            this.CountryEuBtn.Name = "CountryEuBtn";
            this.CountryEuBtn.Size = new System.Drawing.Size(38, 16);
            this.CountryEuBtn.TabIndex = 0;
            this.CountryEuBtn.TabStop = true;
            this.CountryEuBtn.Text = "EU";
            this.CountryEuBtn.UseVisualStyleBackColor = true;
            // 
            // CountryOthersBtn
            // 
            this.CountryOthersBtn.AutoSize = true;
            this.CountryOthersBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CountryOthersBtn.Location = new System.Drawing.Point(69, 5);
            this.CountryOthersBtn.Name = "CountryOthersBtn";
            this.CountryOthersBtn.Size = new System.Drawing.Size(57, 16);
            this.CountryOthersBtn.TabIndex = 1;
            this.CountryOthersBtn.Text = "Others";
            this.CountryOthersBtn.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "Cuntry selection(&S):";
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 456);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.OKBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox DataFolderEdit;
        private System.Windows.Forms.Button DataFolderSelectBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox DuplexComboBox;
        private System.Windows.Forms.ComboBox BaudRateComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox PortNumComboBox;
        private System.Windows.Forms.FolderBrowserDialog DataFolderSelectDialog;
        private System.Windows.Forms.Button OKBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private CustomControl.Windows.Forms.CustomTextBox TerminalNoEdit;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label1;
        private CustomControl.Windows.Forms.CustomTextBox PassWord;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton PluPrice3Btn;
        private System.Windows.Forms.RadioButton PluPrice1Btn;
        private System.Windows.Forms.RadioButton PluPrice2Btn;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton CountryEuBtn;
        private System.Windows.Forms.RadioButton CountryOthersBtn;
        private System.Windows.Forms.Label label7;
    }
}
