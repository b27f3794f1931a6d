/*
 * Handles the main form's lifetime and its PLU/EAN tab. The constructor loads the user settings,
 * creates the user folder and configures the serial link of m_ecrDataCtrl. The Load handler
 * restores or records the window bounds, sizes the price editors from the currency's decimal
 * digits, then prepares all data and fills every tab. The closing handler validates input, saves
 * the settings, commits the visible tab and writes all tab data, and only cancels the close where
 * the user chooses to stay. The PLU/EAN handlers share m_file_PLUEAN and _nCurrentPluEanListIndex
 * to edit, delete, send and receive records through the controller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using EcrDataCtrl;
using EcrDataCtrl.Communication;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.FileData;

using PC_Link.Properties;

namespace PC_Link {
	/// <summary>
	/// メインフォーム.
	/// </summary>
	public partial class MainForm : Form {

        /// <summary>
        /// Conversion file path under the folder returned by Env.GetTempFolder, joined with a
        /// backslash and fixed once when the form is constructed.
        /// </summary>
        private string _logoConvertFile = Env.GetTempFolder() + @"\tmp_conv";
        private string _logoFileExt = L_EXT_DAT;

        /// <summary>
        /// Stays true until MainForm_Load has either applied the saved bounds or stored the current
        /// ones, and Load clears it right after that step.
        /// </summary>
        private bool _bInitialPos = true;


        //
        // 初期化
        //
        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public MainForm() {

            // Must run before anything below, because the title and every control touched later
            // only exist after the designer code has built them.
            this.InitializeComponent();

            // フォーム名.
            AssemblyTitleAttribute titleInfo = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyTitleAttribute));
            // The title comes from the assembly's AssemblyTitleAttribute. The result is used
            // without a null check, so the assembly must carry that attribute.
            this.Text = titleInfo.Title;


            // コントローラの初期化
            this.m_ecrDataCtrl = new EcrDataCtrl.EcrDataCtrl();

            //------------------------------
            // ユーザ情報
            //------------------------------
            this._ecrSettingData = new SettingData();

            // Load returning true means a saved DataFolder exists, and that folder is created.
            // Otherwise the default user folder from Env is created instead.
            if (this._ecrSettingData.Load() == true)
                Env.CreateUserFolder(this._ecrSettingData.DataFolder);
            else
                Env.CreateUserFolder(Env.GetDefaultUserFolder());


            // DuplexControl is forced to 1 whatever value was loaded. It is parsed into the Duplex
            // enum below, and because the closing handler saves Data, this forced value is also
            // written back.
            this._ecrSettingData.Data.DuplexControl = 1;

            //==========================================
            // controllerの初期化
            //==========================================
            CommunicationRs232 settings = new CommunicationRs232();
            settings.portNo = this._ecrSettingData.Data.ComPort;
            // The numeric setting is turned into its string and parsed back into the enum.
            // Enum.Parse accepts a numeric string and maps it to the member with that underlying
            // value. For example, 9600 becomes "9600" and then the member whose value is 9600.
            settings.baudrate = (CommunicationRs232.Baudrate)Enum.Parse(typeof(CommunicationRs232.Baudrate), this._ecrSettingData.Data.BaudRate.ToString());
            settings.duplex = (CommunicationRs232.Duplex)Enum.Parse(typeof(CommunicationRs232.Duplex), this._ecrSettingData.Data.DuplexControl.ToString());
            settings.terminalNo = this._ecrSettingData.Data.TerminalNo;
            settings.cancelFormType = CommunicationRs232.CancelFormType.NORMAL;

            // The link settings are handed over first. The price setting and the password are then
            // set on the same controller.
            this.m_ecrDataCtrl.initCommunicationSetting(settings);
            this.m_ecrDataCtrl.setPRICE(this._ecrSettingData.Data.PluPrice);
            this.m_ecrDataCtrl.setPassword(this._ecrSettingData.Data.Password);
        }

        //
        //	イベント宣言群
        //

        /// <summary>
        /// MainFormで発生したFormロード時の動作定義.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, System.EventArgs e) {

            // A nonzero saved Right and Bottom means bounds were stored earlier. Width and height
            // are rebuilt from the stored edges, for example Left 100 and Right 900 give Width
            // 800.
            if (_ecrSettingData.Data.Right != 0 && _ecrSettingData.Data.Bottom != 0) {
                this.Left = _ecrSettingData.Data.Left;
                this.Top = _ecrSettingData.Data.Top;
                this.Width = _ecrSettingData.Data.Right - _ecrSettingData.Data.Left;
                this.Height = _ecrSettingData.Data.Bottom - _ecrSettingData.Data.Top;
            } else {
                // On a first run the current position and size are copied into the settings, so
                // the next start takes the branch above.
                _ecrSettingData.Data.Left = this.Left;
                _ecrSettingData.Data.Top = this.Top;
                _ecrSettingData.Data.Right = this.Left + this.Width;
                _ecrSettingData.Data.Bottom = this.Top + this.Height;
            }
            _bInitialPos = false;

            // --- コントロールの初期化 ---
            // 小数点以下桁数の確認
            int fractionDigit = Env.GetCurrencyDecimalDigits();

            // 売上優先部門情報
            DeptPriceEdit.DecimalPlace = fractionDigit;
            // Every price editor shares the currency's number of decimal digits, so a typed amount
            // shows the same precision everywhere.
            DeptHaloColumnEdit.DecimalPlace = fractionDigit;
            // PLU/EAN code情報
            PluEanPrice1Edit.DecimalPlace = fractionDigit;
            PluEanPrice2Edit.DecimalPlace = fractionDigit;
            PluEanPrice3Edit.DecimalPlace = fractionDigit;
            // 消費税情報
            TaxLowerLimitEdit.DecimalPlace = fractionDigit;

            decimal divisor;
            // divisor is 10 to the power of the decimal digits. With 2 digits it is 100, so the
            // upper limit 99999999 / 100 becomes 999999.99. The int operands are widened to
            // decimal, so no fraction is lost.
            divisor = (decimal)Math.Pow(10, fractionDigit);
            // 売上優先部門情報
            this.DeptPriceEdit.MinValue = 0 / divisor;
            // The eight-digit raw maximum is scaled by the divisor, so the limit in whole units
            // shrinks as decimal places grow.
            this.DeptPriceEdit.MaxValue = 99999999 / divisor;
            this.DeptHaloColumnEdit.MinValue = 0 / divisor;
            this.DeptHaloColumnEdit.MaxValue = 99999999 / divisor;
            // The up-down ranges are plain integers and do not depend on the currency digits.
            this.DeptCommissionNoNumUpDown.Maximum = 9;
            this.DeptCommissionNoNumUpDown.Minimum = 0;
            this.DeptVmapNoNumUpDown.Maximum = 3;
            this.DeptVmapNoNumUpDown.Minimum = 0;

            // PLU/EAN code情報
            PluEanPrice1Edit.MinValue = 0 / divisor;
            PluEanPrice1Edit.MaxValue = 99999999 / divisor;
            PluEanPrice2Edit.MinValue = 0 / divisor;
            PluEanPrice2Edit.MaxValue = 99999999 / divisor;
            PluEanPrice3Edit.MinValue = 0 / divisor;
            PluEanPrice3Edit.MaxValue = 99999999 / divisor;
            PluEanTableNoNumUpDown.Minimum = 0;
            // The table number, base quantity, condiment table and group fields all allow 0 to 99.
            // The commission number allows only 0 to 9.
            PluEanTableNoNumUpDown.Maximum = 99;
            PluEanCommissionNoNumUpDown.Minimum = 0;
            PluEanCommissionNoNumUpDown.Maximum = 9;
            PluEanBaseQtyNumUpDown.Minimum = 0;
            PluEanBaseQtyNumUpDown.Maximum = 99;
            PluEanCondimentTableNoNumUpDown.Minimum = 0;
            PluEanCondimentTableNoNumUpDown.Maximum = 99;
            PluEanGroupNoNumUpDown.Minimum = 0;
            PluEanGroupNoNumUpDown.Maximum = 99;

            // 消費税情報
            TaxLowerLimitEdit.MinValue = 0 / divisor;
            // The tax lower limit uses the MAX_LOW_TAX constant as its raw maximum and is scaled
            // by the same divisor as the prices.
            TaxLowerLimitEdit.MaxValue = MAX_LOW_TAX / divisor;

            // 価格設定項目においてDecimalplace設定時にTextBoxのMaxLengthが足りなくなるため、MaxLengthを増やす
            this.DeptPriceEdit.MaxLength = 9;
            // 9 characters fit eight digits plus the decimal point. The tax limit's 6 is handled
            // the same way.
            this.DeptHaloColumnEdit.MaxLength = 9;
            this.PluEanPrice1Edit.MaxLength = 9;
            this.PluEanPrice2Edit.MaxLength = 9;
            this.PluEanPrice3Edit.MaxLength = 9;
            this.TaxLowerLimitEdit.MaxLength = 6;

            // With no decimal places there is no point to type, so each limit drops by one. For
            // example, 9 becomes 8 for a price and 6 becomes 5 for the tax limit.
            if (fractionDigit == 0) {
                this.DeptPriceEdit.MaxLength -= 1;
                this.DeptHaloColumnEdit.MaxLength -= 1;
                this.PluEanPrice1Edit.MaxLength -= 1;
                this.PluEanPrice2Edit.MaxLength -= 1;
                this.PluEanPrice3Edit.MaxLength -= 1;
                this.TaxLowerLimitEdit.MaxLength -= 1;
            }

            #region データ準備
            // Any exception while preparing data shows ERR_APPLICATION with code 99. It then sets
            // _forceExit so FormClosing skips validation and saving, and it closes the form. The
            // return keeps setAllTabData from running on partly loaded data.
            try {
                prepareAllData();
            } catch (Exception e1) {
                MessageBox.Show(String.Format(Resources.ERR_APPLICATION, 99), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                _forceExit = true;
                this.Close();
                return;
            }
            // This is reached only after every prepare step succeeded, so each tab is filled from
            // fully loaded data.
            setAllTabData();
            #endregion


            // These PLU/EAN and AllRAM controls are made visible here on every start.
            this.PluEanAutoDelZ1Label.Visible = true;
            this.PluEanAutoDelZ1ChkBox.Visible = true;
            this.PluEanCodeSetLabel.Text = "PLU/EAN CODE";
            this.AllRamInfoBox.Visible = true;

        }

        /// <summary>
        /// Runs the seven prepare steps in this order. The first one that throws stops the rest and
        /// lands in the catch in MainForm_Load.
        /// </summary>
        private void prepareAllData() {
            prepareDeptData();
            preparePluEanData();
            prepareLogoData();
            prepareLogoTextData();
            prepareTaxData();
            prepareVatIDData();
            prepareAllRam();
        }

        /// <summary>
        /// Fills six tabs from the prepared data. The AllRAM data is prepared above, but no AllRAM
        /// tab is filled here.
        /// </summary>
        private void setAllTabData() {
            setDeptTabData();
            setPluEanTabData();
            setLogoTabData();
            setLogoTextTabData();
            setTaxTabData();
            setVatIdTabData();
        }

        /// <summary>
        /// MainFormで発生したFormClosing時の動作定義.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {

            // The close is allowed by default and _exitFlag marks that closing is under way. Every
            // path below that cancels the close resets _exitFlag to false.
            e.Cancel = false;
            this._exitFlag = true;
            // After a failed load, nothing is validated or saved, so damaged data is never written
            // back.
            if (this._forceExit) {
                return;
            }

            // 入力値サニタイズ
            inputSanitize();

            // inputSanitize has just normalised the fields. If any input is still invalid, the
            // form stays open.
            if (IsInputError()) {
                e.Cancel = true;
                this._exitFlag = false;
                return;
            }

            // The settings are saved before the folder check and the tab commit. A close that is
            // cancelled further down has therefore already stored them.
            this._ecrSettingData.Save();

            try {
                // If the data folder cannot be created, the user is asked. No keeps the form open.
                // Yes closes without writing any tab data.
                if (!System.IO.Directory.Exists(_ecrSettingData.DataFolder)) {
                    System.IO.Directory.CreateDirectory(_ecrSettingData.DataFolder);
                }
            } catch (Exception ex) {
                // 逃げ道をつけておきたい
                if (DialogResult.No == MessageBox.Show(Resources.ERR_FILE_SAVE_AND_EXIT, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Error)) {
                    e.Cancel = true;
                    this._exitFlag = false;
                    return;
                }
                return;
            }

            // Commits the edits on the visible tab into its record. A false result, such as a
            // rejected Dept or PLU entry or an unknown tab index, keeps the form open.
            if (updateTabData() == false) {
                e.Cancel = true;
                this._exitFlag = false;
                return;
            }

            // Dept and PLU files that hold no records are deleted before the remaining data is
            // saved.
            deleteXmlFileIfNoData();

            

            try {

                // Passing false makes saveAllTabData rethrow, so this handler can ask the user.
                // Yes lets the close go ahead even though the save failed.
                saveAllTabData(false);


            } catch (Exception ex) {
                // 逃げ道をつけておきたい
                if (DialogResult.No == MessageBox.Show(Resources.ERR_FILE_SAVE_AND_EXIT, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Error)) {
                    e.Cancel = true;
                    this._exitFlag = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Saves five data sets in order, and the first exception skips the rest. With bCatchExp
        /// true the error is shown and swallowed. With false it is thrown on to the caller.
        /// </summary>
        private void saveAllTabData(bool bCatchExp) {
            try {

                saveDeptData();
                savePluEanData();
                saveLogoTextData();
                saveTaxData();
                saveVatIdData();
            } catch (Exception ex) {
                if (bCatchExp) {
                    MessageBox.Show(Resources.ERR_SAVE_FILE, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                } else {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Runs the Dept check first, then the PLU check. Each deletes its file only when it has no
        /// records.
        /// </summary>
        private void deleteXmlFileIfNoData() {
            deleteDeptXmlFileIfNoDept();
            deletePluXmlFileIfNoPlu();
        }

        /// <summary>
        /// MainFormで発生したFormClosed時の動作定義.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e) {
        }

        private bool updateTabData() {
            // Commits only the tab that is selected when this is called.
            return updateTabData(this.OperationSelectTabCtrl.SelectedIndex);
        }


        /// <summary>
        /// Dept and PLU/EAN return their own validation result. Logo text, tax and VAT ID are
        /// committed and always count as success. Logo and AllRAM have nothing to commit. Any other
        /// index returns false.
        /// </summary>
        private bool updateTabData(int index) {
            bool bRet = true;
            switch (index) {
                case TAB_DEPT: // Dept
                    bRet = DeptUpdateCurrentData(_nCurrentDeptListIndex);
                    break;
                case TAB_PLUEAN: // PLU/EAN CODE
                    bRet = PluEanUpdateCurrentData(_nCurrentPluEanListIndex);
                    break;
                case TAB_LOGO_TEXT: // ロゴテキスト
                    LogoTextUpdateCurrentData();
                    break;
                case TAB_TAX: // 消費税
                    TaxUpdateCurrentData(_nCurrentTaxListIndex);
                    break;
                case TAB_VAT_ID: // VAT登録番号
                    VatIdUpdateCurrentData();
                    break;
                case TAB_LOGO: // ロゴ
                    break;
                case TAB_ALL_RAM: // AllRAM
                    break;
                default:
                    bRet = false;
                    break;
            }
            return bRet;
        }

        // タブ切替直前のイベント（タグ切替前に入力エラーをチェックする）
        private void OperationSelectTabCtrl_Deselecting(object sender, TabControlCancelEventArgs e) {
            // Cancelling here keeps the user on a tab whose input is invalid, so a bad value
            // cannot be left behind by switching tabs.
            if (IsInputError()) {
                e.Cancel = true;
            }
        }

        //
        // PLU/EAN レコード変換
        //

        /// <summary>
        /// 共通PLU/EANレコードから価格1件のレコードへ値を写す.
        /// </summary>
        /// <param name="plueanData">設定先</param>
        /// <param name="asData">設定元</param>
        /// <returns>設定後のレコード</returns>
        public R_PluEan_2_1 SetRPluEan1To2(R_PluEan_2_1 plueanData, R_PluEan_2 asData) {
            // コード・名称・価格
            plueanData.plu_code.Value = asData.plu_code.Value;
            // Copies the shared record field by field into the destination and returns that same
            // destination object. Only price1 is taken, and the source's price2 and price3 are
            // ignored.
            plueanData.text.name.Value = asData.text.name.Value;
            plueanData.price.price1.Value = asData.price.price1.Value;

            // 税設定
            plueanData.preset.program_tax.sign.Value = asData.preset.program_tax.sign.Value;
            // All six taxable flags and the sign are copied, so the destination's tax program
            // matches the source fully.
            plueanData.preset.program_tax.taxable1.Value = asData.preset.program_tax.taxable1.Value;
            plueanData.preset.program_tax.taxable2.Value = asData.preset.program_tax.taxable2.Value;
            plueanData.preset.program_tax.taxable3.Value = asData.preset.program_tax.taxable3.Value;
            plueanData.preset.program_tax.taxable4.Value = asData.preset.program_tax.taxable4.Value;
            plueanData.preset.program_tax.taxable5.Value = asData.preset.program_tax.taxable5.Value;
            plueanData.preset.program_tax.taxable6.Value = asData.preset.program_tax.taxable6.Value;

            // プリンタ
            plueanData.preset.print_station.kp1.Value = asData.preset.print_station.kp1.Value;
            plueanData.preset.print_station.kp2.Value = asData.preset.print_station.kp2.Value;

            // 部門・プログラム
            plueanData.preset.dept_no.Value = asData.preset.dept_no.Value;
            plueanData.preset.program.amount_entry_type.Value = asData.preset.program.amount_entry_type.Value;
            plueanData.preset.program.age_verification.Value = asData.preset.program.age_verification.Value;
            plueanData.preset.program.auto_delete_by_z1.Value = asData.preset.program.auto_delete_by_z1.Value;

            // リンク/セット・その他
            plueanData.preset.link_set_type.value = asData.preset.link_set_type.value;
            plueanData.preset.link_set_table_no.Value = asData.preset.link_set_table_no.Value;
            plueanData.preset.commission_no.Value = asData.preset.commission_no.Value;
            plueanData.preset.base_qty.Value = asData.preset.base_qty.Value;
            plueanData.preset.condiment_table_no.Value = asData.preset.condiment_table_no.Value;
            plueanData.preset.condiment_prg.condiment_type.Value = asData.preset.condiment_prg.condiment_type.Value;
            plueanData.preset.condiment_prg.condiment_entry.Value = asData.preset.condiment_prg.condiment_entry.Value;
            plueanData.preset.scale.scale.Value = asData.preset.scale.scale.Value;
            plueanData.preset.group_no.Value = asData.preset.group_no.Value;

            // Returns the same instance it was given, now filled in, so the caller may keep either
            // reference.
            return plueanData;
        }

        /// <summary>
        /// 共通PLU/EANレコードから価格2件のレコードへ値を写す.
        /// </summary>
        /// <param name="plueanData">設定先</param>
        /// <param name="asData">設定元</param>
        /// <returns>設定後のレコード</returns>
        public R_PluEan_2_2 SetRPluEan2To2(R_PluEan_2_2 plueanData, R_PluEan_2 asData) {
            // コード・名称・価格
            plueanData.plu_code.Value = asData.plu_code.Value;
            plueanData.text.name.Value = asData.text.name.Value;
            plueanData.price.price1.Value = asData.price.price1.Value;
            // The two-price variant also copies price2. All the other fields match the one-price
            // copy.
            plueanData.price.price2.Value = asData.price.price2.Value;

            // 税設定
            plueanData.preset.program_tax.sign.Value = asData.preset.program_tax.sign.Value;
            plueanData.preset.program_tax.taxable1.Value = asData.preset.program_tax.taxable1.Value;
            plueanData.preset.program_tax.taxable2.Value = asData.preset.program_tax.taxable2.Value;
            plueanData.preset.program_tax.taxable3.Value = asData.preset.program_tax.taxable3.Value;
            plueanData.preset.program_tax.taxable4.Value = asData.preset.program_tax.taxable4.Value;
            plueanData.preset.program_tax.taxable5.Value = asData.preset.program_tax.taxable5.Value;
            plueanData.preset.program_tax.taxable6.Value = asData.preset.program_tax.taxable6.Value;

            // プリンタ
            plueanData.preset.print_station.kp1.Value = asData.preset.print_station.kp1.Value;
            plueanData.preset.print_station.kp2.Value = asData.preset.print_station.kp2.Value;

            // 部門・プログラム
            plueanData.preset.dept_no.Value = asData.preset.dept_no.Value;
            plueanData.preset.program.amount_entry_type.Value = asData.preset.program.amount_entry_type.Value;
            plueanData.preset.program.age_verification.Value = asData.preset.program.age_verification.Value;
            plueanData.preset.program.auto_delete_by_z1.Value = asData.preset.program.auto_delete_by_z1.Value;

            // リンク/セット・その他
            plueanData.preset.link_set_type.value = asData.preset.link_set_type.value;
            plueanData.preset.link_set_table_no.Value = asData.preset.link_set_table_no.Value;
            plueanData.preset.commission_no.Value = asData.preset.commission_no.Value;
            plueanData.preset.base_qty.Value = asData.preset.base_qty.Value;
            plueanData.preset.condiment_table_no.Value = asData.preset.condiment_table_no.Value;
            plueanData.preset.condiment_prg.condiment_type.Value = asData.preset.condiment_prg.condiment_type.Value;
            plueanData.preset.condiment_prg.condiment_entry.Value = asData.preset.condiment_prg.condiment_entry.Value;
            plueanData.preset.scale.scale.Value = asData.preset.scale.scale.Value;
            plueanData.preset.group_no.Value = asData.preset.group_no.Value;

            return plueanData;
        }

        /// <summary>
        /// 共通PLU/EANレコードから価格3件のレコードへ値を写す.
        /// </summary>
        /// <param name="plueanData">設定先</param>
        /// <param name="asData">設定元</param>
        /// <returns>設定後のレコード</returns>
        public R_PluEan_2_3 SetRPluEan3To2(R_PluEan_2_3 plueanData, R_PluEan_2 asData) {
            // コード・名称・価格
            plueanData.plu_code.Value = asData.plu_code.Value;
            plueanData.text.name.Value = asData.text.name.Value;
            plueanData.price.price1.Value = asData.price.price1.Value;
            plueanData.price.price2.Value = asData.price.price2.Value;
            // The three-price variant copies price1 to price3. Its preset fields are the same as
            // in the other two copies.
            plueanData.price.price3.Value = asData.price.price3.Value;

            // 税設定
            plueanData.preset.program_tax.sign.Value = asData.preset.program_tax.sign.Value;
            plueanData.preset.program_tax.taxable1.Value = asData.preset.program_tax.taxable1.Value;
            plueanData.preset.program_tax.taxable2.Value = asData.preset.program_tax.taxable2.Value;
            plueanData.preset.program_tax.taxable3.Value = asData.preset.program_tax.taxable3.Value;
            plueanData.preset.program_tax.taxable4.Value = asData.preset.program_tax.taxable4.Value;
            plueanData.preset.program_tax.taxable5.Value = asData.preset.program_tax.taxable5.Value;
            plueanData.preset.program_tax.taxable6.Value = asData.preset.program_tax.taxable6.Value;

            // プリンタ
            plueanData.preset.print_station.kp1.Value = asData.preset.print_station.kp1.Value;
            plueanData.preset.print_station.kp2.Value = asData.preset.print_station.kp2.Value;

            // 部門・プログラム
            plueanData.preset.dept_no.Value = asData.preset.dept_no.Value;
            plueanData.preset.program.amount_entry_type.Value = asData.preset.program.amount_entry_type.Value;
            plueanData.preset.program.age_verification.Value = asData.preset.program.age_verification.Value;
            plueanData.preset.program.auto_delete_by_z1.Value = asData.preset.program.auto_delete_by_z1.Value;

            // リンク/セット・その他
            plueanData.preset.link_set_type.value = asData.preset.link_set_type.value;
            plueanData.preset.link_set_table_no.Value = asData.preset.link_set_table_no.Value;
            plueanData.preset.commission_no.Value = asData.preset.commission_no.Value;
            plueanData.preset.base_qty.Value = asData.preset.base_qty.Value;
            plueanData.preset.condiment_table_no.Value = asData.preset.condiment_table_no.Value;
            plueanData.preset.condiment_prg.condiment_type.Value = asData.preset.condiment_prg.condiment_type.Value;
            plueanData.preset.condiment_prg.condiment_entry.Value = asData.preset.condiment_prg.condiment_entry.Value;
            plueanData.preset.scale.scale.Value = asData.preset.scale.scale.Value;
            plueanData.preset.group_no.Value = asData.preset.group_no.Value;

            return plueanData;
        }

        /// <summary>
        /// 共通PLU/EANレコードをそのままレコードとして返す.
        /// </summary>
        /// <param name="plueanData"></param>
        /// <returns></returns>
        public IRECORD SetRPluEan(R_PluEan_2 plueanData) {
            // Returns the argument unchanged, typed as IRECORD, without any copy or conversion.
            return plueanData;
        }

        //
        // PLU/EAN タブ
        //

        /// <summary>
        /// コンテキストメニュー「削除」時の動作定義.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctxmenu_PluEanDeleteRecord_Click(object sender, System.EventArgs e) {
            // With nothing selected there is nothing to delete, and no prompt is shown.
            if (PluEanList.SelectedIndices.Count == 0) {
                return;
            }

            if (DialogResult.No == MessageBox.Show(Resources.MSG_PLUEAN_CODE_DELETE, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question)) {
                return;
            }

            // The index is read before the item is removed. The same index is then used for the
            // record, which relies on the list order matching the record order in Block[0].
            int selectedIndex = PluEanList.SelectedIndices[0];
            PluEanList.Items.Remove(PluEanList.SelectedItems[0]);
            m_file_PLUEAN.RemoveRecord2((ushort)selectedIndex);

            // レコードが無くなった場合
            if (m_file_PLUEAN.Block[0].Record.Length == 0) {
                m_file_PLUEAN = null;
                PluEanCodeSetBtn.Text = "";
                PluEanCodeSetBtn.Enabled = false;
                PluEanSendBtn.Enabled = false;
                return;
            }

            // 直前のレコードを選択
            if (selectedIndex > 0) {
                selectedIndex--;
                PluEanList.Items[selectedIndex].Selected = true;
                return;
            }
            PluEanList.Items[0].Selected = true;
        }

        /// <summary>
        /// PLU/EAN送信ボタン押下時の動作定義.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PluEanSendBtn_Click(object sender, System.EventArgs e) {
            // Moves the form's current values into the selected record so the send includes
            // unsaved edits.
            PluEanUpdateCurrentData(_nCurrentPluEanListIndex);

            try {
                // PriceType comes from the PluPrice setting, the same value passed to setPRICE in
                // the constructor.
                m_file_PLUEAN.PriceType = _ecrSettingData.Data.PluPrice;

                EcrError error;
                // The file is downloaded through the temp folder. A failed EcrError is passed to
                // EcrCommunicationErrorProc, and any exception shows the generic error 99.
                m_ecrDataCtrl.ecrFileDownload(m_file_PLUEAN, Env.GetTempFolder(), out error);
                if (!error.isSuccess()) {
                    EcrCommunicationErrorProc(error);
                    return;
                }
            } catch (Exception) {
                MessageBox.Show(String.Format(Resources.ERR_APPLICATION, 99), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// PLU/EAN受信ボタン押下時の動作定義.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PluEanReceiveBtn_Click(object sender, System.EventArgs e) {
            FILE receivedFile;

            try {
                EcrError error;
                // Passed to the upload call exactly as given.
                byte[] formatVersion = new byte[] { 1, 3, 4 };     //Format Version
                // The board number is cast to a byte for the upload call. Communication errors and
                // exceptions both end the handler before the current data is touched.
                receivedFile = m_ecrDataCtrl.ecrFileUpload((byte)ECR_BD_NO.PLU_EAN_17, formatVersion, Env.GetTempFolder(), out error);
                if (!error.isSuccess()) {
                    EcrCommunicationErrorProc(error);
                    return;
                }
            } catch (Exception) {
                MessageBox.Show(String.Format(Resources.ERR_APPLICATION, 99), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A null file with no error still counts as an application error, and the current data
            // stays as it was.
            if (receivedFile == null) {
                MessageBox.Show(String.Format(Resources.ERR_APPLICATION, 99), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A received file with no records is kept as null, the same state the delete handler
            // leaves after removing the last record.
            if (receivedFile.Block[0].Record.Length == 0) {
                m_file_PLUEAN = null;
            } else {
                m_file_PLUEAN = receivedFile;
            }
            // The tab is refilled from the new data before it is written to disk. If the save
            // fails, the received data still stays on screen and in memory.
            setPluEanTabData();

            try {
                savePluEanData();
            } catch (Exception) {
                MessageBox.Show(Resources.ERR_SAVE_FILE, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// ラベル種別に応じた表示用コードを取得する.
        /// </summary>
        /// <param name="plu"></param>
        /// <returns>表示用コード</returns>
        private string PluEanGetDisplayCode(R_PluEan_2 plu) {
            // The code is zero-padded to 16 digits, and its first two characters choose the label
            // type. For example, 123 becomes "0000000000000123" with the prefix "00".
            string fullCode = plu.plu_code.Value.ToString("D16");
            string label = fullCode.Substring(0, 2);
            string displayCode = "";

            switch (label) {
                // Each case keeps the digits after a fixed offset. UPC-E keeps 6, EAN-8 keeps 8,
                // UPC-A keeps 12, EAN-13 keeps 13, ITF-14 keeps 14 and PLU keeps 5.
                case L_LABEL_UPC_E:
                    displayCode = fullCode.Substring(10);
                    break;
                case L_LABEL_EAN_8:
                    displayCode = fullCode.Substring(8);
                    break;
                case L_LABEL_UPC_A:
                    displayCode = fullCode.Substring(4);
                    break;
                case L_LABEL_EAN_13:
                    displayCode = fullCode.Substring(3);
                    break;
                case L_LABEL_ITF_14:
                    displayCode = fullCode.Substring(2);
                    break;
                case L_LABEL_PLU:
                    displayCode = fullCode.Substring(11);
                    break;
                default:
                    // An unknown prefix drops only the two prefix characters and keeps the other
                    // 14 digits.
                    displayCode = fullCode.Substring(2);
                    break;
            }
            return displayCode;
        }

        private void PluEanPLUTypeNormalBtn_CheckedChanged(object sender, System.EventArgs e) {
            // The handler does not test Checked, so it runs on every change of this button. The
            // table number is only editable for link and set PLUs.
            PluEanTableNoNumUpDown.Enabled = false;
        }

        private void PluEanPLUTypeLinkPluBtn_CheckedChanged(object sender, System.EventArgs e) {
            PluEanTableNoNumUpDown.Enabled = true;
        }

        private void PluEanPLUTypeSetPluBtn_CheckedChanged(object sender, System.EventArgs e) {
            PluEanTableNoNumUpDown.Enabled = true;
        }

        /// <summary>
        /// マイナスチェック変更時、一覧の価格表示を更新する.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PluEanMinusChkBox_CheckedChanged(object sender, System.EventArgs e) {
            // The guard avoids indexing an empty list, for example after the last record was
            // deleted.
            if (PluEanList.Items.Count == 0) { return; }
            // Column 2 holds the price text. It is rebuilt from scratch, so checking and
            // unchecking never stacks minus signs. For example, checked with "1.50" gives L_MINUS
            // followed by "1.50".
            PluEanList.Items[_nCurrentPluEanListIndex].SubItems[2].Text = "";
            if (PluEanMinusChkBox.Checked) {
                PluEanList.Items[_nCurrentPluEanListIndex].SubItems[2].Text = L_MINUS;
            }
            PluEanList.Items[_nCurrentPluEanListIndex].SubItems[2].Text += PluEanPrice1Edit.Text;
        }
    }
}
