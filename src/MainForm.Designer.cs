namespace PC_Link
{
    partial class MainForm {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.PluEanTextEdit = new System.Windows.Forms.TextBox();
            this.menuTop_Exec = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Receive = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_SelectAndSend = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTop_File = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_ExportImport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Setting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.BackupBtn = new System.Windows.Forms.Button();
            this.TaxNoBox = new System.Windows.Forms.Label();
            this.DeptCodeNextBtn = new System.Windows.Forms.Button();
            this.DeptCodePrevBtn = new System.Windows.Forms.Button();
            this.OperationSelectTabCtrl = new System.Windows.Forms.TabControl();
            this.DeptTab = new System.Windows.Forms.TabPage();
            this.DeptList = new System.Windows.Forms.ListView();
            this.columnHeaderCode = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderText = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPrice = new System.Windows.Forms.ColumnHeader();
            this.DeptRecordMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxmenu_DeptNewRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxmenu_DeptDeleteRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DeptKpGBox = new System.Windows.Forms.GroupBox();
            this.DeptReceiptTypeLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DeptReceiptTypeSingleBtn = new System.Windows.Forms.RadioButton();
            this.DeptReceiptTypeDoubleBtn = new System.Windows.Forms.RadioButton();
            this.DeptKp2Label = new System.Windows.Forms.Label();
            this.DeptKp1Label = new System.Windows.Forms.Label();
            this.DeptKp2ChkBox = new System.Windows.Forms.CheckBox();
            this.DeptKp1ChkBox = new System.Windows.Forms.CheckBox();
            this.DeptTextGBox = new System.Windows.Forms.GroupBox();
            this.DeptTextEdit = new System.Windows.Forms.TextBox();
            this.DeptTaxableGBox = new System.Windows.Forms.GroupBox();
            this.DeptTax6ChkBox = new System.Windows.Forms.CheckBox();
            this.DeptTax5ChkBox = new System.Windows.Forms.CheckBox();
            this.DeptTax4ChkBox = new System.Windows.Forms.CheckBox();
            this.DeptTax3ChkBox = new System.Windows.Forms.CheckBox();
            this.DeptTax2ChkBox = new System.Windows.Forms.CheckBox();
            this.DeptTax1ChkBox = new System.Windows.Forms.CheckBox();
            this.DeptCodeSetBtn = new System.Windows.Forms.Button();
            this.DeptProgramGBox = new System.Windows.Forms.GroupBox();
            this.DeptScaleLabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.DeptScaleCompulsoryBtn = new System.Windows.Forms.RadioButton();
            this.DeptScaleInhibitBtn = new System.Windows.Forms.RadioButton();
            this.DeptVmapNoLabel = new System.Windows.Forms.Label();
            this.DeptVmapNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.DeptCommissionNoLabel = new System.Windows.Forms.Label();
            this.DeptCommissionNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.DeptPrintonClerkReportChkBox = new System.Windows.Forms.CheckBox();
            this.DeptPrintonClerkReportLabel = new System.Windows.Forms.Label();
            this.DeptAgeVerificationChkBox = new System.Windows.Forms.CheckBox();
            this.DeptAgeVerificationLabel = new System.Windows.Forms.Label();
            this.DeptGroupNoListBtn = new System.Windows.Forms.Button();
            this.DeptAmountETOpenChkBox = new System.Windows.Forms.CheckBox();
            this.DeptAmountETPresetChkBox = new System.Windows.Forms.CheckBox();
            this.DeptGroupNoLabel = new System.Windows.Forms.Label();
            this.DeptHaloLabel = new System.Windows.Forms.Label();
            this.DeptAmountETLabel = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.DeptSalesTypeSifBtn = new System.Windows.Forms.RadioButton();
            this.DeptSalesTypeNormalBtn = new System.Windows.Forms.RadioButton();
            this.DeptSalesTypeSicsBtn = new System.Windows.Forms.RadioButton();
            this.DeptSalesTypeLabel = new System.Windows.Forms.Label();
            this.DeptPriceGBox = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DeptSendBtn = new System.Windows.Forms.Button();
            this.DeptReceiveBtn = new System.Windows.Forms.Button();
            this.PluEanTab = new System.Windows.Forms.TabPage();
            this.PluEanList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.PluRecordMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctxmenu_PluEanSend = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ctxmenu_PluEanNewRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxmenu_PluEanDeleteRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.PluEanPanel = new System.Windows.Forms.Panel();
            this.PluEanKpGBox = new System.Windows.Forms.GroupBox();
            this.PluEanKp2Label = new System.Windows.Forms.Label();
            this.PluEanKp1Label = new System.Windows.Forms.Label();
            this.PluEanKp2ChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanKp1ChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanTaxableGBox = new System.Windows.Forms.GroupBox();
            this.PluEanTax6ChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanTax5ChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanTax4ChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanTax3ChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanTax2ChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanTax1ChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanCodeNextBtn = new System.Windows.Forms.Button();
            this.PluEanCodePrevBtn = new System.Windows.Forms.Button();
            this.PluEanCodeSetBtn = new System.Windows.Forms.Button();
            this.PluEanProgramGBox = new System.Windows.Forms.GroupBox();
            this.PluEanCondimentPnl = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.PluEanCondimentEntryCompulsoryBtn = new System.Windows.Forms.RadioButton();
            this.PluEanCondimentEntryNotCompulsoryBtn = new System.Windows.Forms.RadioButton();
            this.PluEanCondimentEntryLabel = new System.Windows.Forms.Label();
            this.PluEanCondimentTypePluChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanCondimentTypePluLabel = new System.Windows.Forms.Label();
            this.PluEanCondimentTableNoLabel = new System.Windows.Forms.Label();
            this.PluEanCondimentTableNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.PluEanGroupNoLabel = new System.Windows.Forms.Label();
            this.PluEanGroupNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.PluEanScaleLabel = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.PluEanScaleCompulsoryBtn = new System.Windows.Forms.RadioButton();
            this.PluEanScaleInhibitBtn = new System.Windows.Forms.RadioButton();
            this.PluEanBaseQtyLabel = new System.Windows.Forms.Label();
            this.PluEanBaseQtyNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.PluEanCommissionNoLabel = new System.Windows.Forms.Label();
            this.PluEanCommissionNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.PluEanPluTypeBox = new System.Windows.Forms.GroupBox();
            this.PluEanTableNoNumUpDown = new System.Windows.Forms.NumericUpDown();
            this.PluPnlBox = new System.Windows.Forms.Panel();
            this.PluEanPLUTypeSetPluBtn = new System.Windows.Forms.RadioButton();
            this.PluEanPLUTypeNormalBtn = new System.Windows.Forms.RadioButton();
            this.PluEanPLUTypeLinkPluBtn = new System.Windows.Forms.RadioButton();
            this.PluEanTableNoLabel = new System.Windows.Forms.Label();
            this.PluEanAgeVerificationChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanAgeVerificationLabel = new System.Windows.Forms.Label();
            this.PluEanAutoDelZ1ChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanAutoDelZ1Label = new System.Windows.Forms.Label();
            this.PluEanAmountETOpenChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanAmountETPresetChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanAmountETLabel = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.PluEanTextGBox = new System.Windows.Forms.GroupBox();
            this.PluEanPriceGBox = new System.Windows.Forms.GroupBox();
            this.PluEanMinusChkBox = new System.Windows.Forms.CheckBox();
            this.PluEanPrice3Label = new System.Windows.Forms.Label();
            this.PluEanPrice2Label = new System.Windows.Forms.Label();
            this.PluEanPrice1Label = new System.Windows.Forms.Label();
            this.PluEanSendBtn = new System.Windows.Forms.Button();
            this.PluEanReceiveBtn = new System.Windows.Forms.Button();
            this.PluEanCodeSetLabel = new System.Windows.Forms.Label();
            this.LogoTab = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LogoImageFile2SelectBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.LogoImageFile2Edit = new System.Windows.Forms.TextBox();
            this.LogoImage2ImageBox = new System.Windows.Forms.PictureBox();
            this.LogoSendBtn = new System.Windows.Forms.Button();
            this.LogoInfoBox = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.LogoImageFile1SelectBtn = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.LogoImageFile1Edit = new System.Windows.Forms.TextBox();
            this.LogoImage1ImageBox = new System.Windows.Forms.PictureBox();
            this.LogoTextTab = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.LogoTextSendBtn = new System.Windows.Forms.Button();
            this.LogoTextReceiveBtn = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.TaxTab = new System.Windows.Forms.TabPage();
            this.TaxList = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.TaxSendBtn = new System.Windows.Forms.Button();
            this.TaxReceiveBtn = new System.Windows.Forms.Button();
            this.TaxNextBtn = new System.Windows.Forms.Button();
            this.TaxPrevBtn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.TaxLowerLimitGBox = new System.Windows.Forms.GroupBox();
            this.TaxRateGBox = new System.Windows.Forms.GroupBox();
            this.TaxRateMinusChkBox = new System.Windows.Forms.CheckBox();
            this.VatIdTab = new System.Windows.Forms.TabPage();
            this.VatIdInfoBox = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.VatIdSendBtn = new System.Windows.Forms.Button();
            this.VatIdReceiveBtn = new System.Windows.Forms.Button();
            this.AllRamTab = new System.Windows.Forms.TabPage();
            this.AllRamInfoBox = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.RestoreFileSelectBtn = new System.Windows.Forms.Button();
            this.RestoreFileEdit = new System.Windows.Forms.TextBox();
            this.RestoreBtn = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.BackupFileSelectBtn = new System.Windows.Forms.Button();
            this.BackupFileEdit = new System.Windows.Forms.TextBox();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.menuTop_Record = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_NewRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_DeleteRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTop_About = new System.Windows.Forms.ToolStripMenuItem();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.label22 = new System.Windows.Forms.Label();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.maskedTextBox3 = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.radioButton13 = new System.Windows.Forms.RadioButton();
            this.radioButton14 = new System.Windows.Forms.RadioButton();
            this.radioButton15 = new System.Windows.Forms.RadioButton();
            this.radioButton16 = new System.Windows.Forms.RadioButton();
            this.radioButton17 = new System.Windows.Forms.RadioButton();
            this.radioButton18 = new System.Windows.Forms.RadioButton();
            this.radioButton19 = new System.Windows.Forms.RadioButton();
            this.radioButton20 = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox4 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.maskedTextBox5 = new System.Windows.Forms.MaskedTextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioButton25 = new System.Windows.Forms.RadioButton();
            this.radioButton26 = new System.Windows.Forms.RadioButton();
            this.radioButton27 = new System.Windows.Forms.RadioButton();
            this.radioButton28 = new System.Windows.Forms.RadioButton();
            this.label34 = new System.Windows.Forms.Label();
            this.radioButton29 = new System.Windows.Forms.RadioButton();
            this.radioButton30 = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.radioButton31 = new System.Windows.Forms.RadioButton();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.maskedTextBox6 = new System.Windows.Forms.MaskedTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.radioButton32 = new System.Windows.Forms.RadioButton();
            this.radioButton33 = new System.Windows.Forms.RadioButton();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.radioButton34 = new System.Windows.Forms.RadioButton();
            this.radioButton35 = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.radioButton36 = new System.Windows.Forms.RadioButton();
            this.radioButton37 = new System.Windows.Forms.RadioButton();
            this.radioButton38 = new System.Windows.Forms.RadioButton();
            this.radioButton39 = new System.Windows.Forms.RadioButton();
            this.radioButton40 = new System.Windows.Forms.RadioButton();
            this.radioButton41 = new System.Windows.Forms.RadioButton();
            this.radioButton42 = new System.Windows.Forms.RadioButton();
            this.radioButton43 = new System.Windows.Forms.RadioButton();
            this.radioButton44 = new System.Windows.Forms.RadioButton();
            this.radioButton45 = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox7 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.maskedTextBox8 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.radioButton46 = new System.Windows.Forms.RadioButton();
            this.radioButton47 = new System.Windows.Forms.RadioButton();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.radioButton48 = new System.Windows.Forms.RadioButton();
            this.radioButton49 = new System.Windows.Forms.RadioButton();
            this.label48 = new System.Windows.Forms.Label();
            this.maskedTextBox9 = new System.Windows.Forms.MaskedTextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox10 = new System.Windows.Forms.MaskedTextBox();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label52 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button16 = new System.Windows.Forms.Button();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.button17 = new System.Windows.Forms.Button();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.button18 = new System.Windows.Forms.Button();
            this.DataFolderSelectDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.LogoFileSelectDialog = new System.Windows.Forms.OpenFileDialog();
            this.BackupFileSelectDialog = new System.Windows.Forms.OpenFileDialog();
            this.RestoreFileSelectDialog = new System.Windows.Forms.OpenFileDialog();
            this.DeptGroupNoEdit = new CustomControl.Windows.Forms.CustomTextBox();
            this.DeptHaloColumnEdit = new CustomControl.Windows.Forms.CustomTextBox();
            this.DeptPriceEdit = new CustomControl.Windows.Forms.CustomTextBox();
            this.PluEanDeptNoEdit = new CustomControl.Windows.Forms.CustomTextBox();
            this.PluEanPrice3Edit = new CustomControl.Windows.Forms.CustomTextBox();
            this.PluEanPrice2Edit = new CustomControl.Windows.Forms.CustomTextBox();
            this.PluEanPrice1Edit = new CustomControl.Windows.Forms.CustomTextBox();
            this.LogoTextBox = new CustomControl.Windows.Forms.CustomMultiTextBox();
            this.TaxLowerLimitEdit = new CustomControl.Windows.Forms.CustomTextBox();
            this.TaxRateEdit = new CustomControl.Windows.Forms.CustomTextBox();
            this.VatIdEdit = new CustomControl.Windows.Forms.CustomTextBox();
            this.OperationSelectTabCtrl.SuspendLayout();
            this.DeptTab.SuspendLayout();
            this.DeptRecordMenu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.DeptKpGBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.DeptTextGBox.SuspendLayout();
            this.DeptTaxableGBox.SuspendLayout();
            this.DeptProgramGBox.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeptVmapNoNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeptCommissionNoNumUpDown)).BeginInit();
            this.panel5.SuspendLayout();
            this.DeptPriceGBox.SuspendLayout();
            this.PluEanTab.SuspendLayout();
            this.PluRecordMenu.SuspendLayout();
            this.PluEanPanel.SuspendLayout();
            this.PluEanKpGBox.SuspendLayout();
            this.PluEanTaxableGBox.SuspendLayout();
            this.PluEanProgramGBox.SuspendLayout();
            this.PluEanCondimentPnl.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanCondimentTableNoNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanGroupNoNumUpDown)).BeginInit();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanBaseQtyNumUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanCommissionNoNumUpDown)).BeginInit();
            this.PluEanPluTypeBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanTableNoNumUpDown)).BeginInit();
            this.PluPnlBox.SuspendLayout();
            this.PluEanTextGBox.SuspendLayout();
            this.PluEanPriceGBox.SuspendLayout();
            this.LogoTab.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoImage2ImageBox)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoImage1ImageBox)).BeginInit();
            this.LogoTextTab.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.TaxTab.SuspendLayout();
            this.panel3.SuspendLayout();
            this.TaxLowerLimitGBox.SuspendLayout();
            this.TaxRateGBox.SuspendLayout();
            this.VatIdTab.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.AllRamTab.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.MainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.SuspendLayout();
            // 
            // PluEanTextEdit
            // 
            resources.ApplyResources(this.PluEanTextEdit, "PluEanTextEdit");
            this.PluEanTextEdit.Name = "PluEanTextEdit";
            this.PluEanTextEdit.Leave += new System.EventHandler(this.PluEanTextEdit_Leave);
            // 
            // menuTop_Exec
            // 
            this.menuTop_Exec.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Receive,
            this.menu_SelectAndSend});
            this.menuTop_Exec.Name = "menuTop_Exec";
            resources.ApplyResources(this.menuTop_Exec, "menuTop_Exec");
            this.menuTop_Exec.DropDownOpening += new System.EventHandler(this.menuTop_Exec_DropDownOpening);
            // 
            // menu_Receive
            // 
            this.menu_Receive.Name = "menu_Receive";
            resources.ApplyResources(this.menu_Receive, "menu_Receive");
            this.menu_Receive.Click += new System.EventHandler(this.menu_Receive_Click);
            // 
            // menu_SelectAndSend
            // 
            this.menu_SelectAndSend.Name = "menu_SelectAndSend";
            resources.ApplyResources(this.menu_SelectAndSend, "menu_SelectAndSend");
            this.menu_SelectAndSend.Click += new System.EventHandler(this.menu_SelectAndSend_Click);
            // 
            // menuTop_File
            // 
            this.menuTop_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Open,
            this.menu_ExportImport,
            this.toolStripSeparator3,
            this.menu_Setting,
            this.toolStripSeparator2,
            this.menu_Exit});
            this.menuTop_File.Name = "menuTop_File";
            resources.ApplyResources(this.menuTop_File, "menuTop_File");
            this.menuTop_File.DropDownOpening += new System.EventHandler(this.menuTop_File_DropDownOpening);
            // 
            // menu_Open
            // 
            this.menu_Open.Name = "menu_Open";
            resources.ApplyResources(this.menu_Open, "menu_Open");
            this.menu_Open.Click += new System.EventHandler(this.menu_Open_Click);
            // 
            // menu_ExportImport
            // 
            this.menu_ExportImport.Name = "menu_ExportImport";
            resources.ApplyResources(this.menu_ExportImport, "menu_ExportImport");
            this.menu_ExportImport.Click += new System.EventHandler(this.menu_ExportImport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // menu_Setting
            // 
            this.menu_Setting.Name = "menu_Setting";
            resources.ApplyResources(this.menu_Setting, "menu_Setting");
            this.menu_Setting.Click += new System.EventHandler(this.menu_Setting_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // menu_Exit
            // 
            this.menu_Exit.Name = "menu_Exit";
            resources.ApplyResources(this.menu_Exit, "menu_Exit");
            this.menu_Exit.Click += new System.EventHandler(this.menu_Exit_Click);
            // 
            // BackupBtn
            // 
            resources.ApplyResources(this.BackupBtn, "BackupBtn");
            this.BackupBtn.Name = "BackupBtn";
            this.BackupBtn.UseVisualStyleBackColor = true;
            this.BackupBtn.Click += new System.EventHandler(this.BackupBtn_Click);
            // 
            // TaxNoBox
            // 
            this.TaxNoBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.TaxNoBox, "TaxNoBox");
            this.TaxNoBox.Name = "TaxNoBox";
            // 
            // DeptCodeNextBtn
            // 
            resources.ApplyResources(this.DeptCodeNextBtn, "DeptCodeNextBtn");
            this.DeptCodeNextBtn.Name = "DeptCodeNextBtn";
            this.DeptCodeNextBtn.UseVisualStyleBackColor = true;
            this.DeptCodeNextBtn.Click += new System.EventHandler(this.DeptCodeNextBtn_Click);
            // 
            // DeptCodePrevBtn
            // 
            resources.ApplyResources(this.DeptCodePrevBtn, "DeptCodePrevBtn");
            this.DeptCodePrevBtn.Name = "DeptCodePrevBtn";
            this.DeptCodePrevBtn.UseVisualStyleBackColor = true;
            this.DeptCodePrevBtn.Click += new System.EventHandler(this.DeptCodePrevBtn_Click);
            // 
            // OperationSelectTabCtrl
            // 
            this.OperationSelectTabCtrl.Controls.Add(this.DeptTab);
            this.OperationSelectTabCtrl.Controls.Add(this.PluEanTab);
            this.OperationSelectTabCtrl.Controls.Add(this.LogoTab);
            this.OperationSelectTabCtrl.Controls.Add(this.LogoTextTab);
            this.OperationSelectTabCtrl.Controls.Add(this.TaxTab);
            this.OperationSelectTabCtrl.Controls.Add(this.VatIdTab);
            this.OperationSelectTabCtrl.Controls.Add(this.AllRamTab);
            resources.ApplyResources(this.OperationSelectTabCtrl, "OperationSelectTabCtrl");
            this.OperationSelectTabCtrl.Name = "OperationSelectTabCtrl";
            this.OperationSelectTabCtrl.SelectedIndex = 0;
            this.OperationSelectTabCtrl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.OperationSelectTabCtrl_Deselecting);
            this.OperationSelectTabCtrl.SelectedIndexChanged += new System.EventHandler(this.OperationSelectTabCtrl_SelectedIndexChanged);
            // 
            // DeptTab
            // 
            this.DeptTab.Controls.Add(this.DeptList);
            this.DeptTab.Controls.Add(this.panel1);
            resources.ApplyResources(this.DeptTab, "DeptTab");
            this.DeptTab.Name = "DeptTab";
            this.DeptTab.UseVisualStyleBackColor = true;
            // 
            // DeptList
            // 
            this.DeptList.AutoArrange = false;
            this.DeptList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderCode,
            this.columnHeaderText,
            this.columnHeaderPrice});
            this.DeptList.ContextMenuStrip = this.DeptRecordMenu;
            resources.ApplyResources(this.DeptList, "DeptList");
            this.DeptList.FullRowSelect = true;
            this.DeptList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.DeptList.HideSelection = false;
            this.DeptList.MultiSelect = false;
            this.DeptList.Name = "DeptList";
            this.DeptList.UseCompatibleStateImageBehavior = false;
            this.DeptList.View = System.Windows.Forms.View.Details;
            this.DeptList.SelectedIndexChanged += new System.EventHandler(this.DeptList_SelectedIndexChanged);
            this.DeptList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.DeptList_ItemSelectionChanged);
            // 
            // columnHeaderCode
            // 
            resources.ApplyResources(this.columnHeaderCode, "columnHeaderCode");
            // 
            // columnHeaderText
            // 
            resources.ApplyResources(this.columnHeaderText, "columnHeaderText");
            // 
            // columnHeaderPrice
            // 
            resources.ApplyResources(this.columnHeaderPrice, "columnHeaderPrice");
            // 
            // DeptRecordMenu
            // 
            this.DeptRecordMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxmenu_DeptNewRecord,
            this.ctxmenu_DeptDeleteRecord});
            this.DeptRecordMenu.Name = "DeptRecordMenu";
            resources.ApplyResources(this.DeptRecordMenu, "DeptRecordMenu");
            this.DeptRecordMenu.Opening += new System.ComponentModel.CancelEventHandler(this.DeptRecordMenu_Opening);
            // 
            // ctxmenu_DeptNewRecord
            // 
            this.ctxmenu_DeptNewRecord.Name = "ctxmenu_DeptNewRecord";
            resources.ApplyResources(this.ctxmenu_DeptNewRecord, "ctxmenu_DeptNewRecord");
            this.ctxmenu_DeptNewRecord.Click += new System.EventHandler(this.ctxmenu_DeptNewRecord_Click);
            // 
            // ctxmenu_DeptDeleteRecord
            // 
            this.ctxmenu_DeptDeleteRecord.Name = "ctxmenu_DeptDeleteRecord";
            resources.ApplyResources(this.ctxmenu_DeptDeleteRecord, "ctxmenu_DeptDeleteRecord");
            this.ctxmenu_DeptDeleteRecord.Click += new System.EventHandler(this.ctxmenu_DeptDeleteRecord_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DeptKpGBox);
            this.panel1.Controls.Add(this.DeptCodeNextBtn);
            this.panel1.Controls.Add(this.DeptCodePrevBtn);
            this.panel1.Controls.Add(this.DeptTextGBox);
            this.panel1.Controls.Add(this.DeptTaxableGBox);
            this.panel1.Controls.Add(this.DeptCodeSetBtn);
            this.panel1.Controls.Add(this.DeptProgramGBox);
            this.panel1.Controls.Add(this.DeptPriceGBox);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.DeptSendBtn);
            this.panel1.Controls.Add(this.DeptReceiveBtn);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // DeptKpGBox
            // 
            this.DeptKpGBox.Controls.Add(this.DeptReceiptTypeLabel);
            this.DeptKpGBox.Controls.Add(this.panel2);
            this.DeptKpGBox.Controls.Add(this.DeptKp2Label);
            this.DeptKpGBox.Controls.Add(this.DeptKp1Label);
            this.DeptKpGBox.Controls.Add(this.DeptKp2ChkBox);
            this.DeptKpGBox.Controls.Add(this.DeptKp1ChkBox);
            resources.ApplyResources(this.DeptKpGBox, "DeptKpGBox");
            this.DeptKpGBox.Name = "DeptKpGBox";
            this.DeptKpGBox.TabStop = false;
            // 
            // DeptReceiptTypeLabel
            // 
            resources.ApplyResources(this.DeptReceiptTypeLabel, "DeptReceiptTypeLabel");
            this.DeptReceiptTypeLabel.Name = "DeptReceiptTypeLabel";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DeptReceiptTypeSingleBtn);
            this.panel2.Controls.Add(this.DeptReceiptTypeDoubleBtn);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // DeptReceiptTypeSingleBtn
            // 
            resources.ApplyResources(this.DeptReceiptTypeSingleBtn, "DeptReceiptTypeSingleBtn");
            this.DeptReceiptTypeSingleBtn.Checked = true;
            this.DeptReceiptTypeSingleBtn.Name = "DeptReceiptTypeSingleBtn";
            this.DeptReceiptTypeSingleBtn.TabStop = true;
            this.DeptReceiptTypeSingleBtn.UseVisualStyleBackColor = true;
            // 
            // DeptReceiptTypeDoubleBtn
            // 
            resources.ApplyResources(this.DeptReceiptTypeDoubleBtn, "DeptReceiptTypeDoubleBtn");
            this.DeptReceiptTypeDoubleBtn.Name = "DeptReceiptTypeDoubleBtn";
            this.DeptReceiptTypeDoubleBtn.UseVisualStyleBackColor = true;
            // 
            // DeptKp2Label
            // 
            resources.ApplyResources(this.DeptKp2Label, "DeptKp2Label");
            this.DeptKp2Label.Name = "DeptKp2Label";
            // 
            // DeptKp1Label
            // 
            resources.ApplyResources(this.DeptKp1Label, "DeptKp1Label");
            this.DeptKp1Label.Name = "DeptKp1Label";
            // 
            // DeptKp2ChkBox
            // 
            resources.ApplyResources(this.DeptKp2ChkBox, "DeptKp2ChkBox");
            this.DeptKp2ChkBox.Name = "DeptKp2ChkBox";
            this.DeptKp2ChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptKp1ChkBox
            // 
            resources.ApplyResources(this.DeptKp1ChkBox, "DeptKp1ChkBox");
            this.DeptKp1ChkBox.Name = "DeptKp1ChkBox";
            this.DeptKp1ChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptTextGBox
            // 
            this.DeptTextGBox.Controls.Add(this.DeptTextEdit);
            resources.ApplyResources(this.DeptTextGBox, "DeptTextGBox");
            this.DeptTextGBox.Name = "DeptTextGBox";
            this.DeptTextGBox.TabStop = false;
            // 
            // DeptTextEdit
            // 
            resources.ApplyResources(this.DeptTextEdit, "DeptTextEdit");
            this.DeptTextEdit.Name = "DeptTextEdit";
            this.DeptTextEdit.Leave += new System.EventHandler(this.DeptTextEdit_Leave);
            // 
            // DeptTaxableGBox
            // 
            this.DeptTaxableGBox.Controls.Add(this.DeptTax6ChkBox);
            this.DeptTaxableGBox.Controls.Add(this.DeptTax5ChkBox);
            this.DeptTaxableGBox.Controls.Add(this.DeptTax4ChkBox);
            this.DeptTaxableGBox.Controls.Add(this.DeptTax3ChkBox);
            this.DeptTaxableGBox.Controls.Add(this.DeptTax2ChkBox);
            this.DeptTaxableGBox.Controls.Add(this.DeptTax1ChkBox);
            resources.ApplyResources(this.DeptTaxableGBox, "DeptTaxableGBox");
            this.DeptTaxableGBox.Name = "DeptTaxableGBox";
            this.DeptTaxableGBox.TabStop = false;
            // 
            // DeptTax6ChkBox
            // 
            resources.ApplyResources(this.DeptTax6ChkBox, "DeptTax6ChkBox");
            this.DeptTax6ChkBox.Name = "DeptTax6ChkBox";
            this.DeptTax6ChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptTax5ChkBox
            // 
            resources.ApplyResources(this.DeptTax5ChkBox, "DeptTax5ChkBox");
            this.DeptTax5ChkBox.Name = "DeptTax5ChkBox";
            this.DeptTax5ChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptTax4ChkBox
            // 
            resources.ApplyResources(this.DeptTax4ChkBox, "DeptTax4ChkBox");
            this.DeptTax4ChkBox.Name = "DeptTax4ChkBox";
            this.DeptTax4ChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptTax3ChkBox
            // 
            resources.ApplyResources(this.DeptTax3ChkBox, "DeptTax3ChkBox");
            this.DeptTax3ChkBox.Name = "DeptTax3ChkBox";
            this.DeptTax3ChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptTax2ChkBox
            // 
            resources.ApplyResources(this.DeptTax2ChkBox, "DeptTax2ChkBox");
            this.DeptTax2ChkBox.Name = "DeptTax2ChkBox";
            this.DeptTax2ChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptTax1ChkBox
            // 
            resources.ApplyResources(this.DeptTax1ChkBox, "DeptTax1ChkBox");
            this.DeptTax1ChkBox.Name = "DeptTax1ChkBox";
            this.DeptTax1ChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptCodeSetBtn
            // 
            resources.ApplyResources(this.DeptCodeSetBtn, "DeptCodeSetBtn");
            this.DeptCodeSetBtn.Name = "DeptCodeSetBtn";
            this.DeptCodeSetBtn.UseVisualStyleBackColor = true;
            this.DeptCodeSetBtn.Click += new System.EventHandler(this.DeptCodeSetBtn_Click);
            // 
            // DeptProgramGBox
            // 
            this.DeptProgramGBox.Controls.Add(this.DeptScaleLabel);
            this.DeptProgramGBox.Controls.Add(this.panel4);
            this.DeptProgramGBox.Controls.Add(this.DeptVmapNoLabel);
            this.DeptProgramGBox.Controls.Add(this.DeptVmapNoNumUpDown);
            this.DeptProgramGBox.Controls.Add(this.DeptCommissionNoLabel);
            this.DeptProgramGBox.Controls.Add(this.DeptCommissionNoNumUpDown);
            this.DeptProgramGBox.Controls.Add(this.DeptPrintonClerkReportChkBox);
            this.DeptProgramGBox.Controls.Add(this.DeptPrintonClerkReportLabel);
            this.DeptProgramGBox.Controls.Add(this.DeptAgeVerificationChkBox);
            this.DeptProgramGBox.Controls.Add(this.DeptAgeVerificationLabel);
            this.DeptProgramGBox.Controls.Add(this.DeptGroupNoEdit);
            this.DeptProgramGBox.Controls.Add(this.DeptHaloColumnEdit);
            this.DeptProgramGBox.Controls.Add(this.DeptGroupNoListBtn);
            this.DeptProgramGBox.Controls.Add(this.DeptAmountETOpenChkBox);
            this.DeptProgramGBox.Controls.Add(this.DeptAmountETPresetChkBox);
            this.DeptProgramGBox.Controls.Add(this.DeptGroupNoLabel);
            this.DeptProgramGBox.Controls.Add(this.DeptHaloLabel);
            this.DeptProgramGBox.Controls.Add(this.DeptAmountETLabel);
            this.DeptProgramGBox.Controls.Add(this.panel5);
            this.DeptProgramGBox.Controls.Add(this.DeptSalesTypeLabel);
            resources.ApplyResources(this.DeptProgramGBox, "DeptProgramGBox");
            this.DeptProgramGBox.Name = "DeptProgramGBox";
            this.DeptProgramGBox.TabStop = false;
            // 
            // DeptScaleLabel
            // 
            resources.ApplyResources(this.DeptScaleLabel, "DeptScaleLabel");
            this.DeptScaleLabel.Name = "DeptScaleLabel";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.DeptScaleCompulsoryBtn);
            this.panel4.Controls.Add(this.DeptScaleInhibitBtn);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // DeptScaleCompulsoryBtn
            // 
            resources.ApplyResources(this.DeptScaleCompulsoryBtn, "DeptScaleCompulsoryBtn");
            this.DeptScaleCompulsoryBtn.Checked = true;
            this.DeptScaleCompulsoryBtn.Name = "DeptScaleCompulsoryBtn";
            this.DeptScaleCompulsoryBtn.TabStop = true;
            this.DeptScaleCompulsoryBtn.UseVisualStyleBackColor = true;
            // 
            // DeptScaleInhibitBtn
            // 
            resources.ApplyResources(this.DeptScaleInhibitBtn, "DeptScaleInhibitBtn");
            this.DeptScaleInhibitBtn.Name = "DeptScaleInhibitBtn";
            this.DeptScaleInhibitBtn.UseVisualStyleBackColor = true;
            // 
            // DeptVmapNoLabel
            // 
            resources.ApplyResources(this.DeptVmapNoLabel, "DeptVmapNoLabel");
            this.DeptVmapNoLabel.Name = "DeptVmapNoLabel";
            // 
            // DeptVmapNoNumUpDown
            // 
            resources.ApplyResources(this.DeptVmapNoNumUpDown, "DeptVmapNoNumUpDown");
            this.DeptVmapNoNumUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.DeptVmapNoNumUpDown.Name = "DeptVmapNoNumUpDown";
            this.DeptVmapNoNumUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.DeptVmapNoNumUpDown_Validating);
            // 
            // DeptCommissionNoLabel
            // 
            resources.ApplyResources(this.DeptCommissionNoLabel, "DeptCommissionNoLabel");
            this.DeptCommissionNoLabel.Name = "DeptCommissionNoLabel";
            // 
            // DeptCommissionNoNumUpDown
            // 
            resources.ApplyResources(this.DeptCommissionNoNumUpDown, "DeptCommissionNoNumUpDown");
            this.DeptCommissionNoNumUpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.DeptCommissionNoNumUpDown.Name = "DeptCommissionNoNumUpDown";
            this.DeptCommissionNoNumUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.DeptCommissionNoNumUpDown_Validating);
            // 
            // DeptPrintonClerkReportChkBox
            // 
            resources.ApplyResources(this.DeptPrintonClerkReportChkBox, "DeptPrintonClerkReportChkBox");
            this.DeptPrintonClerkReportChkBox.Name = "DeptPrintonClerkReportChkBox";
            this.DeptPrintonClerkReportChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptPrintonClerkReportLabel
            // 
            resources.ApplyResources(this.DeptPrintonClerkReportLabel, "DeptPrintonClerkReportLabel");
            this.DeptPrintonClerkReportLabel.Name = "DeptPrintonClerkReportLabel";
            // 
            // DeptAgeVerificationChkBox
            // 
            resources.ApplyResources(this.DeptAgeVerificationChkBox, "DeptAgeVerificationChkBox");
            this.DeptAgeVerificationChkBox.Name = "DeptAgeVerificationChkBox";
            this.DeptAgeVerificationChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptAgeVerificationLabel
            // 
            resources.ApplyResources(this.DeptAgeVerificationLabel, "DeptAgeVerificationLabel");
            this.DeptAgeVerificationLabel.Name = "DeptAgeVerificationLabel";
            // 
            // DeptGroupNoListBtn
            // 
            resources.ApplyResources(this.DeptGroupNoListBtn, "DeptGroupNoListBtn");
            this.DeptGroupNoListBtn.Name = "DeptGroupNoListBtn";
            this.DeptGroupNoListBtn.UseVisualStyleBackColor = true;
            this.DeptGroupNoListBtn.Click += new System.EventHandler(this.DeptGroupNoListBtn_Click);
            // 
            // DeptAmountETOpenChkBox
            // 
            resources.ApplyResources(this.DeptAmountETOpenChkBox, "DeptAmountETOpenChkBox");
            this.DeptAmountETOpenChkBox.Name = "DeptAmountETOpenChkBox";
            this.DeptAmountETOpenChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptAmountETPresetChkBox
            // 
            resources.ApplyResources(this.DeptAmountETPresetChkBox, "DeptAmountETPresetChkBox");
            this.DeptAmountETPresetChkBox.Name = "DeptAmountETPresetChkBox";
            this.DeptAmountETPresetChkBox.UseVisualStyleBackColor = true;
            // 
            // DeptGroupNoLabel
            // 
            resources.ApplyResources(this.DeptGroupNoLabel, "DeptGroupNoLabel");
            this.DeptGroupNoLabel.Name = "DeptGroupNoLabel";
            // 
            // DeptHaloLabel
            // 
            resources.ApplyResources(this.DeptHaloLabel, "DeptHaloLabel");
            this.DeptHaloLabel.Name = "DeptHaloLabel";
            // 
            // DeptAmountETLabel
            // 
            resources.ApplyResources(this.DeptAmountETLabel, "DeptAmountETLabel");
            this.DeptAmountETLabel.Name = "DeptAmountETLabel";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.DeptSalesTypeSifBtn);
            this.panel5.Controls.Add(this.DeptSalesTypeNormalBtn);
            this.panel5.Controls.Add(this.DeptSalesTypeSicsBtn);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // DeptSalesTypeSifBtn
            // 
            resources.ApplyResources(this.DeptSalesTypeSifBtn, "DeptSalesTypeSifBtn");
            this.DeptSalesTypeSifBtn.Name = "DeptSalesTypeSifBtn";
            this.DeptSalesTypeSifBtn.UseVisualStyleBackColor = true;
            // 
            // DeptSalesTypeNormalBtn
            // 
            resources.ApplyResources(this.DeptSalesTypeNormalBtn, "DeptSalesTypeNormalBtn");
            this.DeptSalesTypeNormalBtn.Checked = true;
            this.DeptSalesTypeNormalBtn.Name = "DeptSalesTypeNormalBtn";
            this.DeptSalesTypeNormalBtn.TabStop = true;
            this.DeptSalesTypeNormalBtn.UseVisualStyleBackColor = true;
            // 
            // DeptSalesTypeSicsBtn
            // 
            resources.ApplyResources(this.DeptSalesTypeSicsBtn, "DeptSalesTypeSicsBtn");
            this.DeptSalesTypeSicsBtn.Name = "DeptSalesTypeSicsBtn";
            this.DeptSalesTypeSicsBtn.UseVisualStyleBackColor = true;
            // 
            // DeptSalesTypeLabel
            // 
            resources.ApplyResources(this.DeptSalesTypeLabel, "DeptSalesTypeLabel");
            this.DeptSalesTypeLabel.Name = "DeptSalesTypeLabel";
            // 
            // DeptPriceGBox
            // 
            this.DeptPriceGBox.Controls.Add(this.DeptPriceEdit);
            resources.ApplyResources(this.DeptPriceGBox, "DeptPriceGBox");
            this.DeptPriceGBox.Name = "DeptPriceGBox";
            this.DeptPriceGBox.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // DeptSendBtn
            // 
            resources.ApplyResources(this.DeptSendBtn, "DeptSendBtn");
            this.DeptSendBtn.Name = "DeptSendBtn";
            this.DeptSendBtn.UseVisualStyleBackColor = true;
            this.DeptSendBtn.Click += new System.EventHandler(this.DeptSendBtn_Click);
            // 
            // DeptReceiveBtn
            // 
            resources.ApplyResources(this.DeptReceiveBtn, "DeptReceiveBtn");
            this.DeptReceiveBtn.Name = "DeptReceiveBtn";
            this.DeptReceiveBtn.UseVisualStyleBackColor = true;
            this.DeptReceiveBtn.Click += new System.EventHandler(this.DeptReceiveBtn_Click);
            // 
            // PluEanTab
            // 
            this.PluEanTab.Controls.Add(this.PluEanList);
            this.PluEanTab.Controls.Add(this.PluEanPanel);
            resources.ApplyResources(this.PluEanTab, "PluEanTab");
            this.PluEanTab.Name = "PluEanTab";
            this.PluEanTab.UseVisualStyleBackColor = true;
            // 
            // PluEanList
            // 
            this.PluEanList.AutoArrange = false;
            this.PluEanList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.PluEanList.ContextMenuStrip = this.PluRecordMenu;
            resources.ApplyResources(this.PluEanList, "PluEanList");
            this.PluEanList.FullRowSelect = true;
            this.PluEanList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.PluEanList.HideSelection = false;
            this.PluEanList.MultiSelect = false;
            this.PluEanList.Name = "PluEanList";
            this.PluEanList.UseCompatibleStateImageBehavior = false;
            this.PluEanList.View = System.Windows.Forms.View.Details;
            this.PluEanList.SelectedIndexChanged += new System.EventHandler(this.PluEanList_SelectedIndexChanged);
            this.PluEanList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.PluEanList_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // PluRecordMenu
            // 
            this.PluRecordMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctxmenu_PluEanSend,
            this.toolStripSeparator1,
            this.ctxmenu_PluEanNewRecord,
            this.ctxmenu_PluEanDeleteRecord});
            this.PluRecordMenu.Name = "PluRecordMenu";
            resources.ApplyResources(this.PluRecordMenu, "PluRecordMenu");
            this.PluRecordMenu.Opening += new System.ComponentModel.CancelEventHandler(this.PluRecordMenu_Opening);
            // 
            // ctxmenu_PluEanSend
            // 
            this.ctxmenu_PluEanSend.Name = "ctxmenu_PluEanSend";
            resources.ApplyResources(this.ctxmenu_PluEanSend, "ctxmenu_PluEanSend");
            this.ctxmenu_PluEanSend.Click += new System.EventHandler(this.ctxmenu_PluEanSend_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // ctxmenu_PluEanNewRecord
            // 
            this.ctxmenu_PluEanNewRecord.Name = "ctxmenu_PluEanNewRecord";
            resources.ApplyResources(this.ctxmenu_PluEanNewRecord, "ctxmenu_PluEanNewRecord");
            this.ctxmenu_PluEanNewRecord.Click += new System.EventHandler(this.ctxmenu_PluEanNewRecord_Click);
            // 
            // ctxmenu_PluEanDeleteRecord
            // 
            this.ctxmenu_PluEanDeleteRecord.Name = "ctxmenu_PluEanDeleteRecord";
            resources.ApplyResources(this.ctxmenu_PluEanDeleteRecord, "ctxmenu_PluEanDeleteRecord");
            this.ctxmenu_PluEanDeleteRecord.Click += new System.EventHandler(this.ctxmenu_PluEanDeleteRecord_Click);
            // 
            // PluEanPanel
            // 
            this.PluEanPanel.Controls.Add(this.PluEanKpGBox);
            this.PluEanPanel.Controls.Add(this.PluEanTaxableGBox);
            this.PluEanPanel.Controls.Add(this.PluEanCodeNextBtn);
            this.PluEanPanel.Controls.Add(this.PluEanCodePrevBtn);
            this.PluEanPanel.Controls.Add(this.PluEanCodeSetBtn);
            this.PluEanPanel.Controls.Add(this.PluEanProgramGBox);
            this.PluEanPanel.Controls.Add(this.PluEanTextGBox);
            this.PluEanPanel.Controls.Add(this.PluEanPriceGBox);
            this.PluEanPanel.Controls.Add(this.PluEanSendBtn);
            this.PluEanPanel.Controls.Add(this.PluEanReceiveBtn);
            this.PluEanPanel.Controls.Add(this.PluEanCodeSetLabel);
            resources.ApplyResources(this.PluEanPanel, "PluEanPanel");
            this.PluEanPanel.Name = "PluEanPanel";
            // 
            // PluEanKpGBox
            // 
            this.PluEanKpGBox.Controls.Add(this.PluEanKp2Label);
            this.PluEanKpGBox.Controls.Add(this.PluEanKp1Label);
            this.PluEanKpGBox.Controls.Add(this.PluEanKp2ChkBox);
            this.PluEanKpGBox.Controls.Add(this.PluEanKp1ChkBox);
            resources.ApplyResources(this.PluEanKpGBox, "PluEanKpGBox");
            this.PluEanKpGBox.Name = "PluEanKpGBox";
            this.PluEanKpGBox.TabStop = false;
            // 
            // PluEanKp2Label
            // 
            resources.ApplyResources(this.PluEanKp2Label, "PluEanKp2Label");
            this.PluEanKp2Label.Name = "PluEanKp2Label";
            // 
            // PluEanKp1Label
            // 
            resources.ApplyResources(this.PluEanKp1Label, "PluEanKp1Label");
            this.PluEanKp1Label.Name = "PluEanKp1Label";
            // 
            // PluEanKp2ChkBox
            // 
            resources.ApplyResources(this.PluEanKp2ChkBox, "PluEanKp2ChkBox");
            this.PluEanKp2ChkBox.Name = "PluEanKp2ChkBox";
            this.PluEanKp2ChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanKp1ChkBox
            // 
            resources.ApplyResources(this.PluEanKp1ChkBox, "PluEanKp1ChkBox");
            this.PluEanKp1ChkBox.Name = "PluEanKp1ChkBox";
            this.PluEanKp1ChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanTaxableGBox
            // 
            this.PluEanTaxableGBox.Controls.Add(this.PluEanTax6ChkBox);
            this.PluEanTaxableGBox.Controls.Add(this.PluEanTax5ChkBox);
            this.PluEanTaxableGBox.Controls.Add(this.PluEanTax4ChkBox);
            this.PluEanTaxableGBox.Controls.Add(this.PluEanTax3ChkBox);
            this.PluEanTaxableGBox.Controls.Add(this.PluEanTax2ChkBox);
            this.PluEanTaxableGBox.Controls.Add(this.PluEanTax1ChkBox);
            resources.ApplyResources(this.PluEanTaxableGBox, "PluEanTaxableGBox");
            this.PluEanTaxableGBox.Name = "PluEanTaxableGBox";
            this.PluEanTaxableGBox.TabStop = false;
            // 
            // PluEanTax6ChkBox
            // 
            resources.ApplyResources(this.PluEanTax6ChkBox, "PluEanTax6ChkBox");
            this.PluEanTax6ChkBox.Name = "PluEanTax6ChkBox";
            this.PluEanTax6ChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanTax5ChkBox
            // 
            resources.ApplyResources(this.PluEanTax5ChkBox, "PluEanTax5ChkBox");
            this.PluEanTax5ChkBox.Name = "PluEanTax5ChkBox";
            this.PluEanTax5ChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanTax4ChkBox
            // 
            resources.ApplyResources(this.PluEanTax4ChkBox, "PluEanTax4ChkBox");
            this.PluEanTax4ChkBox.Name = "PluEanTax4ChkBox";
            this.PluEanTax4ChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanTax3ChkBox
            // 
            resources.ApplyResources(this.PluEanTax3ChkBox, "PluEanTax3ChkBox");
            this.PluEanTax3ChkBox.Name = "PluEanTax3ChkBox";
            this.PluEanTax3ChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanTax2ChkBox
            // 
            resources.ApplyResources(this.PluEanTax2ChkBox, "PluEanTax2ChkBox");
            this.PluEanTax2ChkBox.Name = "PluEanTax2ChkBox";
            this.PluEanTax2ChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanTax1ChkBox
            // 
            resources.ApplyResources(this.PluEanTax1ChkBox, "PluEanTax1ChkBox");
            this.PluEanTax1ChkBox.Name = "PluEanTax1ChkBox";
            this.PluEanTax1ChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanCodeNextBtn
            // 
            resources.ApplyResources(this.PluEanCodeNextBtn, "PluEanCodeNextBtn");
            this.PluEanCodeNextBtn.Name = "PluEanCodeNextBtn";
            this.PluEanCodeNextBtn.UseVisualStyleBackColor = true;
            this.PluEanCodeNextBtn.Click += new System.EventHandler(this.PluEanCodeNextBtn_Click);
            // 
            // PluEanCodePrevBtn
            // 
            resources.ApplyResources(this.PluEanCodePrevBtn, "PluEanCodePrevBtn");
            this.PluEanCodePrevBtn.Name = "PluEanCodePrevBtn";
            this.PluEanCodePrevBtn.UseVisualStyleBackColor = true;
            this.PluEanCodePrevBtn.Click += new System.EventHandler(this.PluEanCodePrevBtn_Click);
            // 
            // PluEanCodeSetBtn
            // 
            resources.ApplyResources(this.PluEanCodeSetBtn, "PluEanCodeSetBtn");
            this.PluEanCodeSetBtn.Name = "PluEanCodeSetBtn";
            this.PluEanCodeSetBtn.UseVisualStyleBackColor = true;
            this.PluEanCodeSetBtn.Click += new System.EventHandler(this.PluEanCodeSetBtn_Click);
            // 
            // PluEanProgramGBox
            // 
            this.PluEanProgramGBox.Controls.Add(this.PluEanCondimentPnl);
            this.PluEanProgramGBox.Controls.Add(this.PluEanGroupNoLabel);
            this.PluEanProgramGBox.Controls.Add(this.PluEanGroupNoNumUpDown);
            this.PluEanProgramGBox.Controls.Add(this.PluEanScaleLabel);
            this.PluEanProgramGBox.Controls.Add(this.panel8);
            this.PluEanProgramGBox.Controls.Add(this.PluEanBaseQtyLabel);
            this.PluEanProgramGBox.Controls.Add(this.PluEanBaseQtyNumUpDown);
            this.PluEanProgramGBox.Controls.Add(this.PluEanCommissionNoLabel);
            this.PluEanProgramGBox.Controls.Add(this.PluEanCommissionNoNumUpDown);
            this.PluEanProgramGBox.Controls.Add(this.PluEanPluTypeBox);
            this.PluEanProgramGBox.Controls.Add(this.PluEanAgeVerificationChkBox);
            this.PluEanProgramGBox.Controls.Add(this.PluEanAgeVerificationLabel);
            this.PluEanProgramGBox.Controls.Add(this.PluEanDeptNoEdit);
            this.PluEanProgramGBox.Controls.Add(this.PluEanAutoDelZ1ChkBox);
            this.PluEanProgramGBox.Controls.Add(this.PluEanAutoDelZ1Label);
            this.PluEanProgramGBox.Controls.Add(this.PluEanAmountETOpenChkBox);
            this.PluEanProgramGBox.Controls.Add(this.PluEanAmountETPresetChkBox);
            this.PluEanProgramGBox.Controls.Add(this.PluEanAmountETLabel);
            this.PluEanProgramGBox.Controls.Add(this.label15);
            resources.ApplyResources(this.PluEanProgramGBox, "PluEanProgramGBox");
            this.PluEanProgramGBox.Name = "PluEanProgramGBox";
            this.PluEanProgramGBox.TabStop = false;
            // 
            // PluEanCondimentPnl
            // 
            resources.ApplyResources(this.PluEanCondimentPnl, "PluEanCondimentPnl");
            this.PluEanCondimentPnl.Controls.Add(this.panel7);
            this.PluEanCondimentPnl.Controls.Add(this.PluEanCondimentEntryLabel);
            this.PluEanCondimentPnl.Controls.Add(this.PluEanCondimentTypePluChkBox);
            this.PluEanCondimentPnl.Controls.Add(this.PluEanCondimentTypePluLabel);
            this.PluEanCondimentPnl.Controls.Add(this.PluEanCondimentTableNoLabel);
            this.PluEanCondimentPnl.Controls.Add(this.PluEanCondimentTableNoNumUpDown);
            this.PluEanCondimentPnl.Name = "PluEanCondimentPnl";
            this.PluEanCondimentPnl.TabStop = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.PluEanCondimentEntryCompulsoryBtn);
            this.panel7.Controls.Add(this.PluEanCondimentEntryNotCompulsoryBtn);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // PluEanCondimentEntryCompulsoryBtn
            // 
            resources.ApplyResources(this.PluEanCondimentEntryCompulsoryBtn, "PluEanCondimentEntryCompulsoryBtn");
            this.PluEanCondimentEntryCompulsoryBtn.Checked = true;
            this.PluEanCondimentEntryCompulsoryBtn.Name = "PluEanCondimentEntryCompulsoryBtn";
            this.PluEanCondimentEntryCompulsoryBtn.TabStop = true;
            this.PluEanCondimentEntryCompulsoryBtn.UseVisualStyleBackColor = true;
            // 
            // PluEanCondimentEntryNotCompulsoryBtn
            // 
            resources.ApplyResources(this.PluEanCondimentEntryNotCompulsoryBtn, "PluEanCondimentEntryNotCompulsoryBtn");
            this.PluEanCondimentEntryNotCompulsoryBtn.Name = "PluEanCondimentEntryNotCompulsoryBtn";
            this.PluEanCondimentEntryNotCompulsoryBtn.UseVisualStyleBackColor = true;
            // 
            // PluEanCondimentEntryLabel
            // 
            resources.ApplyResources(this.PluEanCondimentEntryLabel, "PluEanCondimentEntryLabel");
            this.PluEanCondimentEntryLabel.Name = "PluEanCondimentEntryLabel";
            // 
            // PluEanCondimentTypePluChkBox
            // 
            resources.ApplyResources(this.PluEanCondimentTypePluChkBox, "PluEanCondimentTypePluChkBox");
            this.PluEanCondimentTypePluChkBox.Name = "PluEanCondimentTypePluChkBox";
            this.PluEanCondimentTypePluChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanCondimentTypePluLabel
            // 
            resources.ApplyResources(this.PluEanCondimentTypePluLabel, "PluEanCondimentTypePluLabel");
            this.PluEanCondimentTypePluLabel.Name = "PluEanCondimentTypePluLabel";
            // 
            // PluEanCondimentTableNoLabel
            // 
            resources.ApplyResources(this.PluEanCondimentTableNoLabel, "PluEanCondimentTableNoLabel");
            this.PluEanCondimentTableNoLabel.Name = "PluEanCondimentTableNoLabel";
            // 
            // PluEanCondimentTableNoNumUpDown
            // 
            resources.ApplyResources(this.PluEanCondimentTableNoNumUpDown, "PluEanCondimentTableNoNumUpDown");
            this.PluEanCondimentTableNoNumUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.PluEanCondimentTableNoNumUpDown.Name = "PluEanCondimentTableNoNumUpDown";
            this.PluEanCondimentTableNoNumUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.PluEanCondimentTableNoNumUpDown_Validating);
            // 
            // PluEanGroupNoLabel
            // 
            resources.ApplyResources(this.PluEanGroupNoLabel, "PluEanGroupNoLabel");
            this.PluEanGroupNoLabel.Name = "PluEanGroupNoLabel";
            // 
            // PluEanGroupNoNumUpDown
            // 
            resources.ApplyResources(this.PluEanGroupNoNumUpDown, "PluEanGroupNoNumUpDown");
            this.PluEanGroupNoNumUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.PluEanGroupNoNumUpDown.Name = "PluEanGroupNoNumUpDown";
            this.PluEanGroupNoNumUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.PluEanGroupNoNumUpDown_Validating);
            // 
            // PluEanScaleLabel
            // 
            resources.ApplyResources(this.PluEanScaleLabel, "PluEanScaleLabel");
            this.PluEanScaleLabel.Name = "PluEanScaleLabel";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.PluEanScaleCompulsoryBtn);
            this.panel8.Controls.Add(this.PluEanScaleInhibitBtn);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // PluEanScaleCompulsoryBtn
            // 
            resources.ApplyResources(this.PluEanScaleCompulsoryBtn, "PluEanScaleCompulsoryBtn");
            this.PluEanScaleCompulsoryBtn.Checked = true;
            this.PluEanScaleCompulsoryBtn.Name = "PluEanScaleCompulsoryBtn";
            this.PluEanScaleCompulsoryBtn.TabStop = true;
            this.PluEanScaleCompulsoryBtn.UseVisualStyleBackColor = true;
            // 
            // PluEanScaleInhibitBtn
            // 
            resources.ApplyResources(this.PluEanScaleInhibitBtn, "PluEanScaleInhibitBtn");
            this.PluEanScaleInhibitBtn.Name = "PluEanScaleInhibitBtn";
            this.PluEanScaleInhibitBtn.UseVisualStyleBackColor = true;
            // 
            // PluEanBaseQtyLabel
            // 
            resources.ApplyResources(this.PluEanBaseQtyLabel, "PluEanBaseQtyLabel");
            this.PluEanBaseQtyLabel.Name = "PluEanBaseQtyLabel";
            // 
            // PluEanBaseQtyNumUpDown
            // 
            resources.ApplyResources(this.PluEanBaseQtyNumUpDown, "PluEanBaseQtyNumUpDown");
            this.PluEanBaseQtyNumUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.PluEanBaseQtyNumUpDown.Name = "PluEanBaseQtyNumUpDown";
            this.PluEanBaseQtyNumUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.PluEanBaseQtyNumUpDown_Validating);
            // 
            // PluEanCommissionNoLabel
            // 
            resources.ApplyResources(this.PluEanCommissionNoLabel, "PluEanCommissionNoLabel");
            this.PluEanCommissionNoLabel.Name = "PluEanCommissionNoLabel";
            // 
            // PluEanCommissionNoNumUpDown
            // 
            resources.ApplyResources(this.PluEanCommissionNoNumUpDown, "PluEanCommissionNoNumUpDown");
            this.PluEanCommissionNoNumUpDown.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.PluEanCommissionNoNumUpDown.Name = "PluEanCommissionNoNumUpDown";
            this.PluEanCommissionNoNumUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.PluEanCommissionNoNumUpDown_Validating);
            // 
            // PluEanPluTypeBox
            // 
            this.PluEanPluTypeBox.Controls.Add(this.PluEanTableNoNumUpDown);
            this.PluEanPluTypeBox.Controls.Add(this.PluPnlBox);
            this.PluEanPluTypeBox.Controls.Add(this.PluEanTableNoLabel);
            resources.ApplyResources(this.PluEanPluTypeBox, "PluEanPluTypeBox");
            this.PluEanPluTypeBox.Name = "PluEanPluTypeBox";
            this.PluEanPluTypeBox.TabStop = false;
            // 
            // PluEanTableNoNumUpDown
            // 
            resources.ApplyResources(this.PluEanTableNoNumUpDown, "PluEanTableNoNumUpDown");
            this.PluEanTableNoNumUpDown.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.PluEanTableNoNumUpDown.Name = "PluEanTableNoNumUpDown";
            this.PluEanTableNoNumUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PluEanTableNoNumUpDown.Validating += new System.ComponentModel.CancelEventHandler(this.PluEanTableNoNumUpDown_Validating);
            // 
            // PluPnlBox
            // 
            this.PluPnlBox.Controls.Add(this.PluEanPLUTypeSetPluBtn);
            this.PluPnlBox.Controls.Add(this.PluEanPLUTypeNormalBtn);
            this.PluPnlBox.Controls.Add(this.PluEanPLUTypeLinkPluBtn);
            resources.ApplyResources(this.PluPnlBox, "PluPnlBox");
            this.PluPnlBox.Name = "PluPnlBox";
            // 
            // PluEanPLUTypeSetPluBtn
            // 
            resources.ApplyResources(this.PluEanPLUTypeSetPluBtn, "PluEanPLUTypeSetPluBtn");
            this.PluEanPLUTypeSetPluBtn.Name = "PluEanPLUTypeSetPluBtn";
            this.PluEanPLUTypeSetPluBtn.UseVisualStyleBackColor = true;
            this.PluEanPLUTypeSetPluBtn.CheckedChanged += new System.EventHandler(this.PluEanPLUTypeSetPluBtn_CheckedChanged);
            // 
            // PluEanPLUTypeNormalBtn
            // 
            resources.ApplyResources(this.PluEanPLUTypeNormalBtn, "PluEanPLUTypeNormalBtn");
            this.PluEanPLUTypeNormalBtn.Checked = true;
            this.PluEanPLUTypeNormalBtn.Name = "PluEanPLUTypeNormalBtn";
            this.PluEanPLUTypeNormalBtn.TabStop = true;
            this.PluEanPLUTypeNormalBtn.UseVisualStyleBackColor = true;
            this.PluEanPLUTypeNormalBtn.CheckedChanged += new System.EventHandler(this.PluEanPLUTypeNormalBtn_CheckedChanged);
            // 
            // PluEanPLUTypeLinkPluBtn
            // 
            resources.ApplyResources(this.PluEanPLUTypeLinkPluBtn, "PluEanPLUTypeLinkPluBtn");
            this.PluEanPLUTypeLinkPluBtn.Name = "PluEanPLUTypeLinkPluBtn";
            this.PluEanPLUTypeLinkPluBtn.UseVisualStyleBackColor = true;
            this.PluEanPLUTypeLinkPluBtn.CheckedChanged += new System.EventHandler(this.PluEanPLUTypeLinkPluBtn_CheckedChanged);
            // 
            // PluEanTableNoLabel
            // 
            resources.ApplyResources(this.PluEanTableNoLabel, "PluEanTableNoLabel");
            this.PluEanTableNoLabel.Name = "PluEanTableNoLabel";
            // 
            // PluEanAgeVerificationChkBox
            // 
            resources.ApplyResources(this.PluEanAgeVerificationChkBox, "PluEanAgeVerificationChkBox");
            this.PluEanAgeVerificationChkBox.Name = "PluEanAgeVerificationChkBox";
            this.PluEanAgeVerificationChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanAgeVerificationLabel
            // 
            resources.ApplyResources(this.PluEanAgeVerificationLabel, "PluEanAgeVerificationLabel");
            this.PluEanAgeVerificationLabel.Name = "PluEanAgeVerificationLabel";
            // 
            // PluEanAutoDelZ1ChkBox
            // 
            resources.ApplyResources(this.PluEanAutoDelZ1ChkBox, "PluEanAutoDelZ1ChkBox");
            this.PluEanAutoDelZ1ChkBox.Name = "PluEanAutoDelZ1ChkBox";
            this.PluEanAutoDelZ1ChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanAutoDelZ1Label
            // 
            resources.ApplyResources(this.PluEanAutoDelZ1Label, "PluEanAutoDelZ1Label");
            this.PluEanAutoDelZ1Label.Name = "PluEanAutoDelZ1Label";
            // 
            // PluEanAmountETOpenChkBox
            // 
            resources.ApplyResources(this.PluEanAmountETOpenChkBox, "PluEanAmountETOpenChkBox");
            this.PluEanAmountETOpenChkBox.Name = "PluEanAmountETOpenChkBox";
            this.PluEanAmountETOpenChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanAmountETPresetChkBox
            // 
            resources.ApplyResources(this.PluEanAmountETPresetChkBox, "PluEanAmountETPresetChkBox");
            this.PluEanAmountETPresetChkBox.Name = "PluEanAmountETPresetChkBox";
            this.PluEanAmountETPresetChkBox.UseVisualStyleBackColor = true;
            // 
            // PluEanAmountETLabel
            // 
            resources.ApplyResources(this.PluEanAmountETLabel, "PluEanAmountETLabel");
            this.PluEanAmountETLabel.Name = "PluEanAmountETLabel";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // PluEanTextGBox
            // 
            this.PluEanTextGBox.Controls.Add(this.PluEanTextEdit);
            resources.ApplyResources(this.PluEanTextGBox, "PluEanTextGBox");
            this.PluEanTextGBox.Name = "PluEanTextGBox";
            this.PluEanTextGBox.TabStop = false;
            // 
            // PluEanPriceGBox
            // 
            this.PluEanPriceGBox.Controls.Add(this.PluEanMinusChkBox);
            this.PluEanPriceGBox.Controls.Add(this.PluEanPrice3Edit);
            this.PluEanPriceGBox.Controls.Add(this.PluEanPrice3Label);
            this.PluEanPriceGBox.Controls.Add(this.PluEanPrice2Edit);
            this.PluEanPriceGBox.Controls.Add(this.PluEanPrice2Label);
            this.PluEanPriceGBox.Controls.Add(this.PluEanPrice1Edit);
            this.PluEanPriceGBox.Controls.Add(this.PluEanPrice1Label);
            resources.ApplyResources(this.PluEanPriceGBox, "PluEanPriceGBox");
            this.PluEanPriceGBox.Name = "PluEanPriceGBox";
            this.PluEanPriceGBox.TabStop = false;
            // 
            // PluEanMinusChkBox
            // 
            resources.ApplyResources(this.PluEanMinusChkBox, "PluEanMinusChkBox");
            this.PluEanMinusChkBox.Name = "PluEanMinusChkBox";
            this.PluEanMinusChkBox.UseVisualStyleBackColor = true;
            this.PluEanMinusChkBox.CheckedChanged += new System.EventHandler(this.PluEanMinusChkBox_CheckedChanged);
            // 
            // PluEanPrice3Label
            // 
            resources.ApplyResources(this.PluEanPrice3Label, "PluEanPrice3Label");
            this.PluEanPrice3Label.Name = "PluEanPrice3Label";
            // 
            // PluEanPrice2Label
            // 
            resources.ApplyResources(this.PluEanPrice2Label, "PluEanPrice2Label");
            this.PluEanPrice2Label.Name = "PluEanPrice2Label";
            // 
            // PluEanPrice1Label
            // 
            resources.ApplyResources(this.PluEanPrice1Label, "PluEanPrice1Label");
            this.PluEanPrice1Label.Name = "PluEanPrice1Label";
            // 
            // PluEanSendBtn
            // 
            resources.ApplyResources(this.PluEanSendBtn, "PluEanSendBtn");
            this.PluEanSendBtn.Name = "PluEanSendBtn";
            this.PluEanSendBtn.UseVisualStyleBackColor = true;
            this.PluEanSendBtn.Click += new System.EventHandler(this.PluEanSendBtn_Click);
            // 
            // PluEanReceiveBtn
            // 
            resources.ApplyResources(this.PluEanReceiveBtn, "PluEanReceiveBtn");
            this.PluEanReceiveBtn.Name = "PluEanReceiveBtn";
            this.PluEanReceiveBtn.UseVisualStyleBackColor = true;
            this.PluEanReceiveBtn.Click += new System.EventHandler(this.PluEanReceiveBtn_Click);
            // 
            // PluEanCodeSetLabel
            // 
            resources.ApplyResources(this.PluEanCodeSetLabel, "PluEanCodeSetLabel");
            this.PluEanCodeSetLabel.Name = "PluEanCodeSetLabel";
            // 
            // LogoTab
            // 
            this.LogoTab.Controls.Add(this.groupBox1);
            this.LogoTab.Controls.Add(this.LogoSendBtn);
            this.LogoTab.Controls.Add(this.LogoInfoBox);
            this.LogoTab.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.LogoTab, "LogoTab");
            this.LogoTab.Name = "LogoTab";
            this.LogoTab.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LogoImageFile2SelectBtn);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.LogoImageFile2Edit);
            this.groupBox1.Controls.Add(this.LogoImage2ImageBox);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // LogoImageFile2SelectBtn
            // 
            resources.ApplyResources(this.LogoImageFile2SelectBtn, "LogoImageFile2SelectBtn");
            this.LogoImageFile2SelectBtn.Name = "LogoImageFile2SelectBtn";
            this.LogoImageFile2SelectBtn.UseVisualStyleBackColor = true;
            this.LogoImageFile2SelectBtn.Click += new System.EventHandler(this.LogoImageFile2SelectBtn_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // LogoImageFile2Edit
            // 
            this.LogoImageFile2Edit.AllowDrop = true;
            resources.ApplyResources(this.LogoImageFile2Edit, "LogoImageFile2Edit");
            this.LogoImageFile2Edit.Name = "LogoImageFile2Edit";
            this.LogoImageFile2Edit.TextChanged += new System.EventHandler(this.LogoImageFile2Edit_TextChanged);
            this.LogoImageFile2Edit.DragDrop += new System.Windows.Forms.DragEventHandler(this.LogoImageFile2Edit_DragDrop);
            this.LogoImageFile2Edit.Leave += new System.EventHandler(this.LogoImageFile2Edit_Leave);
            this.LogoImageFile2Edit.DragEnter += new System.Windows.Forms.DragEventHandler(this.LogoImageFile2Edit_DragEnter);
            // 
            // LogoImage2ImageBox
            // 
            this.LogoImage2ImageBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.LogoImage2ImageBox, "LogoImage2ImageBox");
            this.LogoImage2ImageBox.InitialImage = null;
            this.LogoImage2ImageBox.Name = "LogoImage2ImageBox";
            this.LogoImage2ImageBox.TabStop = false;
            this.LogoImage2ImageBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.LogoImage2ImageBox_DragDrop);
            this.LogoImage2ImageBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.LogoImage2ImageBox_DragEnter);
            // 
            // LogoSendBtn
            // 
            resources.ApplyResources(this.LogoSendBtn, "LogoSendBtn");
            this.LogoSendBtn.Name = "LogoSendBtn";
            this.LogoSendBtn.UseVisualStyleBackColor = true;
            this.LogoSendBtn.Click += new System.EventHandler(this.LogoSendBtn_Click);
            // 
            // LogoInfoBox
            // 
            resources.ApplyResources(this.LogoInfoBox, "LogoInfoBox");
            this.LogoInfoBox.Name = "LogoInfoBox";
            this.LogoInfoBox.ReadOnly = true;
            this.LogoInfoBox.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.LogoImageFile1SelectBtn);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.LogoImageFile1Edit);
            this.groupBox8.Controls.Add(this.LogoImage1ImageBox);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // LogoImageFile1SelectBtn
            // 
            resources.ApplyResources(this.LogoImageFile1SelectBtn, "LogoImageFile1SelectBtn");
            this.LogoImageFile1SelectBtn.Name = "LogoImageFile1SelectBtn";
            this.LogoImageFile1SelectBtn.UseVisualStyleBackColor = true;
            this.LogoImageFile1SelectBtn.Click += new System.EventHandler(this.LogoImageFile1SelectBtn_Click);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // LogoImageFile1Edit
            // 
            this.LogoImageFile1Edit.AllowDrop = true;
            resources.ApplyResources(this.LogoImageFile1Edit, "LogoImageFile1Edit");
            this.LogoImageFile1Edit.Name = "LogoImageFile1Edit";
            this.LogoImageFile1Edit.TextChanged += new System.EventHandler(this.LogoImageFile1Edit_TextChanged);
            this.LogoImageFile1Edit.DragDrop += new System.Windows.Forms.DragEventHandler(this.LogoImageFile1Edit_DragDrop);
            this.LogoImageFile1Edit.Leave += new System.EventHandler(this.LogoImageFile1Edit_Leave);
            this.LogoImageFile1Edit.DragEnter += new System.Windows.Forms.DragEventHandler(this.LogoImageFile1Edit_DragEnter);
            // 
            // LogoImage1ImageBox
            // 
            this.LogoImage1ImageBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.LogoImage1ImageBox, "LogoImage1ImageBox");
            this.LogoImage1ImageBox.InitialImage = null;
            this.LogoImage1ImageBox.Name = "LogoImage1ImageBox";
            this.LogoImage1ImageBox.TabStop = false;
            this.LogoImage1ImageBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.LogoImage1ImageBox_DragDrop);
            this.LogoImage1ImageBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.LogoImage1ImageBox_DragEnter);
            // 
            // LogoTextTab
            // 
            this.LogoTextTab.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.LogoTextTab, "LogoTextTab");
            this.LogoTextTab.Name = "LogoTextTab";
            this.LogoTextTab.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.LogoTextBox);
            this.groupBox9.Controls.Add(this.LogoTextSendBtn);
            this.groupBox9.Controls.Add(this.LogoTextReceiveBtn);
            this.groupBox9.Controls.Add(this.textBox6);
            this.groupBox9.Controls.Add(this.textBox5);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // LogoTextSendBtn
            // 
            resources.ApplyResources(this.LogoTextSendBtn, "LogoTextSendBtn");
            this.LogoTextSendBtn.Name = "LogoTextSendBtn";
            this.LogoTextSendBtn.UseVisualStyleBackColor = true;
            this.LogoTextSendBtn.Click += new System.EventHandler(this.LogoTextSendBtn_Click);
            // 
            // LogoTextReceiveBtn
            // 
            resources.ApplyResources(this.LogoTextReceiveBtn, "LogoTextReceiveBtn");
            this.LogoTextReceiveBtn.Name = "LogoTextReceiveBtn";
            this.LogoTextReceiveBtn.UseVisualStyleBackColor = true;
            this.LogoTextReceiveBtn.Click += new System.EventHandler(this.LogoTextReceiveBtn_Click);
            // 
            // textBox6
            // 
            this.textBox6.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.TabStop = false;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox5, "textBox5");
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.TabStop = false;
            // 
            // TaxTab
            // 
            this.TaxTab.Controls.Add(this.TaxList);
            this.TaxTab.Controls.Add(this.panel3);
            resources.ApplyResources(this.TaxTab, "TaxTab");
            this.TaxTab.Name = "TaxTab";
            this.TaxTab.UseVisualStyleBackColor = true;
            // 
            // TaxList
            // 
            this.TaxList.AutoArrange = false;
            this.TaxList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            resources.ApplyResources(this.TaxList, "TaxList");
            this.TaxList.FullRowSelect = true;
            this.TaxList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.TaxList.HideSelection = false;
            this.TaxList.MultiSelect = false;
            this.TaxList.Name = "TaxList";
            this.TaxList.UseCompatibleStateImageBehavior = false;
            this.TaxList.View = System.Windows.Forms.View.Details;
            this.TaxList.SelectedIndexChanged += new System.EventHandler(this.TaxList_SelectedIndexChanged);
            this.TaxList.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.TaxList_ItemSelectionChanged);
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // columnHeader6
            // 
            resources.ApplyResources(this.columnHeader6, "columnHeader6");
            // 
            // columnHeader7
            // 
            resources.ApplyResources(this.columnHeader7, "columnHeader7");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.TaxSendBtn);
            this.panel3.Controls.Add(this.TaxReceiveBtn);
            this.panel3.Controls.Add(this.TaxNextBtn);
            this.panel3.Controls.Add(this.TaxPrevBtn);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.TaxNoBox);
            this.panel3.Controls.Add(this.TaxLowerLimitGBox);
            this.panel3.Controls.Add(this.TaxRateGBox);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // TaxSendBtn
            // 
            resources.ApplyResources(this.TaxSendBtn, "TaxSendBtn");
            this.TaxSendBtn.Name = "TaxSendBtn";
            this.TaxSendBtn.UseVisualStyleBackColor = true;
            this.TaxSendBtn.Click += new System.EventHandler(this.TaxSendBtn_Click);
            // 
            // TaxReceiveBtn
            // 
            resources.ApplyResources(this.TaxReceiveBtn, "TaxReceiveBtn");
            this.TaxReceiveBtn.Name = "TaxReceiveBtn";
            this.TaxReceiveBtn.UseVisualStyleBackColor = true;
            this.TaxReceiveBtn.Click += new System.EventHandler(this.TaxReceiveBtn_Click);
            // 
            // TaxNextBtn
            // 
            resources.ApplyResources(this.TaxNextBtn, "TaxNextBtn");
            this.TaxNextBtn.Name = "TaxNextBtn";
            this.TaxNextBtn.UseVisualStyleBackColor = true;
            this.TaxNextBtn.Click += new System.EventHandler(this.TaxNextBtn_Click);
            // 
            // TaxPrevBtn
            // 
            resources.ApplyResources(this.TaxPrevBtn, "TaxPrevBtn");
            this.TaxPrevBtn.Name = "TaxPrevBtn";
            this.TaxPrevBtn.UseVisualStyleBackColor = true;
            this.TaxPrevBtn.Click += new System.EventHandler(this.TaxPrevBtn_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // TaxLowerLimitGBox
            // 
            this.TaxLowerLimitGBox.Controls.Add(this.TaxLowerLimitEdit);
            resources.ApplyResources(this.TaxLowerLimitGBox, "TaxLowerLimitGBox");
            this.TaxLowerLimitGBox.Name = "TaxLowerLimitGBox";
            this.TaxLowerLimitGBox.TabStop = false;
            // 
            // TaxRateGBox
            // 
            this.TaxRateGBox.Controls.Add(this.TaxRateMinusChkBox);
            this.TaxRateGBox.Controls.Add(this.TaxRateEdit);
            resources.ApplyResources(this.TaxRateGBox, "TaxRateGBox");
            this.TaxRateGBox.Name = "TaxRateGBox";
            this.TaxRateGBox.TabStop = false;
            // 
            // TaxRateMinusChkBox
            // 
            resources.ApplyResources(this.TaxRateMinusChkBox, "TaxRateMinusChkBox");
            this.TaxRateMinusChkBox.Name = "TaxRateMinusChkBox";
            this.TaxRateMinusChkBox.UseVisualStyleBackColor = true;
            this.TaxRateMinusChkBox.CheckedChanged += new System.EventHandler(this.TaxRateMinusChkBox_CheckedChanged);
            // 
            // VatIdTab
            // 
            this.VatIdTab.Controls.Add(this.VatIdInfoBox);
            this.VatIdTab.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.VatIdTab, "VatIdTab");
            this.VatIdTab.Name = "VatIdTab";
            this.VatIdTab.UseVisualStyleBackColor = true;
            // 
            // VatIdInfoBox
            // 
            resources.ApplyResources(this.VatIdInfoBox, "VatIdInfoBox");
            this.VatIdInfoBox.Name = "VatIdInfoBox";
            this.VatIdInfoBox.ReadOnly = true;
            this.VatIdInfoBox.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.VatIdEdit);
            this.groupBox10.Controls.Add(this.VatIdSendBtn);
            this.groupBox10.Controls.Add(this.VatIdReceiveBtn);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // VatIdSendBtn
            // 
            resources.ApplyResources(this.VatIdSendBtn, "VatIdSendBtn");
            this.VatIdSendBtn.Name = "VatIdSendBtn";
            this.VatIdSendBtn.UseVisualStyleBackColor = true;
            this.VatIdSendBtn.Click += new System.EventHandler(this.VatIdSendBtn_Click);
            // 
            // VatIdReceiveBtn
            // 
            resources.ApplyResources(this.VatIdReceiveBtn, "VatIdReceiveBtn");
            this.VatIdReceiveBtn.Name = "VatIdReceiveBtn";
            this.VatIdReceiveBtn.UseVisualStyleBackColor = true;
            this.VatIdReceiveBtn.Click += new System.EventHandler(this.VatIdReceiveBtn_Click);
            // 
            // AllRamTab
            // 
            this.AllRamTab.Controls.Add(this.AllRamInfoBox);
            this.AllRamTab.Controls.Add(this.groupBox12);
            this.AllRamTab.Controls.Add(this.groupBox11);
            resources.ApplyResources(this.AllRamTab, "AllRamTab");
            this.AllRamTab.Name = "AllRamTab";
            this.AllRamTab.UseVisualStyleBackColor = true;
            // 
            // AllRamInfoBox
            // 
            resources.ApplyResources(this.AllRamInfoBox, "AllRamInfoBox");
            this.AllRamInfoBox.Name = "AllRamInfoBox";
            this.AllRamInfoBox.ReadOnly = true;
            this.AllRamInfoBox.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label21);
            this.groupBox12.Controls.Add(this.RestoreFileSelectBtn);
            this.groupBox12.Controls.Add(this.RestoreFileEdit);
            this.groupBox12.Controls.Add(this.RestoreBtn);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // RestoreFileSelectBtn
            // 
            resources.ApplyResources(this.RestoreFileSelectBtn, "RestoreFileSelectBtn");
            this.RestoreFileSelectBtn.Name = "RestoreFileSelectBtn";
            this.RestoreFileSelectBtn.UseVisualStyleBackColor = true;
            this.RestoreFileSelectBtn.Click += new System.EventHandler(this.RestoreFileSelectBtn_Click);
            // 
            // RestoreFileEdit
            // 
            resources.ApplyResources(this.RestoreFileEdit, "RestoreFileEdit");
            this.RestoreFileEdit.Name = "RestoreFileEdit";
            this.RestoreFileEdit.TextChanged += new System.EventHandler(this.RestoreFileEdit_TextChanged);
            this.RestoreFileEdit.Validating += new System.ComponentModel.CancelEventHandler(this.RestoreFileEdit_Validating);
            // 
            // RestoreBtn
            // 
            resources.ApplyResources(this.RestoreBtn, "RestoreBtn");
            this.RestoreBtn.Name = "RestoreBtn";
            this.RestoreBtn.UseVisualStyleBackColor = true;
            this.RestoreBtn.Click += new System.EventHandler(this.RestoreBtn_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Controls.Add(this.BackupFileSelectBtn);
            this.groupBox11.Controls.Add(this.BackupFileEdit);
            this.groupBox11.Controls.Add(this.BackupBtn);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // BackupFileSelectBtn
            // 
            resources.ApplyResources(this.BackupFileSelectBtn, "BackupFileSelectBtn");
            this.BackupFileSelectBtn.Name = "BackupFileSelectBtn";
            this.BackupFileSelectBtn.UseVisualStyleBackColor = true;
            this.BackupFileSelectBtn.Click += new System.EventHandler(this.BackupFileSelectBtn_Click);
            // 
            // BackupFileEdit
            // 
            resources.ApplyResources(this.BackupFileEdit, "BackupFileEdit");
            this.BackupFileEdit.Name = "BackupFileEdit";
            this.BackupFileEdit.TextChanged += new System.EventHandler(this.BackupFileEdit_TextChanged);
            this.BackupFileEdit.Validating += new System.ComponentModel.CancelEventHandler(this.BackupFileEdit_Validating);
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuTop_File,
            this.menuTop_Exec,
            this.menuTop_Record,
            this.menuTop_About});
            resources.ApplyResources(this.MainMenu, "MainMenu");
            this.MainMenu.Name = "MainMenu";
            // 
            // menuTop_Record
            // 
            this.menuTop_Record.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_NewRecord,
            this.menu_DeleteRecord});
            this.menuTop_Record.Name = "menuTop_Record";
            resources.ApplyResources(this.menuTop_Record, "menuTop_Record");
            this.menuTop_Record.DropDownOpening += new System.EventHandler(this.menuTop_Record_DropDownOpening);
            // 
            // menu_NewRecord
            // 
            this.menu_NewRecord.Name = "menu_NewRecord";
            resources.ApplyResources(this.menu_NewRecord, "menu_NewRecord");
            this.menu_NewRecord.Click += new System.EventHandler(this.menu_NewRecord_Click);
            // 
            // menu_DeleteRecord
            // 
            this.menu_DeleteRecord.Name = "menu_DeleteRecord";
            resources.ApplyResources(this.menu_DeleteRecord, "menu_DeleteRecord");
            this.menu_DeleteRecord.Click += new System.EventHandler(this.menu_DeleteRecord_Click);
            // 
            // menuTop_About
            // 
            this.menuTop_About.Name = "menuTop_About";
            resources.ApplyResources(this.menuTop_About, "menuTop_About");
            this.menuTop_About.Click += new System.EventHandler(this.menuTop_About_Click);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoCheck = false;
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Checked = true;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.TabStop = true;
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // numericUpDown2
            // 
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.maskedTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBox1.Culture = new System.Globalization.CultureInfo("en-US");
            resources.ApplyResources(this.maskedTextBox1, "maskedTextBox1");
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.ReadOnly = true;
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.radioButton5);
            this.groupBox13.Controls.Add(this.radioButton4);
            this.groupBox13.Controls.Add(this.label22);
            this.groupBox13.Controls.Add(this.radioButton6);
            this.groupBox13.Controls.Add(this.numericUpDown3);
            this.groupBox13.Controls.Add(this.maskedTextBox3);
            this.groupBox13.Controls.Add(this.label23);
            this.groupBox13.Controls.Add(this.radioButton7);
            this.groupBox13.Controls.Add(this.radioButton8);
            this.groupBox13.Controls.Add(this.label24);
            this.groupBox13.Controls.Add(this.label25);
            this.groupBox13.Controls.Add(this.checkedListBox1);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoCheck = false;
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabStop = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // radioButton6
            // 
            this.radioButton6.AutoCheck = false;
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // numericUpDown3
            // 
            resources.ApplyResources(this.numericUpDown3, "numericUpDown3");
            this.numericUpDown3.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown3.Name = "numericUpDown3";
            // 
            // maskedTextBox3
            // 
            resources.ApplyResources(this.maskedTextBox3, "maskedTextBox3");
            this.maskedTextBox3.Name = "maskedTextBox3";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoCheck = false;
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.Checked = true;
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabStop = true;
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoCheck = false;
            resources.ApplyResources(this.radioButton8, "radioButton8");
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            resources.GetString("checkedListBox1.Items"),
            resources.GetString("checkedListBox1.Items1"),
            resources.GetString("checkedListBox1.Items2"),
            resources.GetString("checkedListBox1.Items3")});
            resources.ApplyResources(this.checkedListBox1, "checkedListBox1");
            this.checkedListBox1.Name = "checkedListBox1";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.radioButton9);
            this.groupBox14.Controls.Add(this.radioButton10);
            this.groupBox14.Controls.Add(this.label26);
            this.groupBox14.Controls.Add(this.radioButton11);
            this.groupBox14.Controls.Add(this.radioButton12);
            this.groupBox14.Controls.Add(this.radioButton13);
            this.groupBox14.Controls.Add(this.radioButton14);
            this.groupBox14.Controls.Add(this.radioButton15);
            this.groupBox14.Controls.Add(this.radioButton16);
            this.groupBox14.Controls.Add(this.radioButton17);
            this.groupBox14.Controls.Add(this.radioButton18);
            this.groupBox14.Controls.Add(this.radioButton19);
            this.groupBox14.Controls.Add(this.radioButton20);
            this.groupBox14.Controls.Add(this.label27);
            this.groupBox14.Controls.Add(this.label28);
            this.groupBox14.Controls.Add(this.label29);
            this.groupBox14.Controls.Add(this.label30);
            this.groupBox14.Controls.Add(this.label31);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoCheck = false;
            resources.ApplyResources(this.radioButton9, "radioButton9");
            this.radioButton9.Checked = true;
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.radioButton10.AutoCheck = false;
            resources.ApplyResources(this.radioButton10, "radioButton10");
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.TabStop = true;
            this.radioButton10.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // radioButton11
            // 
            this.radioButton11.AutoCheck = false;
            resources.ApplyResources(this.radioButton11, "radioButton11");
            this.radioButton11.Checked = true;
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.UseVisualStyleBackColor = true;
            // 
            // radioButton12
            // 
            this.radioButton12.AutoCheck = false;
            resources.ApplyResources(this.radioButton12, "radioButton12");
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.TabStop = true;
            this.radioButton12.UseVisualStyleBackColor = true;
            // 
            // radioButton13
            // 
            this.radioButton13.AutoCheck = false;
            resources.ApplyResources(this.radioButton13, "radioButton13");
            this.radioButton13.Checked = true;
            this.radioButton13.Name = "radioButton13";
            this.radioButton13.TabStop = true;
            this.radioButton13.UseVisualStyleBackColor = true;
            // 
            // radioButton14
            // 
            this.radioButton14.AutoCheck = false;
            resources.ApplyResources(this.radioButton14, "radioButton14");
            this.radioButton14.Name = "radioButton14";
            this.radioButton14.TabStop = true;
            this.radioButton14.UseVisualStyleBackColor = true;
            // 
            // radioButton15
            // 
            this.radioButton15.AutoCheck = false;
            resources.ApplyResources(this.radioButton15, "radioButton15");
            this.radioButton15.Checked = true;
            this.radioButton15.Name = "radioButton15";
            this.radioButton15.UseVisualStyleBackColor = true;
            // 
            // radioButton16
            // 
            this.radioButton16.AutoCheck = false;
            resources.ApplyResources(this.radioButton16, "radioButton16");
            this.radioButton16.Name = "radioButton16";
            this.radioButton16.TabStop = true;
            this.radioButton16.UseVisualStyleBackColor = true;
            // 
            // radioButton17
            // 
            this.radioButton17.AutoCheck = false;
            resources.ApplyResources(this.radioButton17, "radioButton17");
            this.radioButton17.Checked = true;
            this.radioButton17.Name = "radioButton17";
            this.radioButton17.UseVisualStyleBackColor = true;
            // 
            // radioButton18
            // 
            this.radioButton18.AutoCheck = false;
            resources.ApplyResources(this.radioButton18, "radioButton18");
            this.radioButton18.Name = "radioButton18";
            this.radioButton18.TabStop = true;
            this.radioButton18.UseVisualStyleBackColor = true;
            // 
            // radioButton19
            // 
            this.radioButton19.AutoCheck = false;
            resources.ApplyResources(this.radioButton19, "radioButton19");
            this.radioButton19.Checked = true;
            this.radioButton19.Name = "radioButton19";
            this.radioButton19.TabStop = true;
            this.radioButton19.UseVisualStyleBackColor = true;
            // 
            // radioButton20
            // 
            this.radioButton20.AutoCheck = false;
            resources.ApplyResources(this.radioButton20, "radioButton20");
            this.radioButton20.Name = "radioButton20";
            this.radioButton20.TabStop = true;
            this.radioButton20.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.maskedTextBox4);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // maskedTextBox4
            // 
            resources.ApplyResources(this.maskedTextBox4, "maskedTextBox4");
            this.maskedTextBox4.Name = "maskedTextBox4";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.textBox3);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            resources.ApplyResources(this.listBox1, "listBox1");
            this.listBox1.MultiColumn = true;
            this.listBox1.Name = "listBox1";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.numericUpDown4);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.maskedTextBox5);
            this.tabPage1.Controls.Add(this.button5);
            this.tabPage1.Controls.Add(this.button6);
            this.tabPage1.Controls.Add(this.groupBox18);
            this.tabPage1.Controls.Add(this.groupBox20);
            this.tabPage1.Controls.Add(this.groupBox21);
            this.tabPage1.Controls.Add(this.groupBox22);
            this.tabPage1.Controls.Add(this.listBox2);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // numericUpDown4
            // 
            resources.ApplyResources(this.numericUpDown4, "numericUpDown4");
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.ReadOnly = true;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // maskedTextBox5
            // 
            this.maskedTextBox5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.maskedTextBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBox5.Culture = new System.Globalization.CultureInfo("en-US");
            resources.ApplyResources(this.maskedTextBox5, "maskedTextBox5");
            this.maskedTextBox5.Name = "maskedTextBox5";
            this.maskedTextBox5.ReadOnly = true;
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Controls.Add(this.radioButton27);
            this.groupBox18.Controls.Add(this.radioButton28);
            this.groupBox18.Controls.Add(this.label34);
            this.groupBox18.Controls.Add(this.radioButton29);
            this.groupBox18.Controls.Add(this.radioButton30);
            this.groupBox18.Controls.Add(this.label35);
            this.groupBox18.Controls.Add(this.radioButton31);
            this.groupBox18.Controls.Add(this.numericUpDown5);
            this.groupBox18.Controls.Add(this.maskedTextBox6);
            this.groupBox18.Controls.Add(this.label36);
            this.groupBox18.Controls.Add(this.radioButton32);
            this.groupBox18.Controls.Add(this.radioButton33);
            this.groupBox18.Controls.Add(this.label37);
            this.groupBox18.Controls.Add(this.label38);
            this.groupBox18.Controls.Add(this.checkedListBox2);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.radioButton25);
            this.groupBox19.Controls.Add(this.radioButton26);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // radioButton25
            // 
            resources.ApplyResources(this.radioButton25, "radioButton25");
            this.radioButton25.Name = "radioButton25";
            this.radioButton25.UseVisualStyleBackColor = true;
            // 
            // radioButton26
            // 
            resources.ApplyResources(this.radioButton26, "radioButton26");
            this.radioButton26.Checked = true;
            this.radioButton26.Name = "radioButton26";
            this.radioButton26.TabStop = true;
            this.radioButton26.UseVisualStyleBackColor = true;
            // 
            // radioButton27
            // 
            this.radioButton27.AutoCheck = false;
            resources.ApplyResources(this.radioButton27, "radioButton27");
            this.radioButton27.Name = "radioButton27";
            this.radioButton27.TabStop = true;
            this.radioButton27.UseVisualStyleBackColor = true;
            // 
            // radioButton28
            // 
            this.radioButton28.AutoCheck = false;
            resources.ApplyResources(this.radioButton28, "radioButton28");
            this.radioButton28.Checked = true;
            this.radioButton28.Name = "radioButton28";
            this.radioButton28.TabStop = true;
            this.radioButton28.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // radioButton29
            // 
            this.radioButton29.AutoCheck = false;
            resources.ApplyResources(this.radioButton29, "radioButton29");
            this.radioButton29.Name = "radioButton29";
            this.radioButton29.TabStop = true;
            this.radioButton29.UseVisualStyleBackColor = true;
            // 
            // radioButton30
            // 
            this.radioButton30.AutoCheck = false;
            resources.ApplyResources(this.radioButton30, "radioButton30");
            this.radioButton30.Checked = true;
            this.radioButton30.Name = "radioButton30";
            this.radioButton30.TabStop = true;
            this.radioButton30.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // radioButton31
            // 
            this.radioButton31.AutoCheck = false;
            resources.ApplyResources(this.radioButton31, "radioButton31");
            this.radioButton31.Name = "radioButton31";
            this.radioButton31.UseVisualStyleBackColor = true;
            // 
            // numericUpDown5
            // 
            resources.ApplyResources(this.numericUpDown5, "numericUpDown5");
            this.numericUpDown5.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown5.Name = "numericUpDown5";
            // 
            // maskedTextBox6
            // 
            resources.ApplyResources(this.maskedTextBox6, "maskedTextBox6");
            this.maskedTextBox6.Name = "maskedTextBox6";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // radioButton32
            // 
            this.radioButton32.AutoCheck = false;
            resources.ApplyResources(this.radioButton32, "radioButton32");
            this.radioButton32.Checked = true;
            this.radioButton32.Name = "radioButton32";
            this.radioButton32.TabStop = true;
            this.radioButton32.UseVisualStyleBackColor = true;
            // 
            // radioButton33
            // 
            this.radioButton33.AutoCheck = false;
            resources.ApplyResources(this.radioButton33, "radioButton33");
            this.radioButton33.Name = "radioButton33";
            this.radioButton33.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Cursor = System.Windows.Forms.Cursors.Default;
            this.label38.Name = "label38";
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Items.AddRange(new object[] {
            resources.GetString("checkedListBox2.Items"),
            resources.GetString("checkedListBox2.Items1"),
            resources.GetString("checkedListBox2.Items2"),
            resources.GetString("checkedListBox2.Items3")});
            resources.ApplyResources(this.checkedListBox2, "checkedListBox2");
            this.checkedListBox2.Name = "checkedListBox2";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.radioButton34);
            this.groupBox20.Controls.Add(this.radioButton35);
            this.groupBox20.Controls.Add(this.label39);
            this.groupBox20.Controls.Add(this.radioButton36);
            this.groupBox20.Controls.Add(this.radioButton37);
            this.groupBox20.Controls.Add(this.radioButton38);
            this.groupBox20.Controls.Add(this.radioButton39);
            this.groupBox20.Controls.Add(this.radioButton40);
            this.groupBox20.Controls.Add(this.radioButton41);
            this.groupBox20.Controls.Add(this.radioButton42);
            this.groupBox20.Controls.Add(this.radioButton43);
            this.groupBox20.Controls.Add(this.radioButton44);
            this.groupBox20.Controls.Add(this.radioButton45);
            this.groupBox20.Controls.Add(this.label40);
            this.groupBox20.Controls.Add(this.label41);
            this.groupBox20.Controls.Add(this.label42);
            this.groupBox20.Controls.Add(this.label43);
            this.groupBox20.Controls.Add(this.label44);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // radioButton34
            // 
            this.radioButton34.AutoCheck = false;
            resources.ApplyResources(this.radioButton34, "radioButton34");
            this.radioButton34.Checked = true;
            this.radioButton34.Name = "radioButton34";
            this.radioButton34.UseVisualStyleBackColor = true;
            // 
            // radioButton35
            // 
            this.radioButton35.AutoCheck = false;
            resources.ApplyResources(this.radioButton35, "radioButton35");
            this.radioButton35.Name = "radioButton35";
            this.radioButton35.TabStop = true;
            this.radioButton35.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // radioButton36
            // 
            this.radioButton36.AutoCheck = false;
            resources.ApplyResources(this.radioButton36, "radioButton36");
            this.radioButton36.Checked = true;
            this.radioButton36.Name = "radioButton36";
            this.radioButton36.UseVisualStyleBackColor = true;
            // 
            // radioButton37
            // 
            this.radioButton37.AutoCheck = false;
            resources.ApplyResources(this.radioButton37, "radioButton37");
            this.radioButton37.Name = "radioButton37";
            this.radioButton37.TabStop = true;
            this.radioButton37.UseVisualStyleBackColor = true;
            // 
            // radioButton38
            // 
            this.radioButton38.AutoCheck = false;
            resources.ApplyResources(this.radioButton38, "radioButton38");
            this.radioButton38.Checked = true;
            this.radioButton38.Name = "radioButton38";
            this.radioButton38.TabStop = true;
            this.radioButton38.UseVisualStyleBackColor = true;
            // 
            // radioButton39
            // 
            this.radioButton39.AutoCheck = false;
            resources.ApplyResources(this.radioButton39, "radioButton39");
            this.radioButton39.Name = "radioButton39";
            this.radioButton39.TabStop = true;
            this.radioButton39.UseVisualStyleBackColor = true;
            // 
            // radioButton40
            // 
            this.radioButton40.AutoCheck = false;
            resources.ApplyResources(this.radioButton40, "radioButton40");
            this.radioButton40.Checked = true;
            this.radioButton40.Name = "radioButton40";
            this.radioButton40.UseVisualStyleBackColor = true;
            // 
            // radioButton41
            // 
            this.radioButton41.AutoCheck = false;
            resources.ApplyResources(this.radioButton41, "radioButton41");
            this.radioButton41.Name = "radioButton41";
            this.radioButton41.TabStop = true;
            this.radioButton41.UseVisualStyleBackColor = true;
            // 
            // radioButton42
            // 
            this.radioButton42.AutoCheck = false;
            resources.ApplyResources(this.radioButton42, "radioButton42");
            this.radioButton42.Checked = true;
            this.radioButton42.Name = "radioButton42";
            this.radioButton42.UseVisualStyleBackColor = true;
            // 
            // radioButton43
            // 
            this.radioButton43.AutoCheck = false;
            resources.ApplyResources(this.radioButton43, "radioButton43");
            this.radioButton43.Name = "radioButton43";
            this.radioButton43.TabStop = true;
            this.radioButton43.UseVisualStyleBackColor = true;
            // 
            // radioButton44
            // 
            this.radioButton44.AutoCheck = false;
            resources.ApplyResources(this.radioButton44, "radioButton44");
            this.radioButton44.Checked = true;
            this.radioButton44.Name = "radioButton44";
            this.radioButton44.TabStop = true;
            this.radioButton44.UseVisualStyleBackColor = true;
            // 
            // radioButton45
            // 
            this.radioButton45.AutoCheck = false;
            resources.ApplyResources(this.radioButton45, "radioButton45");
            this.radioButton45.Name = "radioButton45";
            this.radioButton45.TabStop = true;
            this.radioButton45.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.maskedTextBox7);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // maskedTextBox7
            // 
            resources.ApplyResources(this.maskedTextBox7, "maskedTextBox7");
            this.maskedTextBox7.Name = "maskedTextBox7";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.textBox7);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // textBox7
            // 
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            resources.ApplyResources(this.listBox2, "listBox2");
            this.listBox2.MultiColumn = true;
            this.listBox2.Name = "listBox2";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.button7);
            this.tabPage2.Controls.Add(this.button8);
            this.tabPage2.Controls.Add(this.numericUpDown6);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.maskedTextBox8);
            this.tabPage2.Controls.Add(this.groupBox23);
            this.tabPage2.Controls.Add(this.groupBox24);
            this.tabPage2.Controls.Add(this.groupBox25);
            this.tabPage2.Controls.Add(this.listBox3);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            resources.ApplyResources(this.button8, "button8");
            this.button8.Name = "button8";
            this.button8.UseVisualStyleBackColor = true;
            // 
            // numericUpDown6
            // 
            resources.ApplyResources(this.numericUpDown6, "numericUpDown6");
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.ReadOnly = true;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // maskedTextBox8
            // 
            this.maskedTextBox8.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.maskedTextBox8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.maskedTextBox8.Culture = new System.Globalization.CultureInfo("en-US");
            resources.ApplyResources(this.maskedTextBox8, "maskedTextBox8");
            this.maskedTextBox8.Name = "maskedTextBox8";
            this.maskedTextBox8.ReadOnly = true;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label46);
            this.groupBox23.Controls.Add(this.radioButton46);
            this.groupBox23.Controls.Add(this.radioButton47);
            this.groupBox23.Controls.Add(this.textBox8);
            this.groupBox23.Controls.Add(this.label47);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // radioButton46
            // 
            resources.ApplyResources(this.radioButton46, "radioButton46");
            this.radioButton46.Checked = true;
            this.radioButton46.Name = "radioButton46";
            this.radioButton46.TabStop = true;
            this.radioButton46.UseVisualStyleBackColor = true;
            // 
            // radioButton47
            // 
            resources.ApplyResources(this.radioButton47, "radioButton47");
            this.radioButton47.Name = "radioButton47";
            this.radioButton47.UseVisualStyleBackColor = true;
            // 
            // textBox8
            // 
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.radioButton48);
            this.groupBox24.Controls.Add(this.radioButton49);
            this.groupBox24.Controls.Add(this.label48);
            this.groupBox24.Controls.Add(this.maskedTextBox9);
            this.groupBox24.Controls.Add(this.label49);
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            // 
            // radioButton48
            // 
            resources.ApplyResources(this.radioButton48, "radioButton48");
            this.radioButton48.Name = "radioButton48";
            this.radioButton48.UseVisualStyleBackColor = true;
            // 
            // radioButton49
            // 
            resources.ApplyResources(this.radioButton49, "radioButton49");
            this.radioButton49.Checked = true;
            this.radioButton49.Name = "radioButton49";
            this.radioButton49.TabStop = true;
            this.radioButton49.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // maskedTextBox9
            // 
            resources.ApplyResources(this.maskedTextBox9, "maskedTextBox9");
            this.maskedTextBox9.Name = "maskedTextBox9";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.label50);
            this.groupBox25.Controls.Add(this.textBox9);
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // textBox9
            // 
            resources.ApplyResources(this.textBox9, "textBox9");
            this.textBox9.Name = "textBox9";
            // 
            // listBox3
            // 
            this.listBox3.ContextMenuStrip = this.PluRecordMenu;
            this.listBox3.FormattingEnabled = true;
            resources.ApplyResources(this.listBox3, "listBox3");
            this.listBox3.MultiColumn = true;
            this.listBox3.Name = "listBox3";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.textBox10);
            this.tabPage3.Controls.Add(this.groupBox26);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // textBox10
            // 
            resources.ApplyResources(this.textBox10, "textBox10");
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.button9);
            this.groupBox26.Controls.Add(this.button10);
            this.groupBox26.Controls.Add(this.label51);
            this.groupBox26.Controls.Add(this.textBox11);
            this.groupBox26.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.TabStop = false;
            // 
            // button9
            // 
            resources.ApplyResources(this.button9, "button9");
            this.button9.Name = "button9";
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            resources.ApplyResources(this.button10, "button10");
            this.button10.Name = "button10";
            this.button10.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // textBox11
            // 
            resources.ApplyResources(this.textBox11, "textBox11");
            this.textBox11.Name = "textBox11";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.textBox12);
            this.tabPage4.Controls.Add(this.groupBox27);
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // textBox12
            // 
            resources.ApplyResources(this.textBox12, "textBox12");
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.button11);
            this.groupBox27.Controls.Add(this.button12);
            this.groupBox27.Controls.Add(this.textBox13);
            this.groupBox27.Controls.Add(this.textBox14);
            this.groupBox27.Controls.Add(this.textBox15);
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // button11
            // 
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.button11.UseVisualStyleBackColor = true;
            // 
            // button12
            // 
            resources.ApplyResources(this.button12, "button12");
            this.button12.Name = "button12";
            this.button12.UseVisualStyleBackColor = true;
            // 
            // textBox13
            // 
            this.textBox13.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox13, "textBox13");
            this.textBox13.Name = "textBox13";
            this.textBox13.ReadOnly = true;
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBox14, "textBox14");
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            // 
            // textBox15
            // 
            resources.ApplyResources(this.textBox15, "textBox15");
            this.textBox15.Name = "textBox15";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox28);
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.maskedTextBox10);
            this.groupBox28.Controls.Add(this.button13);
            this.groupBox28.Controls.Add(this.button14);
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.TabStop = false;
            // 
            // maskedTextBox10
            // 
            this.maskedTextBox10.Culture = new System.Globalization.CultureInfo("en-US");
            resources.ApplyResources(this.maskedTextBox10, "maskedTextBox10");
            this.maskedTextBox10.Name = "maskedTextBox10";
            this.maskedTextBox10.ValidatingType = typeof(int);
            // 
            // button13
            // 
            resources.ApplyResources(this.button13, "button13");
            this.button13.Name = "button13";
            this.button13.UseVisualStyleBackColor = true;
            // 
            // button14
            // 
            resources.ApplyResources(this.button14, "button14");
            this.button14.Name = "button14";
            this.button14.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox29);
            this.tabPage6.Controls.Add(this.groupBox30);
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label52);
            this.groupBox29.Controls.Add(this.button15);
            this.groupBox29.Controls.Add(this.textBox16);
            this.groupBox29.Controls.Add(this.button16);
            resources.ApplyResources(this.groupBox29, "groupBox29");
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.TabStop = false;
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // button15
            // 
            resources.ApplyResources(this.button15, "button15");
            this.button15.Name = "button15";
            this.button15.UseVisualStyleBackColor = true;
            // 
            // textBox16
            // 
            resources.ApplyResources(this.textBox16, "textBox16");
            this.textBox16.Name = "textBox16";
            // 
            // button16
            // 
            resources.ApplyResources(this.button16, "button16");
            this.button16.Name = "button16";
            this.button16.UseVisualStyleBackColor = true;
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.label53);
            this.groupBox30.Controls.Add(this.button17);
            this.groupBox30.Controls.Add(this.textBox17);
            this.groupBox30.Controls.Add(this.button18);
            resources.ApplyResources(this.groupBox30, "groupBox30");
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.TabStop = false;
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // button17
            // 
            resources.ApplyResources(this.button17, "button17");
            this.button17.Name = "button17";
            this.button17.UseVisualStyleBackColor = true;
            // 
            // textBox17
            // 
            resources.ApplyResources(this.textBox17, "textBox17");
            this.textBox17.Name = "textBox17";
            // 
            // button18
            // 
            resources.ApplyResources(this.button18, "button18");
            this.button18.Name = "button18";
            this.button18.UseVisualStyleBackColor = true;
            // 
            // BackupFileSelectDialog
            // 
            this.BackupFileSelectDialog.CheckFileExists = false;
            // 
            // DeptGroupNoEdit
            // 
            this.DeptGroupNoEdit.DecimalPlace = 0;
            resources.ApplyResources(this.DeptGroupNoEdit, "DeptGroupNoEdit");
            this.DeptGroupNoEdit.MaxValue = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.DeptGroupNoEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DeptGroupNoEdit.Name = "DeptGroupNoEdit";
            this.DeptGroupNoEdit.UsedLimit = true;
            this.DeptGroupNoEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DeptGroupNoEdit.ZeroSuppressDegit = 2;
            this.DeptGroupNoEdit.Validating += new System.ComponentModel.CancelEventHandler(this.DeptGroupNoEdit_Validating);
            // 
            // DeptHaloColumnEdit
            // 
            this.DeptHaloColumnEdit.CheckedKind = CustomControl.Windows.Forms.InputCheckedKind.Error;
            this.DeptHaloColumnEdit.DecimalPlace = 0;
            resources.ApplyResources(this.DeptHaloColumnEdit, "DeptHaloColumnEdit");
            this.DeptHaloColumnEdit.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.DeptHaloColumnEdit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DeptHaloColumnEdit.Name = "DeptHaloColumnEdit";
            this.DeptHaloColumnEdit.UsedLimit = true;
            this.DeptHaloColumnEdit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DeptHaloColumnEdit.Validating += new System.ComponentModel.CancelEventHandler(this.DeptHaloColumnEdit_Validating);
            // 
            // DeptPriceEdit
            // 
            this.DeptPriceEdit.CheckedKind = CustomControl.Windows.Forms.InputCheckedKind.Error;
            this.DeptPriceEdit.DecimalPlace = 2;
            resources.ApplyResources(this.DeptPriceEdit, "DeptPriceEdit");
            this.DeptPriceEdit.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.DeptPriceEdit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DeptPriceEdit.Name = "DeptPriceEdit";
            this.DeptPriceEdit.UsedLimit = true;
            this.DeptPriceEdit.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.DeptPriceEdit.Validating += new System.ComponentModel.CancelEventHandler(this.DeptPriceEdit_Validating);
            // 
            // PluEanDeptNoEdit
            // 
            this.PluEanDeptNoEdit.DecimalPlace = 0;
            resources.ApplyResources(this.PluEanDeptNoEdit, "PluEanDeptNoEdit");
            this.PluEanDeptNoEdit.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.PluEanDeptNoEdit.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PluEanDeptNoEdit.Name = "PluEanDeptNoEdit";
            this.PluEanDeptNoEdit.UsedLimit = true;
            this.PluEanDeptNoEdit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PluEanDeptNoEdit.ZeroSuppressDegit = 2;
            this.PluEanDeptNoEdit.Validating += new System.ComponentModel.CancelEventHandler(this.PluEanDeptNoEdit_Validating);
            // 
            // PluEanPrice3Edit
            // 
            this.PluEanPrice3Edit.CheckedKind = CustomControl.Windows.Forms.InputCheckedKind.Error;
            this.PluEanPrice3Edit.DecimalPlace = 0;
            resources.ApplyResources(this.PluEanPrice3Edit, "PluEanPrice3Edit");
            this.PluEanPrice3Edit.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.PluEanPrice3Edit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PluEanPrice3Edit.Name = "PluEanPrice3Edit";
            this.PluEanPrice3Edit.UsedLimit = true;
            this.PluEanPrice3Edit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PluEanPrice3Edit.Validating += new System.ComponentModel.CancelEventHandler(this.PluEanPrice3Edit_Validating);
            // 
            // PluEanPrice2Edit
            // 
            this.PluEanPrice2Edit.CheckedKind = CustomControl.Windows.Forms.InputCheckedKind.Error;
            this.PluEanPrice2Edit.DecimalPlace = 0;
            resources.ApplyResources(this.PluEanPrice2Edit, "PluEanPrice2Edit");
            this.PluEanPrice2Edit.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.PluEanPrice2Edit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PluEanPrice2Edit.Name = "PluEanPrice2Edit";
            this.PluEanPrice2Edit.UsedLimit = true;
            this.PluEanPrice2Edit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PluEanPrice2Edit.Validating += new System.ComponentModel.CancelEventHandler(this.PluEanPrice2Edit_Validating);
            // 
            // PluEanPrice1Edit
            // 
            this.PluEanPrice1Edit.CheckedKind = CustomControl.Windows.Forms.InputCheckedKind.Error;
            this.PluEanPrice1Edit.DecimalPlace = 0;
            resources.ApplyResources(this.PluEanPrice1Edit, "PluEanPrice1Edit");
            this.PluEanPrice1Edit.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            131072});
            this.PluEanPrice1Edit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PluEanPrice1Edit.Name = "PluEanPrice1Edit";
            this.PluEanPrice1Edit.UsedLimit = true;
            this.PluEanPrice1Edit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PluEanPrice1Edit.Validating += new System.ComponentModel.CancelEventHandler(this.PluEanPrice1Edit_Validating);
            // 
            // LogoTextBox
            // 
            resources.ApplyResources(this.LogoTextBox, "LogoTextBox");
            this.LogoTextBox.MaxColumn = DEFAULT_LOGOTEXT_RECORD_LENGTH;
            this.LogoTextBox.MaxLine = DEFAULT_LOGOTEXT_RECORD_COUNT;
            this.LogoTextBox.Name = "LogoTextBox";
            this.LogoTextBox.TextChanged += new System.EventHandler(this.LogoTextBox_TextChanged);
            // 
            // TaxLowerLimitEdit
            // 
            this.TaxLowerLimitEdit.CheckedKind = CustomControl.Windows.Forms.InputCheckedKind.Error;
            this.TaxLowerLimitEdit.DecimalPlace = 2;
            resources.ApplyResources(this.TaxLowerLimitEdit, "TaxLowerLimitEdit");
            this.TaxLowerLimitEdit.MaxValue = new decimal(new int[] {
            MAX_LOW_TAX,
            0,
            0,
            131072});
            this.TaxLowerLimitEdit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TaxLowerLimitEdit.Name = "TaxLowerLimitEdit";
            this.TaxLowerLimitEdit.UsedLimit = true;
            this.TaxLowerLimitEdit.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.TaxLowerLimitEdit.Validating += new System.ComponentModel.CancelEventHandler(this.TaxLowerLimitEdit_Validating);
            // 
            // TaxRateEdit
            // 
            this.TaxRateEdit.CheckedKind = CustomControl.Windows.Forms.InputCheckedKind.Error;
            this.TaxRateEdit.DecimalPlace = 4;
            resources.ApplyResources(this.TaxRateEdit, "TaxRateEdit");
            this.TaxRateEdit.MaxValue = new decimal(new int[] {
            MAX_RATE,
            0,
            0,
            262144});
            this.TaxRateEdit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TaxRateEdit.Name = "TaxRateEdit";
            this.TaxRateEdit.UsedLimit = true;
            this.TaxRateEdit.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.TaxRateEdit.Validating += new System.ComponentModel.CancelEventHandler(this.TaxRateEdit_Validating);
            // 
            // VatIdEdit
            // 
            this.VatIdEdit.DecimalPlace = 0;
            resources.ApplyResources(this.VatIdEdit, "VatIdEdit");
            this.VatIdEdit.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.VatIdEdit.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VatIdEdit.Name = "VatIdEdit";
            this.VatIdEdit.UsedLimit = true;
            this.VatIdEdit.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VatIdEdit.Validating += new System.ComponentModel.CancelEventHandler(this.VatIdEdit_Validating);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OperationSelectTabCtrl);
            this.Controls.Add(this.MainMenu);
            this.Name = "MainForm";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Move += new System.EventHandler(this.MainForm_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.OperationSelectTabCtrl.ResumeLayout(false);
            this.DeptTab.ResumeLayout(false);
            this.DeptRecordMenu.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.DeptKpGBox.ResumeLayout(false);
            this.DeptKpGBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.DeptTextGBox.ResumeLayout(false);
            this.DeptTextGBox.PerformLayout();
            this.DeptTaxableGBox.ResumeLayout(false);
            this.DeptTaxableGBox.PerformLayout();
            this.DeptProgramGBox.ResumeLayout(false);
            this.DeptProgramGBox.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeptVmapNoNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeptCommissionNoNumUpDown)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.DeptPriceGBox.ResumeLayout(false);
            this.DeptPriceGBox.PerformLayout();
            this.PluEanTab.ResumeLayout(false);
            this.PluRecordMenu.ResumeLayout(false);
            this.PluEanPanel.ResumeLayout(false);
            this.PluEanPanel.PerformLayout();
            this.PluEanKpGBox.ResumeLayout(false);
            this.PluEanKpGBox.PerformLayout();
            this.PluEanTaxableGBox.ResumeLayout(false);
            this.PluEanTaxableGBox.PerformLayout();
            this.PluEanProgramGBox.ResumeLayout(false);
            this.PluEanProgramGBox.PerformLayout();
            this.PluEanCondimentPnl.ResumeLayout(false);
            this.PluEanCondimentPnl.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanCondimentTableNoNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanGroupNoNumUpDown)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanBaseQtyNumUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanCommissionNoNumUpDown)).EndInit();
            this.PluEanPluTypeBox.ResumeLayout(false);
            this.PluEanPluTypeBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PluEanTableNoNumUpDown)).EndInit();
            this.PluPnlBox.ResumeLayout(false);
            this.PluPnlBox.PerformLayout();
            this.PluEanTextGBox.ResumeLayout(false);
            this.PluEanTextGBox.PerformLayout();
            this.PluEanPriceGBox.ResumeLayout(false);
            this.PluEanPriceGBox.PerformLayout();
            this.LogoTab.ResumeLayout(false);
            this.LogoTab.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoImage2ImageBox)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoImage1ImageBox)).EndInit();
            this.LogoTextTab.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.TaxTab.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.TaxLowerLimitGBox.ResumeLayout(false);
            this.TaxLowerLimitGBox.PerformLayout();
            this.TaxRateGBox.ResumeLayout(false);
            this.TaxRateGBox.PerformLayout();
            this.VatIdTab.ResumeLayout(false);
            this.VatIdTab.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.AllRamTab.ResumeLayout(false);
            this.AllRamTab.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
