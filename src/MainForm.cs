/*
 * Holds the main form's fixed values (entry limits, data file names, two-character PLU/EAN type
 * codes, tab indexes), its designer-created controls, and the data tables for the department,
 * PLU/EAN, logo text, tax, VAT-ID and logo records. The logo part is implemented here.
 * prepareLogoData creates the header and footer logo tables through EcrDataCtrl.createEcrTable and
 * turns any failure into an ApplicationException. setLogoTabData puts the logo page back to empty
 * paths, default pictures and a disabled send button. The drag, drop, leave and text-change
 * handlers keep the header path box, its picture box and the send button in step. They share two
 * pieces of state: LogoSendBtn is enabled when either path box has text, and
 * _bLogoHeaderFilePathError is cleared on every header text change. Every handler sets the path
 * text before it calls updateLogoImage1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;


using EcrDataCtrl;
using CustomControl.Windows.Forms;
using EcrDataCtrl.Format;

namespace PC_Link
{
    public partial class MainForm : Form
    {
        #region Constant
        // ロゴテーブルサイズ
        private const int LOGO_TABLE_SIZE = 48;     // 384/8
        private const int LOGO_TABLE_NUM = 130;

        // 部門登録商品で設定可能な倍率の最大値
        private const int MAX_RATE = 9999999;
        // 税率テーブルで設定可能な下限金額の最大値
        private const int MAX_LOW_TAX = 99999;
        // 税率テーブルで設定可能な初期税率変更金額の最大値
        private const int MAX_INIT_TAX = 999;
        // 会計組替設定で設定可能なブレイクポイントの最大値
        private const int MAX_BREAK_PT = 99999;

        // 部門コードの最大値＋１
        private const int DEPT_CODE_MAX_PLUS_1 = 100;

        // 拡張子
        private const string L_EXT_DAT = ".dat";

        // ピーエルユーに登録できるコードの最大値
        // ［１００００００００００００００　= 10^16］
        private const long PLUEAN_CODE_MAX_PLUS_1 = 0x2386F26FC10000L;

        // PLU/EANファイルの種類
        private const string L_LABEL_ITF_14 = "70";
        private const string L_LABEL_EAN_13 = "10";
        private const string L_LABEL_UPC_A = "50";
        private const string L_LABEL_EAN_8 = "20";
        private const string L_LABEL_UPC_E = "60";
        private const string L_LABEL_PLU = "00";
        /// <summary>
        /// The type codes are strings, so "00" keeps its two characters and compares as text; a
        /// numeric type would turn "00" into 0 and could not hold "FF" as it stands.
        /// </summary>
        private const string L_LABEL_UNDEFINED = "FF";

        // クライアントの再描画を制御するメッセージ　ＡＰＩ定数
        private const uint WM_SETREDRAW = 0x000B;

        // 画像ファイルの高さと幅
        private const int LOGO_BITMAP_HEIGHT = 130;
        private const int LOGO_BITMAP_WIDTH = 360;

        // マイナス指定用
        private const string L_MINUS = "-";

        // ロゴ変換ツールのINIファイル名
        private const string L_LogoConvert_IniFileName = "\\logoconv.ini";

        // 部門登録ファイル名
        private const string L_Dept_FileName = "\\DEPT.xml";
        // ＰＬＵ／ＥＡＮ登録ファイル名
        private const string L_PluEan_FileName = "\\PLU.xml";
        // ＰＬＵ／ＥＡＮ一時登録ファイル名
        private const string L_PluEantmp_FileName = "\\PLUtmp.xml";
        // ロゴテキスト登録ファイル名
        private const string L_LogoText_FileName = "\\LOGOTEXT.xml";
        // 税率テーブル登録ファイル名
        private const string L_Tax_FileName = "\\TAX.xml";
        // VAT-ID登録ファイル名
        private const string L_VatID_FileName = "\\VAT-ID.xml";
        // ロゴファイル名
        private const string L_Logo1_FileName = "\\LOGO1.xml";
        /// <summary>
        /// Like the other data file names here, this one begins with a backslash, so it can be
        /// appended straight onto a folder path that has no trailing separator. Given to
        /// Path.Combine, a second part with a leading backslash counts as rooted and would drop the
        /// folder.
        /// </summary>
        private const string L_Logo2_FileName = "\\LOGO2.xml";
        // 部門登録件数最大値
        private const int DEFAULT_DEPT_COUNT = 12;
        // ロゴテキスト登録件数デフォルト
        private const int DEFAULT_LOGOTEXT_RECORD_COUNT = 6;
        // ロゴテキスト登録文字数デフォルト
        private const int DEFAULT_LOGOTEXT_RECORD_LENGTH = 30;
        // ロゴテキスト空データ
        private const string L_LOGOTEXT_EMPTY_DATA = "                              ";

        // 部門表示情報
        private const int TAB_DEPT = 0;
        // PLU/EAN表示情報  
        private const int TAB_PLUEAN = 1;
        // ロゴ表示情報
        private const int TAB_LOGO = 2;
        // ロゴテキスト表示情報
        private const int TAB_LOGO_TEXT = 3;
        // 税率テーブル
        private const int TAB_TAX = 4;
        // VAT-ID
        private const int TAB_VAT_ID = 5;
        // 一括登録
        private const int TAB_ALL_RAM = 6;

        #endregion Constant

        #region ローカル変数

        /// <summary>
        /// Positions of the selected tab page and of the selected rows in the department, PLU/EAN
        /// and tax lists. As int fields they start at 0 until they are set.
        /// </summary>
        private int _nCurrentTabPageIndex;
        private int _nCurrentDeptListIndex;
        private int _nCurrentPluEanListIndex;
        private int _nCurrentTaxListIndex;
        //ロゴファイル登録許可（許可はシステムマネージャーから指定）
        private bool _headerLogoEnable = false;
        /// <summary>
        /// prepareLogoData resets this flag to false right after the footer table is created, as it
        /// does the header flag after the header table. A failed create leaves the flag as it was.
        /// </summary>
        private bool _footerLogoEnable = false;

        #endregion ローカル変数

        #region コントロール

        private System.ComponentModel.IContainer components;
        private TabControl OperationSelectTabCtrl;
        private TabPage DeptTab;
        private TabPage PluEanTab;
        private TabPage LogoTab;
        private TabPage LogoTextTab;
        private TabPage VatIdTab;
        private TabPage AllRamTab;
        private GroupBox DeptTextGBox;
        private TextBox DeptTextEdit;
        private GroupBox DeptProgramGBox;
        private GroupBox DeptTaxableGBox;
        private GroupBox DeptPriceGBox;
        private Label DeptHaloLabel;
        private Button DeptSendBtn;
        private Button DeptReceiveBtn;
        private Label label10;
        private GroupBox PluEanProgramGBox;
        private Label label15;
        private GroupBox PluEanPriceGBox;
        private Label PluEanPrice1Label;
        private Button PluEanSendBtn;
        private Button PluEanReceiveBtn;
        private Label PluEanCodeSetLabel;
        private ContextMenuStrip PluRecordMenu;
        private ToolStripMenuItem ctxmenu_PluEanNewRecord;
        private ToolStripMenuItem ctxmenu_PluEanDeleteRecord;
        private ToolStripMenuItem ctxmenu_PluEanSend;
        private ToolStripSeparator toolStripSeparator1;
        private MenuStrip MainMenu;
        private ToolStripMenuItem menuTop_Record;
        private ToolStripMenuItem menu_NewRecord;
        private ToolStripMenuItem menu_DeleteRecord;
        private ToolStripMenuItem menuTop_About;
        private GroupBox groupBox8;
        private Button LogoImageFile1SelectBtn;
        private Label label19;
        private TextBox LogoImageFile1Edit;
        private PictureBox LogoImage1ImageBox;
        private Button LogoSendBtn;
        private TextBox LogoInfoBox;
        private GroupBox groupBox9;
        private TextBox textBox6;
        private TextBox textBox5;
        private Button LogoTextSendBtn;
        private Button LogoTextReceiveBtn;
        private GroupBox groupBox10;
        private Button VatIdSendBtn;
        private Button VatIdReceiveBtn;
        private GroupBox groupBox11;
        private Label label20;
        private Button BackupFileSelectBtn;
        private TextBox BackupFileEdit;
        private GroupBox groupBox12;
        private Label label21;
        private Button RestoreFileSelectBtn;
        private TextBox RestoreFileEdit;
        private Button RestoreBtn;
        private RadioButton radioButton4;
        private NumericUpDown numericUpDown2;
        private Label label2;
        private MaskedTextBox maskedTextBox1;
        private Button button3;
        private Button button4;
        private GroupBox groupBox13;
        private RadioButton radioButton5;
        private Label label22;
        private RadioButton radioButton6;
        private NumericUpDown numericUpDown3;
        private MaskedTextBox maskedTextBox3;
        private Label label23;
        private RadioButton radioButton7;
        private RadioButton radioButton8;
        private Label label24;
        private Label label25;
        private CheckedListBox checkedListBox1;
        private GroupBox groupBox14;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private Label label26;
        private RadioButton radioButton11;
        private RadioButton radioButton12;
        private RadioButton radioButton13;
        private RadioButton radioButton14;
        private RadioButton radioButton15;
        private RadioButton radioButton16;
        private RadioButton radioButton17;
        private RadioButton radioButton18;
        private RadioButton radioButton19;
        private RadioButton radioButton20;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private GroupBox groupBox15;
        private MaskedTextBox maskedTextBox4;
        private GroupBox groupBox16;
        private TextBox textBox3;
        private ListBox listBox1;
        private TabPage tabPage1;
        private NumericUpDown numericUpDown4;
        private Label label33;
        private MaskedTextBox maskedTextBox5;
        private Button button5;
        private Button button6;
        private GroupBox groupBox18;
        private GroupBox groupBox19;
        private RadioButton radioButton25;
        private RadioButton radioButton26;
        private RadioButton radioButton27;
        private RadioButton radioButton28;
        private Label label34;
        private RadioButton radioButton29;
        private RadioButton radioButton30;
        private Label label35;
        private RadioButton radioButton31;
        private NumericUpDown numericUpDown5;
        private MaskedTextBox maskedTextBox6;
        private Label label36;
        private RadioButton radioButton32;
        private RadioButton radioButton33;
        private Label label37;
        private Label label38;
        private CheckedListBox checkedListBox2;
        private GroupBox groupBox20;
        private RadioButton radioButton34;
        private RadioButton radioButton35;
        private Label label39;
        private RadioButton radioButton36;
        private RadioButton radioButton37;
        private RadioButton radioButton38;
        private RadioButton radioButton39;
        private RadioButton radioButton40;
        private RadioButton radioButton41;
        private RadioButton radioButton42;
        private RadioButton radioButton43;
        private RadioButton radioButton44;
        private RadioButton radioButton45;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private GroupBox groupBox21;
        private MaskedTextBox maskedTextBox7;
        private GroupBox groupBox22;
        private TextBox textBox7;
        private ListBox listBox2;
        private TabPage tabPage2;
        private Button button7;
        private Button button8;
        private NumericUpDown numericUpDown6;
        private Label label45;
        private MaskedTextBox maskedTextBox8;
        private GroupBox groupBox23;
        private Label label46;
        private RadioButton radioButton46;
        private RadioButton radioButton47;
        private TextBox textBox8;
        private Label label47;
        private GroupBox groupBox24;
        private RadioButton radioButton48;
        private RadioButton radioButton49;
        private Label label48;
        private MaskedTextBox maskedTextBox9;
        private Label label49;
        private GroupBox groupBox25;
        private Label label50;
        private TextBox textBox9;
        private ListBox listBox3;
        private TabPage tabPage3;
        private TextBox textBox10;
        private GroupBox groupBox26;
        private Button button9;
        private Button button10;
        private Label label51;
        private TextBox textBox11;
        private PictureBox pictureBox1;
        private TabPage tabPage4;
        private TextBox textBox12;
        private GroupBox groupBox27;
        private Button button11;
        private Button button12;
        private TextBox textBox13;
        private TextBox textBox14;
        private TextBox textBox15;
        private TabPage tabPage5;
        private GroupBox groupBox28;
        private MaskedTextBox maskedTextBox10;
        private Button button13;
        private Button button14;
        private TabPage tabPage6;
        private GroupBox groupBox29;
        private Label label52;
        private Button button15;
        private TextBox textBox16;
        private Button button16;
        private GroupBox groupBox30;
        private Label label53;
        private Button button17;
        private TextBox textBox17;
        private Panel panel1;
        private Panel PluEanPanel;
        private ToolStripMenuItem menu_Receive;
        private CheckBox DeptAmountETOpenChkBox;
        private CheckBox DeptAmountETPresetChkBox;
        private Label DeptAmountETLabel;
        private CheckBox DeptTax4ChkBox;
        private CheckBox DeptTax3ChkBox;
        private CheckBox DeptTax2ChkBox;
        private CheckBox DeptTax1ChkBox;
        private Label DeptSalesTypeLabel;
        private Button DeptGroupNoListBtn;
        private Button DeptCodeSetBtn;
        private Button PluEanCodeSetBtn;
        private CheckBox PluEanAmountETOpenChkBox;
        private CheckBox PluEanAmountETPresetChkBox;
        private Label PluEanAmountETLabel;
        private ToolStripMenuItem menu_Setting;
        private ToolStripMenuItem menu_Open;
        private ToolStripMenuItem menu_ExportImport;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menu_Exit;
        private Panel panel5;
        private RadioButton DeptSalesTypeNormalBtn;
        private RadioButton DeptSalesTypeSicsBtn;
        private TextBox PluEanTextEdit;
        private ListView DeptList;
        private ColumnHeader columnHeaderCode;
        private ColumnHeader columnHeaderText;
        private ColumnHeader columnHeaderPrice;
        private Button PluEanCodeNextBtn;
        private Button PluEanCodePrevBtn;
        private ListView PluEanList;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private CustomMultiTextBox LogoTextBox;
        private CustomTextBox VatIdEdit;
        private ToolStripMenuItem menu_SelectAndSend;
        private CustomTextBox DeptPriceEdit;
        private CustomTextBox DeptHaloColumnEdit;
        private CustomTextBox DeptGroupNoEdit;
        private CustomTextBox PluEanDeptNoEdit;
        private Button DeptCodeNextBtn;
        private Button DeptCodePrevBtn;
        private CustomTextBox PluEanPrice1Edit;
        private TabPage TaxTab;
        private Panel panel3;
        private Button TaxSendBtn;
        private Button TaxNextBtn;
        private Button TaxPrevBtn;
        private Label label8;
        private GroupBox TaxLowerLimitGBox;
        private GroupBox TaxRateGBox;
        private CheckBox TaxRateMinusChkBox;
        private CustomTextBox TaxRateEdit;
        private ListView TaxList;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private CustomTextBox TaxLowerLimitEdit;
        private Label TaxNoBox;
        private FolderBrowserDialog DataFolderSelectDialog;
        private OpenFileDialog LogoFileSelectDialog;
        private Button BackupBtn;
        private OpenFileDialog BackupFileSelectDialog;
        private OpenFileDialog RestoreFileSelectDialog;
        private ContextMenuStrip DeptRecordMenu;
        private ToolStripMenuItem ctxmenu_DeptNewRecord;
        private ToolStripMenuItem ctxmenu_DeptDeleteRecord;
        private ToolStripMenuItem menuTop_File;
        private ToolStripMenuItem menuTop_Exec;
        private CheckBox PluEanAutoDelZ1ChkBox;
        private Label PluEanAutoDelZ1Label;
        private Button button18;
        private Label DeptGroupNoLabel;
        private GroupBox PluEanTextGBox;
        private Button TaxReceiveBtn;
        private TextBox VatIdInfoBox;
        private TextBox AllRamInfoBox;
        private GroupBox DeptKpGBox;
        private CheckBox DeptKp2ChkBox;
        private CheckBox DeptKp1ChkBox;
        private CheckBox DeptTax6ChkBox;
        private CheckBox DeptTax5ChkBox;
        private Label DeptKp1Label;
        private Label DeptKp2Label;
        private Panel panel2;
        private RadioButton DeptReceiptTypeSingleBtn;
        private RadioButton DeptReceiptTypeDoubleBtn;
        private Label DeptReceiptTypeLabel;
        private CheckBox DeptAgeVerificationChkBox;
        private Label DeptAgeVerificationLabel;
        private RadioButton DeptSalesTypeSifBtn;
        private CheckBox DeptPrintonClerkReportChkBox;
        private Label DeptPrintonClerkReportLabel;
        private NumericUpDown DeptCommissionNoNumUpDown;
        private Label DeptCommissionNoLabel;
        private Label DeptVmapNoLabel;
        private NumericUpDown DeptVmapNoNumUpDown;
        private Label DeptScaleLabel;
        private Panel panel4;
        private RadioButton DeptScaleCompulsoryBtn;
        private RadioButton DeptScaleInhibitBtn;
        private CheckBox PluEanMinusChkBox;
        private CustomTextBox PluEanPrice3Edit;
        private Label PluEanPrice3Label;
        private CustomTextBox PluEanPrice2Edit;
        private Label PluEanPrice2Label;
        private GroupBox PluEanTaxableGBox;
        private CheckBox PluEanTax6ChkBox;
        private CheckBox PluEanTax5ChkBox;
        private CheckBox PluEanTax4ChkBox;
        private CheckBox PluEanTax3ChkBox;
        private CheckBox PluEanTax2ChkBox;
        private CheckBox PluEanTax1ChkBox;
        private GroupBox PluEanKpGBox;
        private Label PluEanKp2Label;
        private Label PluEanKp1Label;
        private CheckBox PluEanKp2ChkBox;
        private CheckBox PluEanKp1ChkBox;
        private CheckBox PluEanAgeVerificationChkBox;
        private Label PluEanAgeVerificationLabel;
        private GroupBox PluEanPluTypeBox;
        private Panel PluPnlBox;
        private RadioButton PluEanPLUTypeSetPluBtn;
        private RadioButton PluEanPLUTypeNormalBtn;
        private RadioButton PluEanPLUTypeLinkPluBtn;
        private Label PluEanTableNoLabel;
        private Label PluEanBaseQtyLabel;
        private NumericUpDown PluEanBaseQtyNumUpDown;
        private Label PluEanCommissionNoLabel;
        private NumericUpDown PluEanCommissionNoNumUpDown;
        private Label PluEanScaleLabel;
        private Panel panel8;
        private RadioButton PluEanScaleCompulsoryBtn;
        private RadioButton PluEanScaleInhibitBtn;
        private Label PluEanGroupNoLabel;
        private NumericUpDown PluEanGroupNoNumUpDown;
        private GroupBox groupBox1;
        private Button LogoImageFile2SelectBtn;
        private Label label1;
        private TextBox LogoImageFile2Edit;
        private PictureBox LogoImage2ImageBox;
        private NumericUpDown PluEanTableNoNumUpDown;
        private Panel PluEanCondimentPnl;
        private Panel panel7;
        private RadioButton PluEanCondimentEntryCompulsoryBtn;
        private RadioButton PluEanCondimentEntryNotCompulsoryBtn;
        private Label PluEanCondimentEntryLabel;
        private CheckBox PluEanCondimentTypePluChkBox;
        private Label PluEanCondimentTypePluLabel;
        private Label PluEanCondimentTableNoLabel;
        private NumericUpDown PluEanCondimentTableNoNumUpDown;

        #endregion コントロール

        #region メンバー

        //telium common ラッパークラス  
        public EcrDataCtrl.EcrDataCtrl m_ecrDataCtrl;

        //  親レジ情報
        public SettingData _ecrSettingData;

        //　登録設定情報
        public FILE m_file_DEPT;          //部門登録ファイル情報クラス
        public FILE m_file_PLUEAN;        //PLU/EAN登録ファイル情報クラス
        public FILE m_file_PLUEANTmp;     //PLU/EANテンポラリ登録ファイル情報クラス
        public FILE m_file_LOGOTEXT;      //ロゴテキスト登録ファイル情報クラス
        public TABLE m_table_TAX;         //税率テーブル
        public TABLE m_table_VATID;       //VAT-ID情報
        /// <summary>
        /// prepareLogoData first sets both logo tables to null. After a failed call, either both
        /// stay null, or the header table is set and the footer table is still null.
        /// </summary>
        public TABLE m_table_LOGO1;       //ロゴ情報１
        public TABLE m_table_LOGO2;       //ロゴ情報２

        //ロゴのパスエラー 参照ダイアログからのパス設定の場合はエラー対象外
        private bool _bLogoHeaderFilePathError;
        /// <summary>
        /// Pairs with the header flag above. In the shown handlers only
        /// LogoImageFile1Edit_TextChanged clears a path error flag, and it clears the header one
        /// only.
        /// </summary>
        private bool _bLogoFooterFilePathError;
        //バックアップファイルのパスエラー 参照ダイアログからのパス設定の場合はエラー対象外
        private bool _bBackupFilePathError;
        private bool _bRestoreFilePathError;

        // force exit flag
        private bool _forceExit;

        // Exit flag
        private bool _exitFlag;

        #endregion メンバー

        #region API

        /// <summary>
        /// wParam and lParam are pointer-sized, as the native parameters are.
        /// </summary>
        [DllImport("user32", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Lets callers pass plain numbers, for example WM_SETREDRAW with wParam 0 to stop a window
        /// repainting and 1 to let it repaint again. Each long is wrapped in an IntPtr before the
        /// native SendMessage is called, and the native result comes back unchanged as an int.
        /// </summary>
        private static int SendMessage(IntPtr hWnd, uint Msg, long wParam, long lParam)
        {
            // new IntPtr(long) throws OverflowException in a 32-bit process when the value does
            // not fit in 32 bits. Small values such as 0 and 1 pass on every platform.
            return SendMessage(hWnd, Msg, new IntPtr(wParam), new IntPtr(lParam));
        }

        #endregion API

        #region メソッド

        /// <summary>
        /// ロゴデータ属性情報を作る
        /// </summary>
        private void prepareLogoData()
        {
            // Clearing both tables first means a failure in this call cannot leave a table from an
            // earlier call in place. Callers see either new tables or nulls.
            m_table_LOGO1 = null;
            m_table_LOGO2 = null;
            // ロゴ情報用テーブル作成
            try
            {
                // The table type enum value is narrowed to byte to match createEcrTable's
                // parameter. The result is checked for null below rather than assumed.
                m_table_LOGO1 = EcrDataCtrl.EcrDataCtrl.createEcrTable((byte)TABLE.TYPE.TABLE_LOGO1);
                // The header permission is reset only once createEcrTable has returned. If the
                // call throws, the flag keeps whatever value it had before.
                _headerLogoEnable = false;
                // A null result is turned into an exception, so both "create threw" and "create
                // returned nothing" leave this method through the same ApplicationException path.
                if (m_table_LOGO1 == null)
                {
                    throw new System.ApplicationException("LOGO 1: m_table_LOGO1 = null, createEcrTable()");
                }
            }
            catch (System.Exception e)
            {
                // This catch also catches the exception thrown just above. A null result therefore
                // ends with the message "LOGO 1:LOGO 1: m_table_LOGO1 = null, createEcrTable()".
                // Only the message is carried over: the original exception is not attached as an
                // inner exception, so its type and stack trace are lost.
                throw new System.ApplicationException("LOGO 1:" + e.Message);
            }
            // The footer table is reached only when the header step succeeded, because the header
            // catch always rethrows. A header failure leaves m_table_LOGO2 null and
            // _footerLogoEnable untouched.
            try
            {
                // The second create mirrors the first, using the footer table type. Both tables
                // must exist for this method to return normally.
                m_table_LOGO2 = EcrDataCtrl.EcrDataCtrl.createEcrTable((byte)TABLE.TYPE.TABLE_LOGO2);
                // As with the header, the footer permission is set to false after the create
                // returns and before the null check. A null result still clears the flag, then
                // throws.
                _footerLogoEnable = false;
                if (m_table_LOGO2 == null)
                {
                    // The message starts with "LOGO 2:" and is prefixed again by the catch below,
                    // the same way the header message is.
                    throw new System.ApplicationException("LOGO 2: m_table_LOGO2 = null, createEcrTable()");
                }
            }
            catch (System.Exception e)
            {
                // The footer failure is wrapped the same way as the header failure: a new
                // ApplicationException holding "LOGO 2:" plus the inner message, with no inner
                // exception kept.
                throw new System.ApplicationException("LOGO 2:" + e.Message);
            }
        }

        /// <summary>
        /// ロゴ表示部分を初期化する
        /// </summary>
        private void setLogoTabData()
        {
            // Clearing the path text raises TextChanged. With both paths empty after the footer
            // path is cleared, the send button ends up disabled, and the last line then disables
            // it explicitly.
            LogoImageFile1Edit.Text = "";
            // The location is cleared first and the default resource picture assigned after it, so
            // the picture box ends showing the default image and not one loaded from an old path.
            LogoImage1ImageBox.ImageLocation = "";
            LogoImage1ImageBox.Image = Properties.Resources.IMG_DEFAULT_LOGO;
            // Drops onto the picture box reach LogoImage1ImageBox_DragEnter and
            // LogoImage1ImageBox_DragDrop only while AllowDrop is true, so it is switched on again
            // on every reset.
            LogoImage1ImageBox.AllowDrop = true;

            // The footer controls are reset the same way as the header controls. This second clear
            // is what leaves both paths empty when the TextChanged logic runs.
            LogoImageFile2Edit.Text = "";
            LogoImage2ImageBox.ImageLocation = "";
            LogoImage2ImageBox.Image = Properties.Resources.IMG_DEFAULT_LOGO;
            LogoImage2ImageBox.AllowDrop = true;

            LogoSendBtn.Enabled = false;
        }

        #region Event handler

        //ロゴハンドラ イベントハンドラを定義
        private void LogoImageFile1Edit_TextChanged(object sender, EventArgs e)
        {
            // The send button is on when at least one logo path has text. The footer is checked
            // first and the header only if the footer is empty. Example: header "" and footer
            // "b.bmp" gives enabled; header "a.bmp" and footer "" gives enabled through the second
            // check; both "" gives disabled. Only the text length is tested, not whether a file
            // exists at that path.
            LogoSendBtn.Enabled = (LogoImageFile2Edit.Text.Length == 0 ? false : true); 
                //ロゴ２有りの場合転送許可
            if (false == LogoSendBtn.Enabled)
            {
                LogoSendBtn.Enabled = (LogoImageFile1Edit.Text.Length == 0 ? false : true);
                    //ロゴ１有りの場合転送許可
            }
            // Any change to the header path, whether typed, dropped or set in code, clears the
            // header path error. A later check has to set it again for the new text.
            _bLogoHeaderFilePathError = false;
        }

        /// <summary>
        /// TextBoxのDragDropイベントハンドラ
        /// </summary>
        private void LogoImageFile1Edit_DragDrop(object sender, DragEventArgs e)
        {
            // ほかのプログラムからドロップされたオブジェクトを取得
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // ムの配列を文字列として受け取り, [0] を表示
                string[] pictureFilePath = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Only the first dropped path is used. DragEnter offers the copy effect only when
                // exactly one file is dragged, so this is normally the only path. Setting Text
                // raises TextChanged, which updates the send button and clears the path error
                // before updateLogoImage1 runs.
                LogoImageFile1Edit.Text = pictureFilePath[0];
                // updateLogoImage1 runs after the text box already holds the dropped path, so it
                // works from the new value.
                updateLogoImage1();
            }
        }

        /// <summary>
        /// TextBoxのDragEnterイベントハンドラ
        /// </summary>
        private void LogoImageFile1Edit_DragEnter(object sender, DragEventArgs e)
        {
            // PictureFiileオブジェクトがマウスに乗った時
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // FileDrop data comes as a string array of full paths, one per dragged item. Its
                // length decides whether the drop is offered.
                string[] pictureFilePath = (string[])e.Data.GetData(DataFormats.FileDrop);

                // １つのみとする
                if (pictureFilePath.Length == 1)
                {
                    // Copy is set only for a single file. For any other count Effect is left as it
                    // arrived, so a multi-file drag is not offered the copy effect.
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        /// <summary>
        /// PictureBoxのDragDropイベントハンドラ
        /// </summary>
        private void LogoImage1ImageBox_DragDrop(object sender, DragEventArgs e)
        {
            // ほかのプログラムからドロップされたオブジェクトを取得
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // ムの配列を文字列として受け取り, [0] を表示
                string[] pictureFilePath = (string[])e.Data.GetData(DataFormats.FileDrop);
                // A drop on the picture box goes through the path text box, exactly as a drop on
                // the text box does. The same TextChanged side effects happen, and the displayed
                // path and the picture come from one value.
                LogoImageFile1Edit.Text = pictureFilePath[0];
                // As in the text box drop handler, the refresh comes after the path text is set,
                // so updateLogoImage1 sees the dropped file.
                updateLogoImage1();
            }
        }

        /// <summary>
        /// PictureBoxのDragEnterイベントハンドラ
        /// </summary>
        private void LogoImage1ImageBox_DragEnter(object sender, DragEventArgs e)
        {
            // PictureFiileオブジェクトがマウスに乗った時
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Same check as the text box DragEnter: the dragged data is read as the array of
                // file paths so the number of items can be counted.
                string[] pictureFilePath = (string[])e.Data.GetData(DataFormats.FileDrop);

                // １つのみとする
                if (pictureFilePath.Length == 1)
                {
                    // The picture box accepts exactly one file, the same rule as the text box, so
                    // both drop targets behave alike.
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        /// <summary>
        /// TextBoxのLeaveイベントハンドラ
        /// </summary>
        private void LogoImageFile1Edit_Leave(object sender, EventArgs e)
        {
            // A path typed or pasted by hand raises only TextChanged while it is edited. The
            // picture is refreshed through updateLogoImage1 once focus leaves the box, not on
            // every keystroke.
            updateLogoImage1();
        }

        #endregion Event handler

        #endregion メソッド
    }
}
