/*
 * Drives the PLU/EAN tab: it fills a list view from the first block of the loaded file
 * m_file_PLUEAN, loads the selected record into the edit controls, and writes those controls back
 * into the record when the selection moves away. setPluEanTabData clears and rebuilds the list
 * through setInitialPluEanList, then selects row 0, which fires PluEanList_ItemSelectionChanged to
 * load the editors. List row i stands for record i, and _nCurrentPluEanListIndex holds the row the
 * editors show. Out-of-range price or department values keep the user on the current row.
 * makePluEanCode turns a typed code into a labelled code string, and savePluEanData writes the
 * file to the data folder.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using EcrDataCtrl;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.FileData;

namespace PC_Link
{
    partial class MainForm : Form
    {
        /// <summary>
        /// Any result whose source is not none_error is raised as an exception, so callers must be
        /// ready to catch it. No file is written when m_file_PLUEAN is null.
        /// </summary>
        private void savePluEanData()
        {
            if (m_file_PLUEAN != null)
            {
                // The path is plain string concatenation, so DataFolder must already end with any
                // separator the file name needs.
                EcrError eError = EcrDataCtrl.EcrDataCtrl.saveXmlFile2(m_file_PLUEAN, _ecrSettingData.DataFolder + L_PluEan_FileName);
                if (eError.errSource != EcrError.ErrorSource.none_error)
                {
                    // The developer error string becomes the exception message.
                    throw new ApplicationException(eError.errStringForDeveloper);
                }
            }
        }

        private void deletePluXmlFile()
        {
            // データファイルおよびUndoファイルの削除
            string filename = _ecrSettingData.DataFolder + L_PluEan_FileName;
            // Any exception from File.Delete, such as an access or I/O error, is swallowed, so the
            // caller can't tell whether the file is gone.
            try
            {
                System.IO.File.Delete(filename);
            }
            catch { }

        }

        private void deletePluXmlFileIfNoPlu()
        {

            // Short-circuit || keeps Block[0] from being read when no file is loaded. An empty
            // first block counts the same as no file, so an empty table leaves no file on disk.
            if (m_file_PLUEAN == null || m_file_PLUEAN.Block[0].Record.GetLength(0) == 0)
            {
                //Pluが登録されていない場合
                deletePluXmlFile();
            }
        }

        /// <summary>
        /// With scale country EU, the scale radio buttons are disabled but keep their checked
        /// state. That state is still written back by PluEanUpdateCurrentData.
        /// </summary>
        private void setPluEanScale()
        {
            // ScalePrograming is read from the settings on each call, so the else path must
            // re-enable the controls that an earlier EU setting disabled.
            if (_ecrSettingData.Data.ScalePrograming == Setting.CountrySelection.EU)
            {
                PluEanScaleLabel.Enabled = false;
                PluEanScaleInhibitBtn.Enabled = false;
                PluEanScaleCompulsoryBtn.Enabled = false;
                return;
            }

            PluEanScaleLabel.Enabled = true;
            PluEanScaleInhibitBtn.Enabled = true;
            PluEanScaleCompulsoryBtn.Enabled = true;
        }


        private void setPluEanPrice()
        {

            // PluPrice gives the number of price levels in use: 1 enables price 1 only, 2 adds
            // price 2, 3 enables all three. Any other value, such as 0 or 4, falls back to the
            // single-price layout. Disabled edits keep their text, and PluEanUpdateCurrentData
            // still writes all three prices.
            switch (_ecrSettingData.Data.PluPrice)
            {
                case 1:
                    PluEanPrice1Edit.Enabled = true;
                    PluEanPrice1Label.Enabled = true;
                    PluEanPrice2Edit.Enabled = false;
                    PluEanPrice2Label.Enabled = false;
                    PluEanPrice3Edit.Enabled = false;
                    PluEanPrice3Label.Enabled = false;
                    break;
                case 2:
                    PluEanPrice1Edit.Enabled = true;
                    PluEanPrice1Label.Enabled = true;
                    PluEanPrice2Edit.Enabled = true;
                    PluEanPrice2Label.Enabled = true;
                    PluEanPrice3Edit.Enabled = false;
                    PluEanPrice3Label.Enabled = false;
                    break;
                case 3:
                    PluEanPrice1Edit.Enabled = true;
                    PluEanPrice1Label.Enabled = true;
                    PluEanPrice2Edit.Enabled = true;
                    PluEanPrice2Label.Enabled = true;
                    PluEanPrice3Edit.Enabled = true;
                    PluEanPrice3Label.Enabled = true;
                    break;
                default:
                    PluEanPrice1Edit.Enabled = true;
                    PluEanPrice1Label.Enabled = true;
                    PluEanPrice2Edit.Enabled = false;
                    PluEanPrice2Label.Enabled = false;
                    PluEanPrice3Edit.Enabled = false;
                    PluEanPrice3Label.Enabled = false;
                    break;
            }
        }

        private void setPluEanDisp()
        {
            // Both calls depend only on settings, so they run before the empty-list check in
            // setInitialPluEanList and apply even when there are no records.
            setPluEanPrice();
            setPluEanScale();
        }

        private void setInitialPluEanList()
        {
            setPluEanDisp();
            // With no records, the navigation, code-search and send buttons are all disabled. The
            // Set and Send buttons are turned back on only at the end of this method.
            if (m_file_PLUEAN == null || m_file_PLUEAN.Block[0].Record.GetLength(0) == 0)
            {
                //Pluが登録されていない
                PluEanCodePrevBtn.Enabled = false;
                PluEanCodeNextBtn.Enabled = false;
                PluEanCodeSetBtn.Enabled = false;
                PluEanSendBtn.Enabled = false;
                return;
            }
            ListViewItem newItem;

            // Rows are added in record order, so the ListView index equals the record index. The
            // selection handler and PluEanUpdateCurrentData rely on this.
            foreach (R_PluEan_2 rec in m_file_PLUEAN.Block[0].Record)
            {
                // Plu登録
                newItem = new ListViewItem(PluEanGetDisplayCode(rec));
                // Columns are display code, name and price 1. PluEanUpdateCurrentData and the
                // price-1 validator rebuild the same three columns in the same format.
                newItem.SubItems.Add(rec.text.name.Value.ToString());
                // A minus-sign record shows L_MINUS in front of its price 1.
                if (rec.preset.program_tax.sign.Value == FileDataEnum.Sign.plus)
                {
                    //プラス
                    newItem.SubItems.Add(Env.UintToPrice(rec.price.price1.Value));
                }
                else
                {
                    //マイナス
                    newItem.SubItems.Add(L_MINUS + Env.UintToPrice(rec.price.price1.Value));
                }

                PluEanList.Items.Add(newItem);
            }

            // Prev and Next are left alone here; the selection handler sets them from the selected
            // row's position.
            PluEanCodeSetBtn.Enabled = true;
            PluEanSendBtn.Enabled = true;
        }


        private void setPluEanTabData()
        {
            this.PluEanTab.Text = "PLU/EAN";

            // setInitialPluEanList only appends rows, so the list is cleared first to avoid
            // duplicates on reload.
            this.PluEanList.Items.Clear();
            setInitialPluEanList();

            // With no records the group boxes are disabled, so nothing can be edited.
            if (m_file_PLUEAN == null || m_file_PLUEAN.Block[0].Record.GetLength(0) == 0)
            {
                // Pluが登録されていない
                PluEanCodeSetBtn.Text = "";
                PluEanTextGBox.Enabled = false;
                PluEanPriceGBox.Enabled = false;
                PluEanProgramGBox.Enabled = false;
                PluEanTaxableGBox.Enabled = false;
                PluEanKpGBox.Enabled = false;

            }
            else
            {
                // Clearing the Set button text makes the selection handler parse no code (nCode
                // 0). It then skips the write-back and loads record 0 into the editors.
                PluEanCodeSetBtn.Text = "";
                // Selecting row 0 raises PluEanList_ItemSelectionChanged, which fills the editors.
                PluEanList.Items[0].Selected = true;
            }

        }


        private void PluEanList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            int nIndex = e.ItemIndex;

            // Moves keyboard focus in the list to the row whose selection changed.
            PluEanList.Items[nIndex].Focused = true;

            // While any guarded edit is out of range, the change is ignored: nothing is loaded or
            // saved. PluEanList_SelectedIndexChanged then reselects the current row.
            if (PluEanPrice1Edit.bOutOfRange ||
                PluEanPrice2Edit.bOutOfRange ||
                PluEanPrice3Edit.bOutOfRange ||
                PluEanDeptNoEdit.bOutOfRange)
            {
                return;
            }

            if (e.IsSelected)
            {
                // 再描画を一時停止する
                SendMessage(PluEanTextGBox.Handle, WM_SETREDRAW, 0, 0);     // パネル毎に呼び出し（再描画を止める）
                // WM_SETREDRAW with 0 stops each group box from painting while its controls are
                // re-enabled.
                SendMessage(PluEanPriceGBox.Handle, WM_SETREDRAW, 0, 0);
                SendMessage(PluEanProgramGBox.Handle, WM_SETREDRAW, 0, 0);
                SendMessage(PluEanTaxableGBox.Handle, WM_SETREDRAW, 0, 0);
                SendMessage(PluEanKpGBox.Handle, WM_SETREDRAW, 0, 0);

                // 更新を一時停止したコントロールのEnabledプロパティをTrueに設定する
                PluEanTextGBox.Enabled = true;
                // Each box is enabled, then painting is resumed with WM_SETREDRAW 1, then Refresh
                // forces a single repaint of the box and its children.
                SendMessage(PluEanTextGBox.Handle, WM_SETREDRAW, 1, 0);     // 再描画開始
                PluEanTextGBox.Refresh();
                PluEanPriceGBox.Enabled = true;
                SendMessage(PluEanPriceGBox.Handle, WM_SETREDRAW, 1, 0);       // 再描画開始
                PluEanPriceGBox.Refresh();
                PluEanProgramGBox.Enabled = true;
                SendMessage(PluEanProgramGBox.Handle, WM_SETREDRAW, 1, 0);      // 再描画開始
                PluEanProgramGBox.Refresh();
                PluEanTaxableGBox.Enabled = true;
                SendMessage(PluEanTaxableGBox.Handle, WM_SETREDRAW, 1, 0);      // 再描画開始
                PluEanTaxableGBox.Refresh();
                PluEanKpGBox.Enabled = true;
                SendMessage(PluEanKpGBox.Handle, WM_SETREDRAW, 1, 0);           // 再描画開始
                PluEanKpGBox.Refresh();


                // The index is updated before loading, so _nCurrentPluEanListIndex points at the
                // new row from here on.
                _nCurrentPluEanListIndex = nIndex;

                // The list index is used directly as the record index.
                R_PluEan_2 rPluEan = (R_PluEan_2)m_file_PLUEAN.Block[0].Record[nIndex];


                // The Set button text holds the code of the record loaded last. makePluEanCode
                // converts it back into the numeric form stored in plu_code. An empty text leaves
                // nCode at 0, meaning no record is loaded.
                ulong nCode = 0;
                if (PluEanCodeSetBtn.Text.Length > 0)
                {
                    nCode = System.UInt64.Parse(makePluEanCode(PluEanCodeSetBtn.Text, PluEanCodeSetBtn.Text.Length));
                }

                // Fields are reloaded only when the newly selected record differs from the one
                // shown, so reselecting the same row keeps unsaved edits.
                if (nCode != rPluEan.plu_code.Value)
                {

                    // 内部データ更新
                    if (nCode != 0)
                    {
                        // The record that was shown is located by its code, because
                        // _nCurrentPluEanListIndex already points at the new row. Its edits are
                        // saved before the controls are overwritten below.
                        int nOldDataIndex = getPluCodeIndex(nCode);
                        if (nOldDataIndex != -1)
                        {
                            PluEanUpdateCurrentData(nOldDataIndex);
                        }
                    }

                    //--初期化処理--
                    PluEanCodeSetBtn.Text = PluEanGetDisplayCode(rPluEan);
                    // From here each control is loaded from the record. PluEanUpdateCurrentData
                    // applies the reverse mapping for each one.
                    PluEanTextEdit.Text = rPluEan.text.name.Value.ToString();
                    PluEanPrice1Edit.Text = Env.UintToPrice(rPluEan.price.price1.Value);
                    PluEanPrice2Edit.Text = Env.UintToPrice(rPluEan.price.price2.Value);
                    PluEanPrice3Edit.Text = Env.UintToPrice(rPluEan.price.price3.Value);

                    // Flags stored as fixation show as checked; any other stored value shows
                    // unchecked and is written back as free.
                    PluEanMinusChkBox.Checked = (rPluEan.preset.program_tax.sign.Value == FileDataEnum.Sign.minus) ? true : false;
                    PluEanTax1ChkBox.Checked = (rPluEan.preset.program_tax.taxable1.Value == FileDataEnum.Answer.fixation) ? true : false;
                    PluEanTax2ChkBox.Checked = (rPluEan.preset.program_tax.taxable2.Value == FileDataEnum.Answer.fixation) ? true : false;
                    PluEanTax3ChkBox.Checked = (rPluEan.preset.program_tax.taxable3.Value == FileDataEnum.Answer.fixation) ? true : false;
                    PluEanTax4ChkBox.Checked = (rPluEan.preset.program_tax.taxable4.Value == FileDataEnum.Answer.fixation) ? true : false;
                    PluEanTax5ChkBox.Checked = (rPluEan.preset.program_tax.taxable5.Value == FileDataEnum.Answer.fixation) ? true : false;
                    PluEanTax6ChkBox.Checked = (rPluEan.preset.program_tax.taxable6.Value == FileDataEnum.Answer.fixation) ? true : false;
                    PluEanKp1ChkBox.Checked = (rPluEan.preset.print_station.kp1.Value == FileDataEnum.Answer.fixation) ? true : false;
                    PluEanKp2ChkBox.Checked = (rPluEan.preset.print_station.kp2.Value == FileDataEnum.Answer.fixation) ? true : false;
                    PluEanDeptNoEdit.Value = rPluEan.preset.dept_no.Value;
                    // amount_entry_type is a bit set: each box tests one flag, so both can be
                    // checked. PluEanUpdateCurrentData ORs the two flags back together.
                    PluEanAmountETOpenChkBox.Checked = ((rPluEan.preset.program.amount_entry_type.Value & FileDataEnum.AmountEntryType.plu_open) == 0) ? false : true;
                    PluEanAmountETPresetChkBox.Checked = ((rPluEan.preset.program.amount_entry_type.Value & FileDataEnum.AmountEntryType.preset) == 0) ? false : true;
                    // Age verification is tested with a bitwise AND against fixation, not with
                    // equality as the tax flags are.
                    PluEanAgeVerificationChkBox.Checked = ((rPluEan.preset.program.age_verification.Value & FileDataEnum.Answer.fixation) == 0) ? false : true;
                    PluEanAutoDelZ1ChkBox.Checked = (rPluEan.preset.program.auto_delete_by_z1.Value == FileDataEnum.AnswerYn.yes) ? true : false;
                    // The PLU type picks one radio button. The table number is editable only for
                    // link or set PLUs. An unknown stored type is shown as normal and would be
                    // saved back as normal.
                    switch (rPluEan.preset.link_set_type.value)
                    {
                        case FileDataEnum.PluType.normal:
                            PluEanPLUTypeNormalBtn.Checked = true;
                            PluEanTableNoNumUpDown.Enabled = false;
                            break;
                        case FileDataEnum.PluType.link:
                            PluEanPLUTypeLinkPluBtn.Checked = true;
                            PluEanTableNoNumUpDown.Enabled = true;
                            break;
                        case FileDataEnum.PluType.set:
                            PluEanPLUTypeSetPluBtn.Checked = true;
                            PluEanTableNoNumUpDown.Enabled = true;
                            break;
                        default:
                            PluEanPLUTypeNormalBtn.Checked = true;
                            PluEanTableNoNumUpDown.Enabled = false;
                            break;
                    }
                    // The table number is loaded even when its control is disabled, so its value
                    // survives a round trip.
                    PluEanTableNoNumUpDown.Value = rPluEan.preset.link_set_table_no.Value;
                    PluEanCommissionNoNumUpDown.Value = rPluEan.preset.commission_no.Value;
                    PluEanBaseQtyNumUpDown.Value = rPluEan.preset.base_qty.Value;
                    PluEanCondimentTableNoNumUpDown.Value = rPluEan.preset.condiment_table_no.Value;
                    PluEanCondimentTypePluChkBox.Checked = ((rPluEan.preset.condiment_prg.condiment_type.Value & FileDataEnum.Answer.fixation) == 0) ? false : true;
                    // Only optional selects the not-compulsory button. Any other stored value
                    // selects compulsory and is saved back as forcing.
                    if (rPluEan.preset.condiment_prg.condiment_entry.Value == FileDataEnum.CondimentEntry.optional)
                    {
                        PluEanCondimentEntryNotCompulsoryBtn.Checked = true;
                    }
                    else
                    {
                        PluEanCondimentEntryCompulsoryBtn.Checked = true;
                    }
                    // Only compulsory selects the compulsory button. Any other value shows as
                    // inhibit and is saved back as inhibit.
                    if (rPluEan.preset.scale.scale.Value == FileDataEnum.ScaleKbn.compulsory)
                    {
                        PluEanScaleCompulsoryBtn.Checked = true;
                    }
                    else
                    {
                        PluEanScaleInhibitBtn.Checked = true;
                    }
                    PluEanGroupNoNumUpDown.Value = rPluEan.preset.group_no.Value;


                    // Prev is disabled on the first row.
                    if (_nCurrentPluEanListIndex == 0)
                    {
                        //先頭
                        PluEanCodePrevBtn.Enabled = false;
                    }
                    else
                    {
                        PluEanCodePrevBtn.Enabled = true;
                    }

                    // Next is disabled on the last row. For example, with 5 rows and index 4, 5 -
                    // 1 <= 4 holds, so Next is disabled.
                    if (PluEanList.Items.Count - 1 <= _nCurrentPluEanListIndex)
                    {
                        //後部
                        PluEanCodeNextBtn.Enabled = false;
                    }
                    else
                    {
                        PluEanCodeNextBtn.Enabled = true;
                    }

                    // UPC-A,UPC-E,EAN-13,EAN-8のときのみ連想項目を表示するようにする
                    if (checkPluCode(rPluEan.plu_code.Value))
                    {
                        // For codes that checkPluCode accepts, amount entry type and condiment
                        // settings are enabled and auto-delete by Z1 is disabled; otherwise the
                        // other way round.
                        PluEanAmountETLabel.Enabled = true;
                        PluEanAmountETOpenChkBox.Enabled = true;
                        PluEanAmountETPresetChkBox.Enabled = true;
                        PluEanCondimentPnl.Enabled = true;
                        PluEanAutoDelZ1Label.Enabled = false;
                        PluEanAutoDelZ1ChkBox.Enabled = false;
                    }
                    else
                    {
                        PluEanAmountETLabel.Enabled = false;
                        PluEanAmountETOpenChkBox.Enabled = false;
                        PluEanAmountETPresetChkBox.Enabled = false;
                        PluEanCondimentPnl.Enabled = false;
                        PluEanAutoDelZ1Label.Enabled = true;
                        PluEanAutoDelZ1ChkBox.Enabled = true;
                    }
                }
            }
            else
            {
                // The row losing selection has its edits saved into its record by index. The boxes
                // are then disabled until another row is selected.
                PluEanUpdateCurrentData(nIndex);

                PluEanTextGBox.Enabled = false;
                PluEanPriceGBox.Enabled = false;
                PluEanProgramGBox.Enabled = false;
                PluEanTaxableGBox.Enabled = false;
                PluEanKpGBox.Enabled = false;
            }

        }

        private void PluEanList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndices is empty while a row is only being deselected, so the check runs
            // only once a different row is actually selected.
            if (PluEanList.SelectedIndices.Count != 0 &&
                _nCurrentPluEanListIndex != PluEanList.SelectedIndices[0])
            {
                if (PluEanPrice1Edit.bOutOfRange ||
                    PluEanPrice2Edit.bOutOfRange ||
                    PluEanPrice3Edit.bOutOfRange ||
                    PluEanDeptNoEdit.bOutOfRange)
                {
                    // Selecting the previous row again keeps the user on the row whose value is
                    // out of range.
                    PluEanList.Items[_nCurrentPluEanListIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// Linear scan over the first block: returns the index of the first record with the code,
        /// or -1. With duplicate codes the earliest one wins. m_file_PLUEAN must not be null.
        /// </summary>
        private int getPluCodeIndex(ulong pluCode)
        {
            int index = 0;
            foreach (R_PluEan_2 rPluEan in m_file_PLUEAN.Block[0].Record)
            {
                if (rPluEan.plu_code.Value == pluCode)
                {
                    return index;
                }
                index++;
            }
            return -1;
        }

        /// <summary>
        /// 現在のリストアイテムに対する編集内容をm_file_PLUEANに反映させる
        /// </summary>
        /// <param name="index">PluEanListの添字</param>
        /// <returns>処理の成否</returns>
        private bool PluEanUpdateCurrentData(int index)
        {
            // With no file loaded, nothing is written and the call reports success.
            if (m_file_PLUEAN == null)
            {
                return true;
            }

            // An index outside the record array throws instead of returning false.
            if (index < 0 || m_file_PLUEAN.Block[0].Record.GetLength(0) <= index)
            {
                throw new ApplicationException("Parameter is out of range.");
            }

            // Prices are sanitized and checked in order. The first out-of-range price returns
            // false before any field is written, so the record stays unchanged.
            PluEanPrice1Edit.Sanitize();
            if (PluEanPrice1Edit.bOutOfRange)
            {
                return false;
            }

            PluEanPrice2Edit.Sanitize();
            if (PluEanPrice2Edit.bOutOfRange)
            {
                return false;
            }

            PluEanPrice3Edit.Sanitize();
            if (PluEanPrice3Edit.bOutOfRange)
            {
                return false;
            }

            R_PluEan_2 rPluEan = (R_PluEan_2)m_file_PLUEAN.Block[0].Record[index];

            rPluEan.text.name.Value = PluEanTextEdit.Text;
            // The 64-bit price from DecimalPriceToUint64 is narrowed to the uint field.
            rPluEan.price.price1.Value = (uint)Env.DecimalPriceToUint64(PluEanPrice1Edit.Value);
            rPluEan.price.price2.Value = (uint)Env.DecimalPriceToUint64(PluEanPrice2Edit.Value);
            rPluEan.price.price3.Value = (uint)Env.DecimalPriceToUint64(PluEanPrice3Edit.Value);

            // The minus box alone decides the sign. Unchecked means plus.
            rPluEan.preset.program_tax.sign.Value = PluEanMinusChkBox.Checked ? FileDataEnum.Sign.minus : FileDataEnum.Sign.plus;
            rPluEan.preset.program_tax.taxable1.Value = PluEanTax1ChkBox.Checked ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            rPluEan.preset.program_tax.taxable2.Value = PluEanTax2ChkBox.Checked ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            rPluEan.preset.program_tax.taxable3.Value = PluEanTax3ChkBox.Checked ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            rPluEan.preset.program_tax.taxable4.Value = PluEanTax4ChkBox.Checked ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            rPluEan.preset.program_tax.taxable5.Value = PluEanTax5ChkBox.Checked ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            rPluEan.preset.program_tax.taxable6.Value = PluEanTax6ChkBox.Checked ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            rPluEan.preset.print_station.kp1.Value = PluEanKp1ChkBox.Checked ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            rPluEan.preset.print_station.kp2.Value = PluEanKp2ChkBox.Checked ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            // Convert.ToByte throws OverflowException for values outside 0 to 255. Fractional
            // decimals are rounded.
            rPluEan.preset.dept_no.Value = System.Convert.ToByte(PluEanDeptNoEdit.Value);
            // Each checked box contributes its flag. With neither box checked, the value is 0.
            rPluEan.preset.program.amount_entry_type.Value =
                    (PluEanAmountETOpenChkBox.Checked ? (FileDataEnum.AmountEntryType.plu_open) : (FileDataEnum.AmountEntryType)0) |
                    (PluEanAmountETPresetChkBox.Checked ? (FileDataEnum.AmountEntryType.preset) : (FileDataEnum.AmountEntryType)0);
            rPluEan.preset.program.age_verification.Value = (PluEanAgeVerificationChkBox.Checked) ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            rPluEan.preset.program.auto_delete_by_z1.Value = (PluEanAutoDelZ1ChkBox.Checked) ? FileDataEnum.AnswerYn.yes : FileDataEnum.AnswerYn.no;
            // The radio buttons are tested in order normal, link, then set. If none is checked,
            // set is written.
            if (PluEanPLUTypeNormalBtn.Checked)
            {
                rPluEan.preset.link_set_type.value = FileDataEnum.PluType.normal;
            }
            else if (PluEanPLUTypeLinkPluBtn.Checked)
            {
                rPluEan.preset.link_set_type.value = FileDataEnum.PluType.link;
            }
            else
            {
                rPluEan.preset.link_set_type.value = FileDataEnum.PluType.set;
            }
            // NumericUpDown values are decimals. Convert.ToByte throws OverflowException above
            // 255.
            rPluEan.preset.link_set_table_no.Value = System.Convert.ToByte(PluEanTableNoNumUpDown.Value);
            rPluEan.preset.commission_no.Value = System.Convert.ToByte(PluEanCommissionNoNumUpDown.Value);
            rPluEan.preset.base_qty.Value = System.Convert.ToByte(PluEanBaseQtyNumUpDown.Value);
            rPluEan.preset.condiment_table_no.Value = System.Convert.ToByte(PluEanCondimentTableNoNumUpDown.Value);
            rPluEan.preset.condiment_prg.condiment_type.Value = (PluEanCondimentTypePluChkBox.Checked) ? FileDataEnum.Answer.fixation : FileDataEnum.Answer.free;
            // Not-compulsory maps to optional; anything else is saved as forcing.
            if (PluEanCondimentEntryNotCompulsoryBtn.Checked)
            {
                rPluEan.preset.condiment_prg.condiment_entry.Value = FileDataEnum.CondimentEntry.optional;
            }
            else
            {
                rPluEan.preset.condiment_prg.condiment_entry.Value = FileDataEnum.CondimentEntry.forcing;
            }
            // The scale choice is written even when setPluEanScale has disabled these buttons.
            if (PluEanScaleCompulsoryBtn.Checked)
            {
                rPluEan.preset.scale.scale.Value = FileDataEnum.ScaleKbn.compulsory;
            }
            else
            {
                rPluEan.preset.scale.scale.Value = FileDataEnum.ScaleKbn.inhibit;
            }
            rPluEan.preset.group_no.Value = System.Convert.ToByte(PluEanGroupNoNumUpDown.Value);

            // The list row is rebuilt to match the saved record. The price column uses the edit's
            // text, with L_MINUS in front for minus records.
            PluEanList.Items[index].SubItems[0].Text = PluEanGetDisplayCode(rPluEan);
            PluEanList.Items[index].SubItems[1].Text = PluEanTextEdit.Text;
            PluEanList.Items[index].SubItems[2].Text = "";
            if (PluEanMinusChkBox.Checked)
            {
                PluEanList.Items[index].SubItems[2].Text = L_MINUS;
            }
            PluEanList.Items[index].SubItems[2].Text += PluEanPrice1Edit.Text;

            return true;
        }

        public static string makePluEanCode(string strCode, int inputDigit)
        {
            int count;
            string label;
            // For a 14-digit entry, the number of leading zeros picks the label: 0 gives ITF-14, 1
            // EAN-13, 2 to 5 UPC-A, 6 or 7 EAN-8, 8 UPC-E, and 9 or more, including all zeros,
            // PLU. For example, "00012345678905" has 3 leading zeros, so it gets the UPC-A label.
            if (14 == inputDigit)
            {
                // The loop runs over the string's length, not over inputDigit, and leaves count at
                // the position of the first non-zero character.
                for (count = 0; count < strCode.Length; count++)
                {
                    if ('0' != strCode[count])
                    {
                        break;
                    }
                }

                switch (count)
                {
                    case 0: label = L_LABEL_ITF_14; break;
                    case 1: label = L_LABEL_EAN_13; break;
                    case 2:
                    case 3:
                    case 4:
                    case 5: label = L_LABEL_UPC_A; break;
                    case 6:
                    case 7: label = L_LABEL_EAN_8; break;
                    case 8: label = L_LABEL_UPC_E; break;
                    default: label = L_LABEL_PLU; break;
                }
            }
            else if (5 >= inputDigit)
            {
                // Entries of five digits or fewer are always labelled PLU.
                label = L_LABEL_PLU;
            }
            else
            {
                // Other lengths are labelled by digit count: 6 gives UPC-E, 8 EAN-8, 11 or 12
                // UPC-A, 13 EAN-13. 9, 10 and any other length get the undefined label.
                switch (inputDigit)
                {
                    case 7:
                        // When the string length equals inputDigit, Length - 7 is index 0. A
                        // seven-digit entry is UPC-E only if it starts with '0'.
                        if ('0' != strCode[strCode.Length - 7])
                        {
                            // 連想暗号は未定義
                            label = L_LABEL_UNDEFINED;
                            break;
                        }
                        label = L_LABEL_UPC_E;
                        break;
                    case 6:
                        label = L_LABEL_UPC_E;
                        break;
                    case 8:
                        label = L_LABEL_EAN_8;
                        break;
                    case 11:
                    case 12:
                        label = L_LABEL_UPC_A;
                        break;
                    case 13:
                        label = L_LABEL_EAN_13;
                        break;
                    default:
                        label = L_LABEL_UNDEFINED;
                        break;
                }
            }

            // The value is zero-padded to 16 digits and the first two are replaced by the label.
            // For example, "123" becomes "0000000000000123" and then the label followed by
            // "00000000000123". Text that isn't a number makes Convert.ToUInt64 throw
            // FormatException.
            strCode = Convert.ToUInt64(strCode).ToString("D16");
            strCode = label + strCode.Substring(2);

            return strCode;
        }

        public static bool isPluEanUndefinedCode(string strLabel)
        {
            // Null or empty counts as undefined. Otherwise the first two characters are compared
            // with L_LABEL_UNDEFINED, matching the two characters makePluEanCode puts in front. A
            // one-character string makes Substring throw ArgumentOutOfRangeException.
            if (string.IsNullOrEmpty(strLabel) || strLabel.Substring(0, 2).Equals(L_LABEL_UNDEFINED))
            {
                return true;
            }
            return false;
        }

        private void PluEanCodeSetBtn_Click(object sender, EventArgs e)
        {
            // libからのコードはint32より大きくなる場合もあるのでulongに変更
            ulong plu_code = 0;
            ulong compare_code;
            long minus;
            // Limits the dialog entry to 14 digits, the longest length makePluEanCode handles by
            // leading zeros.
            const int CODE_MAX_LENGTH = 14;

            // 指定コードのPLUチェック
            PluCodeInputForm inputForm = new PluCodeInputForm("PLU/EAN Code", CODE_MAX_LENGTH);
            
            // Only OK runs the search. The dialog is disposed on every path below.
            if (DialogResult.OK == inputForm.ShowDialog())
            {
                int minusindex = 0;
                int plusindex = 0;

                // Both distances start at the sentinel PLUEAN_CODE_MAX_PLUS_1. A distance still
                // equal to it after the loop means no record was found on that side.
                long minusmax = PLUEAN_CODE_MAX_PLUS_1;
                long plusmax = PLUEAN_CODE_MAX_PLUS_1;

                compare_code = Convert.ToUInt64(inputForm._strCode);

                // Rows and records share indices, so each row's record is read by the loop
                // counter.
                for (int count = 0; count < PluEanList.Items.Count; count++)
                {
                    // The stored code keeps its label, as the dialog's code built by makePluEanCode
                    // does.
                    plu_code = ((R_PluEan_2)m_file_PLUEAN.Block[0].Record[count]).plu_code.Value;
                    // The signed difference is stored code minus input: negative means the stored
                    // code is below the input, positive means above.
                    minus = (long)plu_code - (long)compare_code;
                    
                    // An exact match sets the lower-side distance to 0 and ends the search, so it
                    // is chosen below.
                    if (0 == minus)
                    {
                        minusmax = 0;
                        minusindex = count;
                        break;
                    }
                    else if (0 > minus)
                    {
                        // Strict < keeps the earliest row when two codes are equally close.
                        if (Math.Abs(minus) < minusmax)
                        {
                            minusmax = Math.Abs(minus);
                            minusindex = count;
                        }
                    }
                    else
                    {
                        if (Math.Abs(minus) < plusmax)
                        {
                            plusmax = Math.Abs(minus);
                            plusindex = count;
                        }
                    }
                }
                // The closest lower code, or an exact match, is preferred over a higher one. For
                // example, with codes 100, 200 and 300 and input 250, both 200 and 300 are 50
                // away, and 200 is selected.
                if (minusindex < PluEanList.Items.Count && minusmax != PLUEAN_CODE_MAX_PLUS_1)
                {
                    //取りこぼしのない検索結果側を優先
                    PluEanList.Items[minusindex].Selected = true;
                    // Selecting the row raises the selection handler, which loads the record.
                    // EnsureVisible scrolls the row into view.
                    PluEanList.Items[minusindex].EnsureVisible();
                }
                else if (plusindex < PluEanList.Items.Count && plusmax != PLUEAN_CODE_MAX_PLUS_1)
                {
                    PluEanList.Items[plusindex].Selected = true;
                    PluEanList.Items[plusindex].EnsureVisible();
                }
                
            }
            // Disposes the dialog on both the OK and cancel paths.
            inputForm.Dispose();
        }

        private void PluEanTextEdit_Leave(object sender, EventArgs e)
        {
            // The guard avoids indexing an empty list.
            if (PluEanList.Items.Count != 0)
            {
                // Only the list row's name column changes here. The record itself is updated later
                // by PluEanUpdateCurrentData.
                PluEanList.Items[_nCurrentPluEanListIndex].SubItems[1].Text = PluEanTextEdit.Text;
            }
		}

		private void PluEanPrice1Edit_Validating(object sender, CancelEventArgs e)
		{
			// With no rows there is no record to check against, so validation is skipped.
			if (PluEanList.Items.Count == 0)
			{
				return;
			}

			// Sanitize sets bOutOfRange, which the selection handlers also read to keep the user
			// on this row.
			PluEanPrice1Edit.Sanitize();

			if (PluEanPrice1Edit.bOutOfRange)
			{
				((Control)sender).Focus();
				// e.Cancel is left unset. Focus is moved back by hand, and the message uses the
				// edit's own text.
				MessageBox.Show(PluEanPrice1Edit.errorMessage, PluEanPrice1Edit.errorTitle);
			}
			else
			{
				// A valid price 1 is copied at once into the list's price column, with L_MINUS in
				// front for minus records.
				PluEanList.Items[_nCurrentPluEanListIndex].SubItems[2].Text = "";
				if (PluEanMinusChkBox.Checked)
				{
					PluEanList.Items[_nCurrentPluEanListIndex].SubItems[2].Text = L_MINUS;
				}

				PluEanList.Items[_nCurrentPluEanListIndex].SubItems[2].Text += PluEanPrice1Edit.Text;
			}
		}

		private void PluEanPrice2Edit_Validating(object sender, CancelEventArgs e)
		{
			if (PluEanList.Items.Count == 0)
			{
				return;
			}

			// Prices 2 and 3 have no list column, so only the range check runs for them.
			PluEanPrice2Edit.Sanitize();

			if (PluEanPrice2Edit.bOutOfRange)
			{
				((Control)sender).Focus();
				MessageBox.Show(PluEanPrice2Edit.errorMessage, PluEanPrice2Edit.errorTitle);
			}
		}

		private void PluEanPrice3Edit_Validating(object sender, CancelEventArgs e)
		{
			if (PluEanList.Items.Count == 0)
			{
				return;
			}

			PluEanPrice3Edit.Sanitize();

			if (PluEanPrice3Edit.bOutOfRange)
			{
				((Control)sender).Focus();
				MessageBox.Show(PluEanPrice3Edit.errorMessage, PluEanPrice3Edit.errorTitle);
			}
		}

		private void PluEanDeptNoEdit_Validating(object sender, CancelEventArgs e)
		{
			// This validator has no empty-list guard, unlike the price validators.
			PluEanDeptNoEdit.Sanitize();

			if (PluEanDeptNoEdit.bOutOfRange)
			{
				// The exact type check only matches a plain TabControl. When the user is switching
				// tabs, focus is moved back by hand; otherwise e.Cancel keeps focus in the edit.
				if(this.ActiveControl.GetType() == typeof(TabControl))
				{
					((Control)sender).Focus();
				}
				else
				{
					e.Cancel = true;
				}
				
				// The message is shown on both paths.
				MessageBox.Show(PluEanDeptNoEdit.errorMessage, PluEanDeptNoEdit.errorTitle);
			}
		}
    }
}
