/*
 * Edits the data folder, serial port, ECR and PLU/country settings in a modal dialog. The
 * constructor fills the controls from the passed SettingData and starts a second SettingData that
 * carries over only the window bounds and SdDrive. OKBtn_Click copies every control value into
 * that edit copy and compares it with the original. It then asks for confirmation and checks
 * through MakeFolder that the data folder can be created and written to before setting
 * DialogResult.OK. Callers read the edited values from the public _editSettingData field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EcrDataCtrl.Communication;

namespace PC_Link
{
    public partial class SettingForm : Form
    {
        #region Constant

        /// <summary>
        /// 設定ダイアログのダミーファイル名
        /// </summary>
        public const string SETTING_DUMMY_FILE = "PC-TOOL.dmy";

        #endregion Constant
        #region Fields

        /// <summary>
        /// 初期設定値退避
        /// </summary>
        private SettingData _orgSettingData;

        /// <summary>
        /// 編集設定値
        /// </summary>
        public SettingData _editSettingData;

        #endregion Fields
        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="orgData">設定情報</param>
        public SettingForm(ref SettingData orgData)
        {
            // Index 0 (HALF) stands for DuplexControl 0 and index 1 (FULL) for any other value,
            // both when loading here and when saving in OKBtn_Click.
            string[] strDuplexList = new string[2] { "HALF", "FULL" };
            // Must run before any control below is touched, because it creates them.
            InitializeComponent();

            // The dialog has no control for the window bounds or SdDrive, so they are copied here.
            // Every other field is filled from the controls in OKBtn_Click.
            _editSettingData = new SettingData();
            _editSettingData.Data.Left   = orgData.Data.Left;
            _editSettingData.Data.Top    = orgData.Data.Top;
            _editSettingData.Data.Right  = orgData.Data.Right;
            _editSettingData.Data.Bottom = orgData.Data.Bottom;
            _editSettingData.Data.SdDrive = orgData.Data.SdDrive;

            // Kept so that OKBtn_Click can compare the edits against it.
            _orgSettingData  = orgData;

            // データフォルダ
            DataFolderEdit.Text = orgData.DataFolder;

            // COM PORT
            for (int i = orgData.Data.getPortNumMin(); i <= orgData.Data.getPortNumMax(); i++)
            {
                // Ports are listed as ints from getPortNumMin to getPortNumMax inclusive.
                // OKBtn_Click reads the choice back by converting the displayed text.
                PortNumComboBox.Items.Add(i);
            }
            PortNumComboBox.SelectedItem = orgData.Data.ComPort;

            // ボーレート
            BaudRateComboBox.Items.Add(4800.ToString());
            BaudRateComboBox.Items.Add(9600.ToString());
            BaudRateComboBox.Items.Add(19200.ToString());
            BaudRateComboBox.Items.Add(38400.ToString());
            BaudRateComboBox.Items.Add(57600.ToString());
            BaudRateComboBox.Items.Add(115200.ToString());

            // The indices must follow the order of the Add calls above: 38400 maps to index 3, for
            // example. Any rate not in the list shows 4800 at index 0.
            switch(orgData.Data.BaudRate)
            {
                case 4800:   BaudRateComboBox.SelectedIndex = 0; break;
                case 9600:   BaudRateComboBox.SelectedIndex = 1; break;
                case 19200:  BaudRateComboBox.SelectedIndex = 2; break;
                case 38400:  BaudRateComboBox.SelectedIndex = 3; break;
                case 57600:  BaudRateComboBox.SelectedIndex = 4; break;
                case 115200: BaudRateComboBox.SelectedIndex = 5; break;
                default:     BaudRateComboBox.SelectedIndex = 0; break;
            }

            // DUPLEX
            DuplexComboBox.Items.Add(strDuplexList[0]); // HALF
            DuplexComboBox.Items.Add(strDuplexList[1]); // FULL
            // Any nonzero DuplexControl shows FULL.
            if (orgData.Data.DuplexControl == 0)
            {
                DuplexComboBox.SelectedIndex = 0;
            }
            else
            {
                DuplexComboBox.SelectedIndex = 1;
            }

            // TerminalNo
            TerminalNoEdit.Value = orgData.Data.TerminalNo;

            // Password
            if (orgData.Data.Password != "")
                PassWord.Value = int.Parse(orgData.Data.Password);
            else
            {
                // Setting Value first and then blanking Text makes the box show empty. OKBtn_Click
                // saves Text, so an untouched blank password is stored as an empty string again.
                PassWord.Value = 0;
                PassWord.Text = "";
            }
            
            // A PluPrice outside 1 to 3 shows price 1.
            switch (orgData.Data.PluPrice)
            {
                case 1:
                    PluPrice1Btn.Checked = true;
                    break;
                case 2:
                    PluPrice2Btn.Checked = true;
                    break;
                case 3:
                   PluPrice3Btn.Checked = true;
                   break;
               default:
                   PluPrice1Btn.Checked = true;
                   break;
            }

            // A ScalePrograming value that is neither EU nor Others shows EU.
            switch (orgData.Data.ScalePrograming)
            {
                case Setting.CountrySelection.EU:
                    CountryEuBtn.Checked = true;
                    break;
                case Setting.CountrySelection.Others:
                    CountryOthersBtn.Checked = true;
                    break;
                default:
                    CountryEuBtn.Checked = true;
                    break;
            }
        }

        #endregion Constructor
        #region Events

        /// <summary>
        /// フォルダ設定ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataFolderSelectBtn_Click(object sender, EventArgs e)
        {
            // 初期表示パス
            if (System.IO.Directory.Exists(DataFolderEdit.Text))
            {
                // The browser starts at the typed path only when that folder already exists.
                DataFolderSelectDialog.SelectedPath = DataFolderEdit.Text;
            }

            // フォルダ選択ダイアログ
            if (DataFolderSelectDialog.ShowDialog() == DialogResult.OK)
            {
                // フォルダパスを表示する
                DataFolderEdit.Text = DataFolderSelectDialog.SelectedPath;
            }
        }

        /// <summary>
        /// OKボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            // Each control value is copied into the edit copy before the comparison below, so the
            // comparison sees every edit.
            _editSettingData.DataFolder = DataFolderEdit.Text;

            // The port is read from the displayed text, so "3" becomes 3.
            _editSettingData.Data.ComPort = Convert.ToInt32(PortNumComboBox.Text);

            // Enum.Parse accepts a numeric string, so "19200" yields 19200 and the stored int
            // equals the displayed rate.
            _editSettingData.Data.BaudRate = (int)(
                (CommunicationRs232.Baudrate)
                Enum.Parse(
                    typeof(CommunicationRs232.Baudrate),
                    BaudRateComboBox.Text));

            // This mirrors the constructor: index 0 gives 0 and the other index gives 1.
            if (DuplexComboBox.SelectedIndex == 0)
                _editSettingData.Data.DuplexControl = 0;
            else
                _editSettingData.Data.DuplexControl = 1;

            // Value is a decimal, and DecimalPlace 0 keeps it whole before the cast.
            _editSettingData.Data.TerminalNo = (int)TerminalNoEdit.Value;
            
            // The text is stored rather than Value, so a blank box gives an empty password.
            _editSettingData.Data.Password = PassWord.Text;

            // The three buttons share one panel, so only one is checked and only one of these
            // assignments takes effect.
            if (PluPrice1Btn.Checked)
            {
                _editSettingData.Data.PluPrice = 1;
            }
            if (PluPrice2Btn.Checked)
            {
                _editSettingData.Data.PluPrice = 2;
            }
            if (PluPrice3Btn.Checked)
            {
                _editSettingData.Data.PluPrice = 3;
            }

            // EU and Others share a panel, so exactly one of these branches runs when one of them
            // is checked.
            if (CountryEuBtn.Checked)
            {
                _editSettingData.Data.ScalePrograming = Setting.CountrySelection.EU;
            }
            if (CountryOthersBtn.Checked)
            {
                _editSettingData.Data.ScalePrograming = Setting.CountrySelection.Others;
            }

            // 変更が無ければキャンセル扱い
            if (_orgSettingData.Compare(ref _editSettingData))
            {
                // Setting DialogResult closes the modal form. Unchanged settings return the same
                // result as the Cancel button.
                this.DialogResult = DialogResult.Cancel;
                return;
            }

            // 確認メッセージボックス「いいえ」ならキャンセルボタン
            if (DialogResult.No == MessageBox.Show(
                    Properties.Resources.MSG_CHANGE_SETTING,
                    Application.ProductName,
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation))
                return;
            
            // This is reached only after Yes. Answering No returned earlier with DialogResult
            // unset, which leaves the dialog open for more edits.
            if (false == MakeFolder(_editSettingData.DataFolder))
            {
                // 失敗したらフォーカス設定して処理終了
                DataFolderEdit.Focus();
                // DialogResult stays unset, so the dialog stays open with focus on the folder box.
                return;
            }

            // 設定画面終了
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 指定したパス以下にフォルダを作成する。
        /// パスが未入力ならメッセージ表示
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        private bool MakeFolder(
            String strPath)
        {
            // An empty path shows an error and fails before any file system call.
            if (strPath.Length == 0)
            {
                MessageBox.Show(
                    Properties.Resources.ERR_FOLDER_PATH_EMPTY,
                    Properties.Resources.MSG_ERROR_DIALOG_TITLE,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // フォルダが無かったらフォルダ作る
            if (System.IO.Directory.Exists(strPath) == false)
            {
                // ファイルパスで指定されたら上位フォルダパスに変換
                if (System.IO.File.Exists(strPath))
                {
                    // A path naming an existing file is replaced by its parent folder, so
                    // C:\Data\a.txt becomes C:\Data. The change is written back into the edit
                    // copy, and CreateDirectory below then finds the folder already present.
                    strPath = System.IO.Path.GetDirectoryName(strPath);
                    _editSettingData.DataFolder = strPath;
                }

                // フォルダ作成実行
                try
                {
                    // This creates any missing parent folders as well. A failure of any kind shows
                    // one error and returns false.
                    System.IO.Directory.CreateDirectory(strPath);
                }
                catch
                {
                    MessageBox.Show(
                       Properties.Resources.ERR_MAKE_FOLDER,
                       Properties.Resources.MSG_ERROR_DIALOG_TITLE,
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Error);
                    return false;
                }
            }

            // ダミーファイル作成＆削除してフォルダ書き込み確認
            try
            {
                // Creating and then deleting the dummy file tests write access. Close releases the
                // file handle so that Delete can remove the file.
                System.IO.File.Create(strPath + "\\" + SETTING_DUMMY_FILE).Close();
                System.IO.File.Delete(strPath + "\\" + SETTING_DUMMY_FILE);
            }
            catch
            {
                MessageBox.Show(
                   Properties.Resources.ERR_ADD_USER_FOLDER,
                   Properties.Resources.MSG_ERROR_DIALOG_TITLE,
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error);
                return false;
            }

            // ここまで到達したらOK
            return true;
           }


        #endregion Events

        /// <summary>
        /// Sanitize runs first so that bOutOfRange reflects the cleaned text, checked against the
        /// limits of 1 to 999999. When the value is out of range, focus returns to the box and the
        /// control's own message is shown.
        /// </summary>
        private void TerminalNoEdit_Validating(object sender, CancelEventArgs e)
        {
            ((CustomControl.Windows.Forms.CustomTextBox)sender).Sanitize();

            if (TerminalNoEdit.bOutOfRange == true)
            {
                ((TextBox)sender).Focus();

                MessageBox.Show(TerminalNoEdit.errorMessage, TerminalNoEdit.errorTitle);
            }
        }

        private void DataFolderEdit_TextChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void customTextBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This is the same check as TerminalNoEdit_Validating, using the password limits of 0 to
        /// 9999.
        /// </summary>
        private void PassWord_Validating(object sender, CancelEventArgs e)
        {
            PassWord.Sanitize();

            if (PassWord.bOutOfRange == true)
            {
                ((TextBox)sender).Focus();

                MessageBox.Show(PassWord.errorMessage, PassWord.errorTitle);
            }
        }
    }
}
