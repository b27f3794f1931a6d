/*
 * Loads department records from an XML file in the data folder into m_file_DEPT, shows them in the
 * DeptList view as code, name and price, and moves one record at a time between that data and the
 * tab's edit controls. List selection drives the flow: selecting a row copies its record into the
 * controls, and deselecting writes the controls back through DeptUpdateCurrentData.
 * _nCurrentDeptListIndex holds the row being edited and is shared by navigation, list syncing and
 * validation handlers. While the price, group or halo edit holds an out-of-range value, selection
 * changes are undone and nothing is loaded or saved. setDeptTabData reads the m_file_DEPT that
 * prepareDeptData sets, and saveDeptData writes it back to the same path.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace PC_Link {
	public partial class MainForm : System.Windows.Forms.Form {

		/// <summary>
		/// XMLデータを使用して部門情報を設定します。
		/// XMLが使用できない場合は初期値を設定します。
		/// </summary>
		private void prepareDeptData()
		{
			// Reset first so that a missing or unreadable file leaves m_file_DEPT null, which
			// every other method here treats as having no department data.
			m_file_DEPT = null;

			// When the file does not exist nothing is loaded and m_file_DEPT stays null.
			if(true == File.Exists(_ecrSettingData.DataFolder + L_Dept_FileName)) {
				EcrDataCtrl.EcrError ec;
				// The block number of the department block selects the format to read; load errors
				// are reported through ec rather than by an exception.
				m_file_DEPT = EcrDataCtrl.EcrDataCtrl.loadXmlFile2((byte)EcrDataCtrl.Format.FILE.BLOCK.NUM.Depatment, _ecrSettingData.DataFolder + L_Dept_FileName, out ec);
				// A null result and an error flag both count as failure: the data is discarded and
				// the user is told which path failed.
				if((null == m_file_DEPT) || (true == ec.isError())) {
					// エラーメッセージを返し、機能を終了。
					m_file_DEPT = null;

					MessageBox.Show(String.Format(PC_Link.Properties.Resources.ERR_XML_LOAD, Environment.NewLine, _ecrSettingData.DataFolder + L_Dept_FileName), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				// A file whose first block has zero records is treated the same as no file.
				if(0 == m_file_DEPT.Block[0].Record.GetLength(0)) {
					m_file_DEPT = null;
				}
			}
		}

		/// <summary>
		/// データの値を初期化します。
		/// </summary>
		/// <param name="dept_code">部門コード</param>
		/// <param name="deptData">部門設定情報</param>
		private void setInitialDeptData(byte dept_code, EcrDataCtrl.Format.FileData.R_Depatment_2 deptData)
		{
			// Fills one record with defaults: the given code, all tax and kitchen-printer flags
			// off, single receipt, key-in-only amount entry, halo 99999999, group 1, and
			// commission, VMP and price all zero.
			deptData.dept_code.Value = dept_code;
			// D2 pads the code to at least two digits, so code 7 gives "DPT.07" and code 123 gives
			// "DPT.123".
			deptData.text.name.Value = "DPT." + dept_code.ToString("D2");
			deptData.price.price.Value = 0;
			deptData.preset.program_tax.taxable1.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.program_tax.taxable2.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.program_tax.taxable3.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.program_tax.taxable4.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.program_tax.taxable5.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.program_tax.taxable6.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.print_station.kp1.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.print_station.kp2.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.program.recipt_Type.Value = EcrDataCtrl.Format.FileDataEnum.ReciptType.Type_SingleReceipt;
			deptData.preset.program.amount_entry_type.Value = EcrDataCtrl.Format.FileDataEnum.AmountEntryType.KeyInOnly;
			deptData.preset.program.age_verification.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.program.item_type.Value = EcrDataCtrl.Format.FileDataEnum.ItemType.Type_SalesNormal;
			deptData.preset.program.printing_on_clerk_z.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
			deptData.preset.halo.Value = 99999999;
			deptData.preset.commission_no.Value = 0;
			deptData.preset.group_no.Value = 1;
			deptData.preset.vmp_no.Value = 0;
			deptData.preset.program.scale.Value = EcrDataCtrl.Format.FileDataEnum.ScaleKbn.Type_NotCompulsory;
		}

		/// <summary>
		/// XMLデータをファイル保存します。
		/// </summary>
		private void saveDeptData()
		{
			// With no data loaded nothing is written.
			if(null != m_file_DEPT) {
				EcrDataCtrl.EcrError ec = EcrDataCtrl.EcrDataCtrl.saveXmlFile2(m_file_DEPT, _ecrSettingData.DataFolder + L_Dept_FileName);
				// Any error source other than none_error becomes an ApplicationException carrying
				// the developer message, so callers must be ready to handle it.
				if((EcrDataCtrl.EcrError.ErrorSource.none_error) != ec.errSource) {
					// 通常はなし
					// Debugでは確認できるようにしておく
					throw new System.ApplicationException(ec.errStringForDeveloper);
				}
			}
		}

		/// <summary>
		/// XMLデータが有効でない場合はファイルを削除します。
		/// </summary>
		private void deleteDeptXmlFile()
		{
			string filename = _ecrSettingData.DataFolder + L_Dept_FileName;
			// Any exception from the delete is swallowed, so this method does not throw.
			try {
				File.Delete(filename);
			}catch{
			}
		}

		/// <summary>
		/// XMLネタがない場合、ファイルを削除
		/// </summary>
		private void deleteDeptXmlFileIfNoDept()
		{
			// The file is removed when no data is loaded or when the first block has no records.
			if((null == m_file_DEPT) || (0 >= m_file_DEPT.Block[0].Record.GetLength(0))) {
				deleteDeptXmlFile();
			}
		}

		/// <summary>
		/// ScalePrograming設定によって、Scaleボタンの有効状態を設定します。
		/// </summary>
		private void setDeptScale()
		{
			// The scale label and both scale buttons are usable for every ScalePrograming setting
			// except EU.
			if(Setting.CountrySelection.EU != _ecrSettingData.Data.ScalePrograming) {
				DeptScaleLabel.Enabled = true;
				DeptScaleInhibitBtn.Enabled = true;
				DeptScaleCompulsoryBtn.Enabled = true;
			}else{
				DeptScaleLabel.Enabled = false;
				DeptScaleInhibitBtn.Enabled = false;
				DeptScaleCompulsoryBtn.Enabled = false;
			}
		}

		/// <summary>
		/// 表形式のデータを初期設定します。
		/// </summary>
		private void setInitialDeptList()
		{
			// scale
			setDeptScale();

			// ボタンコントロールの使用可否を設定する前に、表に表示するデータを準備
			if((null == m_file_DEPT) || (0 == m_file_DEPT.Block[0].Record.GetLength(0))) {
				// With no records the code-jump, send and both navigation buttons are disabled,
				// because there is no row to move to.
				DeptCodePrevBtn.Enabled = false;
				DeptCodeNextBtn.Enabled = false;
				DeptCodeSetBtn.Enabled = false;
				DeptSendBtn.Enabled = false;
			}else{
				ListViewItem wLVItem;
				// Rows are added in record order, so a list row index always equals its record
				// index; the selection, update and navigation code depends on this.
				foreach(EcrDataCtrl.Format.FileData.R_Depatment_2 wRecordData in m_file_DEPT.Block[0].Record) {
					wLVItem = new ListViewItem(wRecordData.dept_code.Value.ToString("D2"));
					wLVItem.SubItems.Add(wRecordData.text.name.Value.ToString());
					wLVItem.SubItems.Add(Env.UintToPrice(wRecordData.price.price.Value));
					DeptList.Items.Add(wLVItem);
				}

				// Prev and Next are left as they are here; the selection handler enables or
				// disables them once a row is selected.
				DeptCodeSetBtn.Enabled = true;
				DeptSendBtn.Enabled = true;
			}
		}

		/// <summary>
		/// 表形式のタブを有効にし、データを初期設定します。
		/// </summary>
		private void setDeptTabData()
		{
			// The list must be cleared first because setInitialDeptList only appends rows.
			DeptList.Items.Clear();
			setInitialDeptList();

			// 表のデータ初期化、表の入力コントロールのデータ初期化
			if((null != m_file_DEPT) && (0 != m_file_DEPT.Block[0].Record.GetLength(0))) {
				// Clearing the code text makes the selection handler read code 0, so it loads the
				// first record without trying to save a previous one.
				DeptCodeSetBtn.Text = "";
				// Selecting row 0 raises ItemSelectionChanged, which fills the edit controls from
				// record 0.
				DeptList.Items[0].Selected = true;
			}else{
				// With no data the edit groups are disabled, so no values can be typed that have
				// no record to hold them.
				DeptCodeSetBtn.Text = "";
				DeptTextGBox.Enabled = false;
				DeptPriceGBox.Enabled = false;
				DeptTaxableGBox.Enabled = false;
				DeptProgramGBox.Enabled = false;
				DeptKpGBox.Enabled = false;
			}
		}

		/// <summary>
		/// データ表示を行うリストの要素が選択・解除される際に発生します。
		/// 入力コントロールへのデータ設定 / 設定されたデータ収集。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">選択状態が変わった要素に関する情報</param>
		private void DeptList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			// 選択/解除に関わらず、状態が変わった要素にフォーカスを設定する
			int index = e.ItemIndex;
			// The row whose state changed gets focus whether it was selected or deselected.
			DeptList.Items[index].Focused = true;

			// Price/Group/ColumnHaloの値が範囲外ならば、以下の処理をキャンセルする
			if((DeptPriceEdit.bOutOfRange) ||
				(DeptGroupNoEdit.bOutOfRange) ||
				(DeptHaloColumnEdit.bOutOfRange)) {
				// While any range-checked edit is out of range, nothing is loaded or saved, so the
				// invalid value is kept for the user to correct.
				return;
			}

			// On select the record at this row is shown in the controls; on deselect the controls
			// are written back to the record at this row and the edit groups are disabled.
			if(e.IsSelected) {
				// リストが選択された -> 当該のレコードを画面に描画。
				SendMessage(DeptTextGBox.Handle, WM_SETREDRAW, 0, 0);
				SendMessage(DeptPriceGBox.Handle, WM_SETREDRAW, 0, 0);
				SendMessage(DeptTaxableGBox.Handle, WM_SETREDRAW, 0, 0);
				SendMessage(DeptKpGBox.Handle, WM_SETREDRAW, 0, 0);
				SendMessage(DeptProgramGBox.Handle, WM_SETREDRAW, 0, 0);

				DeptTextGBox.Enabled = true;
				SendMessage(DeptTextGBox.Handle, WM_SETREDRAW, 1, 0);
				DeptTextGBox.Refresh();

				DeptPriceGBox.Enabled = true;
				SendMessage(DeptPriceGBox.Handle, WM_SETREDRAW, 1, 0);
				DeptPriceGBox.Refresh();

				DeptTaxableGBox.Enabled = true;
				SendMessage(DeptTaxableGBox.Handle, WM_SETREDRAW, 1, 0);
				DeptTaxableGBox.Refresh();

				DeptKpGBox.Enabled = true;
				SendMessage(DeptKpGBox.Handle, WM_SETREDRAW, 1, 0);
				DeptKpGBox.Refresh();

				DeptProgramGBox.Enabled = true;
				SendMessage(DeptProgramGBox.Handle, WM_SETREDRAW, 1, 0);
				DeptProgramGBox.Refresh();

				// The record index equals the list index because the list holds one row per record
				// in order.
				_nCurrentDeptListIndex = index;
				EcrDataCtrl.Format.FileData.R_Depatment_2 wData = (EcrDataCtrl.Format.FileData.R_Depatment_2)m_file_DEPT.Block[0].Record[index];

				// The code currently shown is read back from the code button text; empty text
				// reads as 0, meaning no record is shown yet.
				int wCode = 0;
				if(0 < DeptCodeSetBtn.Text.Length) {
					wCode = int.Parse(DeptCodeSetBtn.Text);
				}

				// Reselecting the row already shown skips reloading, so unsaved edits in the
				// controls are not overwritten.
				if(wCode != wData.dept_code.Value) {
					// 変更前のデータの値をコレクションへ退避。
					if(0 != wCode) {
						// The record shown before is found by its code, not its index, and saved
						// before the controls are filled with the new record.
						int nOldDataIndex = getDeptCodeIndex(wCode);
						if(-1 != nOldDataIndex) {
							DeptUpdateCurrentData(nOldDataIndex);
						}
					}

					DeptCodeSetBtn.Text = wData.dept_code.Value.ToString("D2");

					DeptTextEdit.Text = wData.text.name.Value.ToString();

					DeptPriceEdit.Text = Env.UintToPrice(wData.price.price.Value);

					// A flag is checked only when its Answer value is exactly 1.
					DeptTax1ChkBox.Checked = ((1 == (int)wData.preset.program_tax.taxable1.Value) ? true : false);
					DeptTax2ChkBox.Checked = ((1 == (int)wData.preset.program_tax.taxable2.Value) ? true : false);
					DeptTax3ChkBox.Checked = ((1 == (int)wData.preset.program_tax.taxable3.Value) ? true : false);
					DeptTax4ChkBox.Checked = ((1 == (int)wData.preset.program_tax.taxable4.Value) ? true : false);
					DeptTax5ChkBox.Checked = ((1 == (int)wData.preset.program_tax.taxable5.Value) ? true : false);
					DeptTax6ChkBox.Checked = ((1 == (int)wData.preset.program_tax.taxable6.Value) ? true : false);

					DeptKp1ChkBox.Checked = ((1 == (int)wData.preset.print_station.kp1.Value) ? true : false);
					DeptKp2ChkBox.Checked = ((1 == (int)wData.preset.print_station.kp2.Value) ? true : false);

					if(wData.preset.program.recipt_Type.Value == EcrDataCtrl.Format.FileDataEnum.ReciptType.Type_SingleReceipt) {
						DeptReceiptTypeSingleBtn.Checked = true;
					}else{
						DeptReceiptTypeDoubleBtn.Checked = true;
					}

					// Amount entry type is a bit set: bit 1 is open and bit 2 is preset, so value
					// 3 checks both boxes and 0 checks neither; DeptUpdateCurrentData rebuilds it
					// the same way.
					DeptAmountETOpenChkBox.Checked = ((((int)wData.preset.program.amount_entry_type.Value & 1) != 0) ? true : false);
					DeptAmountETPresetChkBox.Checked = ((((int)wData.preset.program.amount_entry_type.Value & 2) != 0) ? true : false);
					DeptAgeVerificationChkBox.Checked = ((((int)wData.preset.program.age_verification.Value & 1) != 0) ? true : false);

					// Item types other than the three listed are shown as Normal.
					switch(wData.preset.program.item_type.Value) {
					case EcrDataCtrl.Format.FileDataEnum.ItemType.Type_SalesNormal:
						DeptSalesTypeNormalBtn.Checked = true;
						break;
					case EcrDataCtrl.Format.FileDataEnum.ItemType.Type_SicsOtherThanTools:
						DeptSalesTypeSicsBtn.Checked = true;
						break;
					case EcrDataCtrl.Format.FileDataEnum.ItemType.Type_SifOtherThanTools:
						DeptSalesTypeSifBtn.Checked = true;
						break;
					default:
						DeptSalesTypeNormalBtn.Checked = true;
						break;
					}

					DeptPrintonClerkReportChkBox.Checked = ((((int)wData.preset.program.printing_on_clerk_z.Value & 1) != 0) ? true : false);

					DeptHaloColumnEdit.Text = Env.UintToPrice(wData.preset.halo.Value);

					DeptCommissionNoNumUpDown.Value = wData.preset.commission_no.Value;

					DeptGroupNoEdit.Text = wData.preset.group_no.Value.ToString("D2");

					DeptVmapNoNumUpDown.Value = wData.preset.vmp_no.Value;

					// Any scale value other than Compulsory is shown as Inhibit.
					if(EcrDataCtrl.Format.FileDataEnum.ScaleKbn.Type_Compulsory == wData.preset.program.scale.Value) {
						DeptScaleCompulsoryBtn.Checked = true;
					}else{
						DeptScaleInhibitBtn.Checked = true;
					}

					// 項目移動ボタンを操作
					if(0 == _nCurrentDeptListIndex) {
						DeptCodePrevBtn.Enabled = false;
					}else{
						DeptCodePrevBtn.Enabled = true;
					}

					if(DeptList.Items.Count - 1 <= _nCurrentDeptListIndex) {
						DeptCodeNextBtn.Enabled = false;
					}else{
						DeptCodeNextBtn.Enabled = true;
					}
				}
			}else{
				// リストの選択が解除された -> 当該のレコードをコレクションへ格納。
				DeptUpdateCurrentData(index);

				// 非選択状態なので、エディットは非表示にする
				DeptTextGBox.Enabled = false;
				DeptPriceGBox.Enabled = false;
				DeptTaxableGBox.Enabled = false;
				DeptProgramGBox.Enabled = false;
				DeptKpGBox.Enabled = false;
			}
		}

		/// <summary>
		/// データ表示を行うリストで、選択項目が変更される際に発生します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Price/Group/ColumnHaloの値が範囲外か
			// 現在の項目と選択されている項目が同じでない場合、前の項目を選択する
			// 項目が選択されていないか、同じ項目が選択されている場合は何もしない
			if((0 < DeptList.SelectedIndices.Count)
			  && (_nCurrentDeptListIndex != DeptList.SelectedIndices[0])) {
				// When the user picks another row while an edit is out of range, the previous row
				// is selected again; together with the early return in ItemSelectionChanged, this
				// keeps the user on the invalid row.
				if((true == DeptPriceEdit.bOutOfRange) ||
					(true == DeptGroupNoEdit.bOutOfRange) ||
					(true == DeptHaloColumnEdit.bOutOfRange)) {
					// ユーザーが選択した項目を元に戻す
					DeptList.Items[_nCurrentDeptListIndex].Selected = true;
				}
			}
		}

		/// <summary>
		/// レコードコレクションからを特定部門コードを持つインデックスを取得する。
		/// </summary>
		/// <param name="deptCode">部門コード</param>
		/// <returns>レコードコレクションのインデックス</returns>
		private int getDeptCodeIndex(int deptCode)
		{
			// This is a linear search that returns the first record with the code, or -1 if there
			// is none; m_file_DEPT must not be null.
			int nIndex = 0;
			foreach(EcrDataCtrl.Format.FileData.R_Depatment_2 wRecordData in m_file_DEPT.Block[0].Record) {
				if(wRecordData.dept_code.Value == deptCode) {
					return nIndex;
				}
				nIndex++;
			}
			return -1;
		}

		/// <summary>
		/// データ表示を行うコレクションへ、現在の項目の内容を反映する。
		/// </summary>
		/// <param name="index">反映する項目のインデックス</param>
		/// <returns></returns>
		private bool DeptUpdateCurrentData(int index)
		{
			// With no data loaded there is nothing to write, and this counts as success.
			if(null == m_file_DEPT) {
				return true;
			}

			// 範囲外か
			if((index < 0) || (m_file_DEPT.Block[0].Record.GetLength(0) <= index)) {
				// An index outside the record array throws instead of being ignored.
				throw new System.ApplicationException("Parameter is out of range.");
			}

			// The price is sanitized and checked first; if it is out of range, false is returned
			// before any field is written, so the record keeps its earlier values.
			DeptPriceEdit.Sanitize();
			if(DeptPriceEdit.bOutOfRange) {
				// 何もしない
				return false;
			}

			// 更新
			EcrDataCtrl.Format.FileData.R_Depatment_2 wData = (EcrDataCtrl.Format.FileData.R_Depatment_2)m_file_DEPT.Block[0].Record[index];
			// Every edit control is copied into the record at this index, the reverse of the
			// loading step in ItemSelectionChanged.
			wData.text.name.Value = DeptTextEdit.Text;

			// The decimal price from the edit is converted by DecimalPriceToUint64 and then
			// narrowed to uint.
			wData.price.price.Value = (uint)Env.DecimalPriceToUint64(DeptPriceEdit.Value);

			wData.preset.program_tax.taxable1.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptTax1ChkBox.Checked ? 1 : 0);
			wData.preset.program_tax.taxable2.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptTax2ChkBox.Checked ? 1 : 0);
			wData.preset.program_tax.taxable3.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptTax3ChkBox.Checked ? 1 : 0);
			wData.preset.program_tax.taxable4.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptTax4ChkBox.Checked ? 1 : 0);
			wData.preset.program_tax.taxable5.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptTax5ChkBox.Checked ? 1 : 0);
			wData.preset.program_tax.taxable6.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptTax6ChkBox.Checked ? 1 : 0);

			wData.preset.print_station.kp1.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptKp1ChkBox.Checked ? 1 : 0);
			wData.preset.print_station.kp2.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptKp2ChkBox.Checked ? 1 : 0);

			if(true == DeptReceiptTypeSingleBtn.Checked) {
				wData.preset.program.recipt_Type.Value = EcrDataCtrl.Format.FileDataEnum.ReciptType.Type_SingleReceipt;
			}else{
				wData.preset.program.recipt_Type.Value = EcrDataCtrl.Format.FileDataEnum.ReciptType.Type_DoubleReceipt;
			}

			// This combines the two check boxes into bits 1 and 2, so checking both stores 3.
			wData.preset.program.amount_entry_type.Value = (EcrDataCtrl.Format.FileDataEnum.AmountEntryType)(
				(DeptAmountETOpenChkBox.Checked ? 1 : 0) |
				(DeptAmountETPresetChkBox.Checked ? 2 : 0)
			);

			// When neither Normal nor Sics is checked, the item type is stored as Sif.
			if(true == DeptSalesTypeNormalBtn.Checked) {
				wData.preset.program.item_type.Value = EcrDataCtrl.Format.FileDataEnum.ItemType.Type_SalesNormal;
			}else if(true == DeptSalesTypeSicsBtn.Checked) {
				wData.preset.program.item_type.Value = EcrDataCtrl.Format.FileDataEnum.ItemType.Type_SicsOtherThanTools;
			}else{
				wData.preset.program.item_type.Value = EcrDataCtrl.Format.FileDataEnum.ItemType.Type_SifOtherThanTools;
			}

			wData.preset.program.age_verification.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptAgeVerificationChkBox.Checked ? 1 : 0);

			wData.preset.program.printing_on_clerk_z.Value = (EcrDataCtrl.Format.FileDataEnum.Answer)(DeptPrintonClerkReportChkBox.Checked ? 1 : 0);

			wData.preset.halo.Value = (uint)Env.DecimalPriceToUint64(DeptHaloColumnEdit.Value);

			// Convert.ToByte throws OverflowException for values outside 0–255.
			wData.preset.commission_no.Value = Convert.ToByte(DeptCommissionNoNumUpDown.Value);

			wData.preset.group_no.Value = Convert.ToByte(DeptGroupNoEdit.Value);

			wData.preset.vmp_no.Value = Convert.ToByte(DeptVmapNoNumUpDown.Value);

			if(true == DeptScaleCompulsoryBtn.Checked) {
				wData.preset.program.scale.Value = EcrDataCtrl.Format.FileDataEnum.ScaleKbn.Type_Compulsory;
			}else{
				wData.preset.program.scale.Value = EcrDataCtrl.Format.FileDataEnum.ScaleKbn.Type_NotCompulsory;
			}

			// The list row is updated too, and its code column is taken from the code button text.
			DeptList.Items[index].SubItems[0].Text = DeptCodeSetBtn.Text;
			DeptList.Items[index].SubItems[1].Text = DeptTextEdit.Text;
			DeptList.Items[index].SubItems[2].Text = DeptPriceEdit.Text;

			return true;
		}

		/// <summary>
		/// レコードの位置合わせボタンのクリック時に発生します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptCodeSetBtn_Click(object sender, EventArgs e)
		{
			// Asks for a department code of up to two digits.
			DeptCodeInputForm inputForm = new DeptCodeInputForm("DEPT Code", 2);
			if(System.Windows.Forms.DialogResult.OK == inputForm.ShowDialog()) {
				// The "minor" pair tracks the row with the closest code below the input and the
				// "major" pair tracks the row with the closest code above it; DEPT_CODE_MAX_PLUS_1
				// marks that no such row has been found yet.
				int wMinorCodeIndex = 0;
				int wMinorSub = DEPT_CODE_MAX_PLUS_1;

				int wMajorCodeIndex = 0;
				int wMajorSub = DEPT_CODE_MAX_PLUS_1;

				int wSub;
				for(int ii = 0; ii < DeptList.Items.Count; ii++) {
					//present code - input code
					wSub = Convert.ToInt32(DeptList.Items[ii].SubItems[0].Text) - inputForm._nInputNum;
					// An exact match wins at once; for example, with codes 03, 07 and 12 and input
					// 10, the differences are -7, -3 and 2, so the minor pair ends on 07.
					if(0 == wSub) {
						wMinorSub = 0;
						wMinorCodeIndex = ii;
						break;
					}else if(0 > wSub) {
						if(Math.Abs(wSub) < wMinorSub) {
							wMinorSub = Math.Abs(wSub);
							wMinorCodeIndex = ii;
						}
					}else if(Math.Abs(wSub) < wMajorSub) {
						wMajorSub = Math.Abs(wSub);
						wMajorCodeIndex = ii;
					}
				}

				// An exact or closest-lower code is preferred; only if there is none, for example
				// input 01 with the codes above, is the closest higher code (03) selected.
				if((wMinorCodeIndex < DeptList.Items.Count) && (DEPT_CODE_MAX_PLUS_1 != wMinorSub)) {
					DeptList.Items[wMinorCodeIndex].Selected = true;
					DeptList.Items[wMinorCodeIndex].EnsureVisible();
				} else if((wMajorCodeIndex < DeptList.Items.Count) && (DEPT_CODE_MAX_PLUS_1 != wMajorSub)) {
					DeptList.Items[wMajorCodeIndex].Selected = true;
					DeptList.Items[wMajorCodeIndex].EnsureVisible();
				}
			}
			// The dialog is disposed whether or not the user pressed OK.
			inputForm.Dispose();
		}

		/// <summary>
		/// 内容説明文へフォーカスが移った場合、レコードリスト同期処理を実施。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptTextEdit_Leave(object sender, EventArgs e)
		{
			// The name column of the row being edited is updated at once, so the list shows the
			// change before the record itself is saved.
			if(0 != DeptList.Items.Count) {
				// 編集中の項目のみ、リストと同期を取る
				DeptList.Items[_nCurrentDeptListIndex].SubItems[1].Text = DeptTextEdit.Text;
			}
		}

		/// <summary>
		/// プライスへフォーカスが移った場合、レコードリスト同期処理を実施。
		/// また、値が範囲外の時は入力値を元に戻す。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptPriceEdit_Validating(object sender, CancelEventArgs e)
		{
			// With an empty list there is no row to update.
			if(0 == DeptList.Items.Count) {
				return;
			}

			// If the price is out of range, focus goes back to the edit and the row's price column
			// is not updated.
			DeptPriceEdit.Sanitize();
			if(true == DeptPriceEdit.bOutOfRange) {
				((Control)sender).Focus();
				MessageBox.Show(DeptPriceEdit.errorMessage, DeptPriceEdit.errorTitle);
				return;
			}

			DeptList.Items[_nCurrentDeptListIndex].SubItems[2].Text = DeptPriceEdit.Text;
		}

		/// <summary>
		/// グループ番号へフォーカスが移った場合、入力チェック処理を実施。
		/// 不正な値の場合、フォーカスを強制的に戻す。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptGroupNoEdit_Validating(object sender, CancelEventArgs e)
		{
			DeptGroupNoEdit.Sanitize();

			// 値が範囲外
			if(DeptGroupNoEdit.bOutOfRange) {
				// When focus is moving to the TabControl, for example on a tab switch, focus is
				// forced back to the edit; otherwise cancelling validation keeps focus in the
				// edit.
				if(this.ActiveControl.GetType() == typeof(TabControl)) {
					((Control)sender).Focus();
				}else{
					e.Cancel = true;
				}
				MessageBox.Show(DeptGroupNoEdit.errorMessage, DeptGroupNoEdit.errorTitle);
			}
		}

		/// <summary>
		/// カラムハロへフォーカスが移った場合、入力チェック処理を実施。
		/// 不正な値の場合、フォーカスを強制的に戻す。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptHaloColumnEdit_Validating(object sender, CancelEventArgs e)
		{
			DeptHaloColumnEdit.Sanitize();

			// 値が範囲外
			if(DeptHaloColumnEdit.bOutOfRange) {
				// This uses the same focus rule as the group number check.
				if(this.ActiveControl.GetType() == typeof(TabControl)) {
					((Control)sender).Focus();
				}else{
					e.Cancel = true;
				}
				MessageBox.Show(DeptHaloColumnEdit.errorMessage, DeptHaloColumnEdit.errorTitle);
			}
		}

		/// <summary>
		/// CommissionNoへフォーカスが移った場合、入力チェック処理を実施。
		/// 不正な値の場合、フォーカスを強制的に戻す。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptCommissionNoNumUpDown_Validating(object sender, CancelEventArgs e)
		{
			// 値が範囲外
			if((DeptCommissionNoNumUpDown.Value > DeptCommissionNoNumUpDown.Maximum) ||
				(DeptCommissionNoNumUpDown.Value < DeptCommissionNoNumUpDown.Minimum)) {
				// This uses the same focus rule as the group and halo edits.
				if(this.ActiveControl.GetType() == typeof(TabControl)) {
					((Control)sender).Focus();
				} else {
					e.Cancel = true;
				}
				MessageBox.Show("ERR", "DeptCommissionNoNumUpDown");

			}else{
				// UpDownはEditの値を変えてもコントロールへ反映されないので無理やり。
				DeptCommissionNoNumUpDown.Text = DeptCommissionNoNumUpDown.Value.ToString();
				// Writing Text from Value and calling Update makes the displayed text match the
				// value held by the control.
				DeptCommissionNoNumUpDown.Update();
			}
		}

		/// <summary>
		/// VMapNoへフォーカスが移った場合、入力チェック処理を実施。
		/// 不正な値の場合、フォーカスを強制的に戻す。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptVmapNoNumUpDown_Validating(object sender, CancelEventArgs e)
		{
			// 値が範囲外
			if((DeptVmapNoNumUpDown.Value > DeptVmapNoNumUpDown.Maximum) ||
				(DeptVmapNoNumUpDown.Value < DeptVmapNoNumUpDown.Minimum)) {
				if(this.ActiveControl.GetType() == typeof(TabControl)) {
					((Control)sender).Focus();
				} else {
					e.Cancel = true;
				}
				MessageBox.Show("ERR", " DeptVmapNoNumUpDown");

			}else{
				// UpDownはEditの値を変えてもコントロールへ反映されないので無理やり。
				DeptVmapNoNumUpDown.Text = DeptVmapNoNumUpDown.Value.ToString();
				// This redraws the text in the same way as the commission number control.
				DeptVmapNoNumUpDown.Update();
			}
		}

		/// <summary>
		/// グループ番号一覧表示ボタンのクリック時に発生します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptGroupNoListBtn_Click(object sender, EventArgs e)
		{
			GroupNumberAssistForm listForm = new GroupNumberAssistForm();

			// The current group text is passed in as the starting group number when it parses;
			// text that does not parse is ignored and the form keeps its own value.
			try { // 入力値を格納
				listForm.m_nGroupNo = int.Parse(DeptGroupNoEdit.Text);
			} catch { }

			if(System.Windows.Forms.DialogResult.OK == listForm.ShowDialog()) {
				// The chosen number is written back with two digits, for example 5 becomes "05".
				DeptGroupNoEdit.Text = listForm.m_nGroupNo.ToString("D2");
			}
		}

		/// <summary>
		/// レコードの位置変更(←)ボタンのクリック時に発生します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptCodePrevBtn_Click(object sender, EventArgs e)
		{
			// Moves to the previous row.
			ChangeCurrentDeptIndex(false);
		}

		/// <summary>
		/// レコードの位置変更(→)ボタンのクリック時に発生します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptCodeNextBtn_Click(object sender, EventArgs e)
		{
			// Moves to the next row.
			ChangeCurrentDeptIndex(true);
		}

		/// <summary>
		/// レコードの位置を変更を行います。
		/// </summary>
		/// <param name="bUpCount">currentの部門CODEの位置が、次の部門CODEの時true。前の部門CODEの時false。</param>
		private void ChangeCurrentDeptIndex(bool bUpCount)
		{
			// The bound uses the record count, which equals the row count because the list has one
			// row per record.
			if((true == bUpCount) &&
			   (m_file_DEPT.Block[0].Record.GetLength(0) - 1 <= _nCurrentDeptListIndex)) {
				// 最新項目が選択されているのに次項目に進もうとした
				return;
			}

			if((false == bUpCount) &&
			   (_nCurrentDeptListIndex <= 0)) {
				// 最初項目が選択されているのに前項目に戻ろうとした
				return;
			}

			// Selecting the neighbour row raises ItemSelectionChanged, which saves the current
			// record and loads the new one; EnsureVisible scrolls to it first.
			if(true == bUpCount) {
				DeptList.EnsureVisible(_nCurrentDeptListIndex + 1);
				DeptList.Items[_nCurrentDeptListIndex + 1].Selected = true;
			}else{
				DeptList.EnsureVisible(_nCurrentDeptListIndex - 1);
				DeptList.Items[_nCurrentDeptListIndex - 1].Selected = true;
			}
		}

		/// <summary>
		/// 部門設定　コンテクストメニュー　表示時
		/// 各項目使用可否設定
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DeptRecordMenu_Opening(object sender, CancelEventArgs e)
		{
			// While IsInputError reports true the menu is not opened at all; otherwise Delete is
			// enabled only when a row is selected.
			if(IsInputError()) {
				e.Cancel = true;
				return;
			}

			// Delete needs a selected row.
			ctxmenu_DeptDeleteRecord.Enabled = ((0 == this.DeptList.SelectedIndices.Count) ? false : true);
		}
	}
}
