/*
 * Handles the PLU/EAN tab of the main form: it validates the tab's numeric fields, moves the list
 * selection one row at a time, and drives the record context menu that sends the selected record
 * to the register or inserts a new one. It also converts records read in other price layouts into
 * R_PluEan_2. m_file_PLUEAN holds the records in Block[0].Record, and the PluEanList rows are kept
 * at the same indices. _nCurrentPluEanListIndex is the row that the navigation and Send code read.
 * New records are inserted at the same position in both the file and the list, so row i and record
 * i keep describing the same item.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using EcrDataCtrl;
using EcrDataCtrl.Format;
using System.Security.Permissions;

using PC_Link.Properties;

namespace PC_Link
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region  ダイアログの他のコントロール検証

        #region  [PLU/EAN Code] Tab Controls
        /// <summary>
        /// Checks the PLU/EAN table number against the control's own Minimum and Maximum. When the
        /// value is in range, it rewrites the text from Value so the control shows the committed
        /// number.
        /// </summary>
        private void PluEanTableNoNumUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // エラーチェック：PLU/EANマスターコードテーブルNo（PLU/EAN Table No）
            if (PluEanTableNoNumUpDown.Value > PluEanTableNoNumUpDown.Maximum || PluEanTableNoNumUpDown.Value < PluEanTableNoNumUpDown.Minimum)
            {
                // When the user is leaving by clicking the tab strip, focus is pulled back to the
                // failing control. Cancelling the event here instead could block the tab switch in
                // a way the user cannot see.
                if (this.ActiveControl.GetType() == typeof(TabControl))
                {
                    (sender as Control).Focus();
                }
                else
                {
                    // In every other case, cancelling the event keeps focus in the control until a
                    // valid value is entered.
                    e.Cancel = true;
                }
                // The message is shown after focus is decided, so closing the box returns the user
                // to the control that failed.
                MessageBox.Show("ERR", " PluEanTableNoNumUpDown");
                return;
            }
            // Writing Text from Value makes the shown text match the stored number, for example
            // after a value was typed but not yet committed.
            PluEanTableNoNumUpDown.Text = PluEanTableNoNumUpDown.Value.ToString();
            // Update repaints the control right away, so the normalised text shows before any
            // later handler runs.
            PluEanTableNoNumUpDown.Update();
        }
        /// <summary>
        /// Same range check and recovery as the table-number handler, applied to the commission
        /// number control.
        /// </summary>
        private void PluEanCommissionNoNumUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // エラーチェック
            if (PluEanCommissionNoNumUpDown.Value > PluEanCommissionNoNumUpDown.Maximum || PluEanCommissionNoNumUpDown.Value < PluEanCommissionNoNumUpDown.Minimum)
            {
                // A tab-strip click gets focus moved back rather than a cancelled event, as in the
                // handler above.
                if (this.ActiveControl.GetType() == typeof(TabControl))
                {
                    (sender as Control).Focus();
                }
                else
                {
                    // Keeps focus here until the commission number is back in range.
                    e.Cancel = true;
                }
                // Each handler uses its own caption, which tells which field failed.
                MessageBox.Show("ERR", " PluEanCommissionNoNumUpDown");
                return;
            }
            // On success, Text is set from Value and the control is repainted.
            PluEanCommissionNoNumUpDown.Text = PluEanCommissionNoNumUpDown.Value.ToString();
            PluEanCommissionNoNumUpDown.Update();
        }
        /// <summary>
        /// Same range check and recovery, applied to the base quantity control.
        /// </summary>
        private void PluEanBaseQtyNumUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // エラーチェック
            if (PluEanBaseQtyNumUpDown.Value > PluEanBaseQtyNumUpDown.Maximum || PluEanBaseQtyNumUpDown.Value < PluEanBaseQtyNumUpDown.Minimum)
            {
                // A tab-strip click gets focus moved back; any other exit is cancelled.
                if (this.ActiveControl.GetType() == typeof(TabControl))
                {
                    (sender as Control).Focus();
                }
                else
                {
                    // Keeps focus here until the base quantity is in range.
                    e.Cancel = true;
                }
                MessageBox.Show("ERR", " PluEanBaseQtyNumUpDown");
                return;
            }
            // On success, Text is set from Value and the control is repainted.
            PluEanBaseQtyNumUpDown.Text = PluEanBaseQtyNumUpDown.Value.ToString();
            PluEanBaseQtyNumUpDown.Update();
        }
        /// <summary>
        /// Same range check and recovery, applied to the condiment table number control.
        /// </summary>
        private void PluEanCondimentTableNoNumUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // エラーチェック
            if (PluEanCondimentTableNoNumUpDown.Value > PluEanCondimentTableNoNumUpDown.Maximum || PluEanCondimentTableNoNumUpDown.Value < PluEanCondimentTableNoNumUpDown.Minimum)
            {
                // A tab-strip click gets focus moved back; any other exit is cancelled.
                if (this.ActiveControl.GetType() == typeof(TabControl))
                {
                    (sender as Control).Focus();
                }
                else
                {
                    e.Cancel = true;
                }
                // The caption string is spelled differently from the control name, so a search for
                // the control name will not find this message.
                MessageBox.Show("ERR", " PluEanCondimmentTableNoNumUpDown");
                return;
            }
            PluEanCondimentTableNoNumUpDown.Text = PluEanCondimentTableNoNumUpDown.Value.ToString();
            PluEanCondimentTableNoNumUpDown.Update();
        }
        /// <summary>
        /// Same range check and recovery, applied to the group number control.
        /// </summary>
        private void PluEanGroupNoNumUpDown_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // エラーチェック
            if (PluEanGroupNoNumUpDown.Value > PluEanGroupNoNumUpDown.Maximum || PluEanGroupNoNumUpDown.Value < PluEanGroupNoNumUpDown.Minimum)
            {
                // A tab-strip click gets focus moved back; any other exit is cancelled.
                if (this.ActiveControl.GetType() == typeof(TabControl))
                {
                    (sender as Control).Focus();
                }
                else
                {
                    e.Cancel = true;
                }
                // Each failure shows this message and returns without touching Text.
                MessageBox.Show("ERR", " PluEanGroupNoNumUpDown");
                return;
            }
            PluEanGroupNoNumUpDown.Text = PluEanGroupNoNumUpDown.Value.ToString();
            PluEanGroupNoNumUpDown.Update();
        }
        #endregion    // #region  [PLU/EAN Code] Tab Controls

        #endregion    // #region  ダイアログの他のコントロール検証

        #region  スライダイベント
        //---------------------------------------------------
        //  スライダイベント
        //---------------------------------------------------
        private void PluEanCodePrevBtn_Click(object sender, EventArgs e)
        {
            // Moves the selection one row up the list.
            ChangeCurrentPluEanIndex(false);
        }

        private void PluEanCodeNextBtn_Click(object sender, EventArgs e)
        {
            // Moves the selection one row down the list.
            ChangeCurrentPluEanIndex(true);
        }
        #endregion    // #region  スライダイベント

        #region  カレントページの切換え
        //---------------------------------------------------
        //  カレントページの切換え
        //---------------------------------------------------
        private void ChangeCurrentPluEanIndex(bool bUpCount)
        {
            // Stops at either end. With five records, index 4 and bUpCount true gives 4 <= 4, so
            // nothing happens; index 0 and bUpCount false also returns. The upper bound comes from
            // the record array, so it relies on the list having as many rows as there are records.
            if ((bUpCount && (m_file_PLUEAN.Block[0].Record.GetLength(0) - 1) <= _nCurrentPluEanListIndex) ||
                (!bUpCount && _nCurrentPluEanListIndex <= 0))
            {
                return;
            }

            // Only the list selection changes here; _nCurrentPluEanListIndex is not assigned in
            // this method.
            if (bUpCount)
            {
                // EnsureVisible scrolls first, so the row being selected is on screen.
                PluEanList.EnsureVisible(_nCurrentPluEanListIndex + 1);
                PluEanList.Items[_nCurrentPluEanListIndex + 1].Selected = true;
            }
            else
            {
                // Same as the downward step, one row the other way.
                PluEanList.EnsureVisible(_nCurrentPluEanListIndex - 1);
                PluEanList.Items[_nCurrentPluEanListIndex - 1].Selected = true;
            }
        }
        #endregion    // #region  カレントページの切換え

        #region  State of View Menu Item
        //---------------------------------------------------
        //  State of View Menu Item
        //---------------------------------------------------
        private void PluRecordMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // While an input field holds an error, the menu does not open at all, so no record
            // action can run on half-entered data.
            if (IsInputError())
            {
                e.Cancel = true;
                return;
            }
            // Send and Delete act on the selected entry, so they are enabled only when a row is
            // selected. The other items stay as they are.
            if (0 == PluEanList.SelectedIndices.Count)
            {
                ctxmenu_PluEanSend.Enabled = false;
                ctxmenu_PluEanDeleteRecord.Enabled = false;
            }
            else
            {
                ctxmenu_PluEanSend.Enabled = true;
                ctxmenu_PluEanDeleteRecord.Enabled = true;
            }
        }
        #endregion    // #region  State of View Menu Item

        #region  PluRecord ToolStripContextMenu control events
        /// <summary>
        /// Sends only the currently selected record to the register, as a single-record file.
        /// </summary>
        private void ctxmenu_PluEanSend_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected. The menu also disables this item in that case,
            // but the guard is still checked here.
            if (0 == PluEanList.SelectedIndices.Count)
            {
                return;
            }

            // カレント値をメンバー変数へ格納
            PluEanUpdateCurrentData(_nCurrentPluEanListIndex);

            // ECRデバイスへ送信
            try
            {
                // Uses the same three-byte format version as the file created in
                // ctxmenu_PluEanNewRecord_Click, so the sent file has the same layout as the
                // stored one.
                byte[] formatVersion = { 1, 3, 4 };
                FILE file_sendData = EcrDataCtrl.EcrDataCtrl.createEcrFile2((byte)ECR_BD_NO.PLU_EAN_17, 1, formatVersion);  // 送信用ファイルデータを作成
                // The record is taken by _nCurrentPluEanListIndex, after PluEanUpdateCurrentData
                // has written the on-screen values into it. The field copies below then fill
                // Record[0] of the send file one field at a time. Any field of R_PluEan_2 not
                // listed keeps whatever createEcrFile2 set.
                EcrDataCtrl.Format.FileData.R_PluEan_2 oData = (EcrDataCtrl.Format.FileData.R_PluEan_2)m_file_PLUEAN.Block[0].Record[_nCurrentPluEanListIndex];    // 送信レコードを取得
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).plu_code.Value = oData.plu_code.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).text.name.Value = oData.text.name.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).price.price1.Value = oData.price.price1.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).price.price2.Value = oData.price.price2.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).price.price3.Value = oData.price.price3.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program_tax.sign.Value = oData.preset.program_tax.sign.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program_tax.taxable1.Value = oData.preset.program_tax.taxable1.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program_tax.taxable2.Value = oData.preset.program_tax.taxable2.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program_tax.taxable3.Value = oData.preset.program_tax.taxable3.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program_tax.taxable4.Value = oData.preset.program_tax.taxable4.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program_tax.taxable5.Value = oData.preset.program_tax.taxable5.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program_tax.taxable6.Value = oData.preset.program_tax.taxable6.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.print_station.kp1.Value = oData.preset.print_station.kp1.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.print_station.kp2.Value = oData.preset.print_station.kp2.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.dept_no.Value = oData.preset.dept_no.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program.amount_entry_type.Value = oData.preset.program.amount_entry_type.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program.age_verification.Value = oData.preset.program.age_verification.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.program.auto_delete_by_z1.Value = oData.preset.program.auto_delete_by_z1.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.link_set_type.value = oData.preset.link_set_type.value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.link_set_table_no.Value = oData.preset.link_set_table_no.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.commission_no.Value = oData.preset.commission_no.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.base_qty.Value = oData.preset.base_qty.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.condiment_table_no.Value = oData.preset.condiment_table_no.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.condiment_prg.condiment_type.Value = oData.preset.condiment_prg.condiment_type.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.condiment_prg.condiment_entry.Value = oData.preset.condiment_prg.condiment_entry.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.scale.scale.Value = oData.preset.scale.scale.Value;
                ((EcrDataCtrl.Format.FileData.R_PluEan_2)file_sendData.Block[0].Record[0]).preset.group_no.Value = oData.preset.group_no.Value;
                // Transfer failures come back through err rather than as exceptions, so they reach
                // EcrCommunicationErrorProc and not the catch block below.
                EcrError err;
                // The file is passed to the download call together with the application's temp
                // folder.
                m_ecrDataCtrl.ecrFileDownload(file_sendData, Env.GetTempFolder(), out err);
                if (!err.isSuccess())
                {
                    // Only a failed result is reported; success shows no message.
                    EcrCommunicationErrorProc(err);
                }
            }
            catch (Exception)
            {
                // Any exception while building or sending the file ends in the generic application
                // error with code 99.
                MessageBox.Show(string.Format(Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for a new code, then inserts a record in ascending code order into both the file
        /// and the list.
        /// </summary>
        private void ctxmenu_PluEanNewRecord_Click(object sender, EventArgs e)
        {
            // The file is passed by ref to the input dialog, which receives the current
            // m_file_PLUEAN.
            PluCodeInputForm form = new PluCodeInputForm("PLU/EAN Code", 14, ref m_file_PLUEAN);
            // A cancelled dialog leaves the file and the list untouched.
            if (System.Windows.Forms.DialogResult.OK != form.ShowDialog())
            {
                return;
            }
            // The code stays a string here and is parsed with Convert.ToUInt64 each time it is
            // used.
            String cd_str = form._strCode;

            // Index starts at 0, so when the file is created below, the first record of the new
            // file is the one that gets filled in.
            ushort index = 0;
            // With no file yet, the new file's own record at index 0 becomes the new entry and no
            // insert is done.
            if (null == m_file_PLUEAN) // FILE情報がなければ作成する
            {
                try
                {
                    byte[] formatVersion = { 1, 3, 4 };
                    m_file_PLUEAN = EcrDataCtrl.EcrDataCtrl.createEcrFile2((byte)ECR_BD_NO.PLU_EAN_17, 1, formatVersion);	// PLUEANファイル作成
                }
                catch (Exception)
                {
                    // If the file cannot be created, the dialog result is dropped and nothing is
                    // added to the list.
                    MessageBox.Show(string.Format(Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Finds the first record whose code is greater than the new one. With codes 5, 9
                // and 20, a new code of 10 stops at index 2. A code above every existing one runs
                // off the end, so index equals Length and the record is appended. An equal code is
                // not less, so a duplicate is placed after the existing ones.
                for (index = 0; index < m_file_PLUEAN.Block[0].Record.Length; index++)
                {
                    // Both sides are compared as UInt64 numbers rather than strings. Comparing
                    // numerically puts "9" before "10", where a text comparison would not. A code
                    // that does not parse as a number throws here, outside any try block.
                    if (Convert.ToUInt64(cd_str) < ((EcrDataCtrl.Format.FileData.R_PluEan_2)m_file_PLUEAN.Block[0].Record[index]).plu_code.Value)
                    {
                        // Leaving the loop here keeps the sorted position found above.
                        break;
                    }
                }

                try
                {
                    // The record is inserted at the position the loop found. The same index is
                    // then used to read the record back and to insert the list row.
                    m_file_PLUEAN.InsertRecord2(index);	// インデックスの位置にPLUEANを挿入
                }
                catch (Exception)
                {
                    // If the insert fails, the method returns before anything is added to the
                    // list, so the list and the file stay aligned.
                    MessageBox.Show(string.Format(Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // フォーマットを更新
            EcrDataCtrl.Format.FileData.R_PluEan_2 oData = (EcrDataCtrl.Format.FileData.R_PluEan_2)m_file_PLUEAN.Block[0].Record[index];

            // Fills the new record with the parsed code and the starting values. In the new-file
            // path, this is the first place the code is parsed.
            setInitialPluEanData(Convert.ToUInt64(cd_str), oData);

            // リストへ挿入
            ListViewItem item = new ListViewItem(PluEanGetDisplayCode(oData));
            // The row shows the code in display form, the name and price1 formatted as a price,
            // matching the columns of the other rows.
            item.SubItems.Add(oData.text.name.Value.ToString());
            item.SubItems.Add(Env.UintToPrice(oData.price.price1.Value));
            // Inserting at the same index as the record keeps list row i matched to
            // Block[0].Record[i].
            PluEanList.Items.Insert(index, item);
            // Selecting the new row makes it the current entry, so the edit controls and Send act
            // on it.
            PluEanList.Items[index].Selected = true;
            // Scrolls so the inserted row is on screen even when it lands far down the list.
            PluEanList.EnsureVisible(index);

            // 表示を可能にする
            PluEanCodeSetBtn.Enabled = true;
            // The Set and Send buttons are enabled here, because at least one record now exists.
            PluEanSendBtn.Enabled = true;
        }
        #endregion    // #region  PluRecord ToolStripContextMenu control events

        #region 旧形式の電文受信した際にデータ構造に反映する
        /// <summary>
        /// Copies an R_PluEan_2_1 record into plueanData and returns plueanData itself. price2 and
        /// price3 are not read from the source; both are set to 0.
        /// </summary>
        public EcrDataCtrl.Format.FileData.R_PluEan_2 RPluEan1To2(EcrDataCtrl.Format.FileData.R_PluEan_2_1 asData, EcrDataCtrl.Format.FileData.R_PluEan_2 plueanData)
        {
            // The code, name and price1 are copied as they are.
            plueanData.plu_code.Value                                   = asData.plu_code.Value;
            plueanData.text.name.Value                                  = asData.text.name.Value;
            plueanData.price.price1.Value                               = asData.price.price1.Value;
            // Only price1 is taken from this source layout. price2 and price3 are set to 0 so no
            // leftover value stays in them.
            plueanData.price.price2.Value                               = 0;
            plueanData.price.price3.Value                               = 0;
            // All tax, print station, department, program, link, commission, quantity, condiment,
            // scale and group fields are copied one to one, the same in all three converters.
            plueanData.preset.program_tax.sign.Value                    = asData.preset.program_tax.sign.Value;
            plueanData.preset.program_tax.taxable1.Value                = asData.preset.program_tax.taxable1.Value;
            plueanData.preset.program_tax.taxable2.Value                = asData.preset.program_tax.taxable2.Value;
            plueanData.preset.program_tax.taxable3.Value                = asData.preset.program_tax.taxable3.Value;
            plueanData.preset.program_tax.taxable4.Value                = asData.preset.program_tax.taxable4.Value;
            plueanData.preset.program_tax.taxable5.Value                = asData.preset.program_tax.taxable5.Value;
            plueanData.preset.program_tax.taxable6.Value                = asData.preset.program_tax.taxable6.Value;
            plueanData.preset.print_station.kp1.Value                   = asData.preset.print_station.kp1.Value;
            plueanData.preset.print_station.kp2.Value                   = asData.preset.print_station.kp2.Value;
            plueanData.preset.dept_no.Value                             = asData.preset.dept_no.Value;
            plueanData.preset.program.amount_entry_type.Value           = asData.preset.program.amount_entry_type.Value;
            plueanData.preset.program.age_verification.Value            = asData.preset.program.age_verification.Value;
            plueanData.preset.program.auto_delete_by_z1.Value           = asData.preset.program.auto_delete_by_z1.Value;
            plueanData.preset.link_set_type.value                       = asData.preset.link_set_type.value;
            plueanData.preset.link_set_table_no.Value                   = asData.preset.link_set_table_no.Value;
            plueanData.preset.commission_no.Value                       = asData.preset.commission_no.Value;
            plueanData.preset.base_qty.Value                            = asData.preset.base_qty.Value;
            plueanData.preset.condiment_table_no.Value                  = asData.preset.condiment_table_no.Value;
            plueanData.preset.condiment_prg.condiment_type.Value        = asData.preset.condiment_prg.condiment_type.Value;
            plueanData.preset.condiment_prg.condiment_entry.Value       = asData.preset.condiment_prg.condiment_entry.Value;
            plueanData.preset.scale.scale.Value                         = asData.preset.scale.scale.Value;
            plueanData.preset.group_no.Value                            = asData.preset.group_no.Value;

            // The object that was passed in is returned, not a new one.
            return plueanData;
        }

        /// <summary>
        /// Same copy as RPluEan1To2 for the R_PluEan_2_2 layout. Here price1 and price2 are copied
        /// and only price3 is set to 0.
        /// </summary>
        public EcrDataCtrl.Format.FileData.R_PluEan_2 RPluEan2To2(EcrDataCtrl.Format.FileData.R_PluEan_2_2 asData, EcrDataCtrl.Format.FileData.R_PluEan_2 plueanData)
        {
            plueanData.plu_code.Value                                   = asData.plu_code.Value;
            plueanData.text.name.Value                                  = asData.text.name.Value;
            plueanData.price.price1.Value                               = asData.price.price1.Value;
            plueanData.price.price2.Value                               = asData.price.price2.Value;
            // price3 is not read from this source layout, so it is set to 0.
            plueanData.price.price3.Value                               = 0;
            plueanData.preset.program_tax.sign.Value                    = asData.preset.program_tax.sign.Value;
            plueanData.preset.program_tax.taxable1.Value                = asData.preset.program_tax.taxable1.Value;
            plueanData.preset.program_tax.taxable2.Value                = asData.preset.program_tax.taxable2.Value;
            plueanData.preset.program_tax.taxable3.Value                = asData.preset.program_tax.taxable3.Value;
            plueanData.preset.program_tax.taxable4.Value                = asData.preset.program_tax.taxable4.Value;
            plueanData.preset.program_tax.taxable5.Value                = asData.preset.program_tax.taxable5.Value;
            plueanData.preset.program_tax.taxable6.Value                = asData.preset.program_tax.taxable6.Value;
            plueanData.preset.print_station.kp1.Value                   = asData.preset.print_station.kp1.Value;
            plueanData.preset.print_station.kp2.Value                   = asData.preset.print_station.kp2.Value;
            plueanData.preset.dept_no.Value                             = asData.preset.dept_no.Value;
            plueanData.preset.program.amount_entry_type.Value           = asData.preset.program.amount_entry_type.Value;
            plueanData.preset.program.age_verification.Value            = asData.preset.program.age_verification.Value;
            plueanData.preset.program.auto_delete_by_z1.Value           = asData.preset.program.auto_delete_by_z1.Value;
            plueanData.preset.link_set_type.value                       = asData.preset.link_set_type.value;
            plueanData.preset.link_set_table_no.Value                   = asData.preset.link_set_table_no.Value;
            plueanData.preset.commission_no.Value                       = asData.preset.commission_no.Value;
            plueanData.preset.base_qty.Value                            = asData.preset.base_qty.Value;
            plueanData.preset.condiment_table_no.Value                  = asData.preset.condiment_table_no.Value;
            plueanData.preset.condiment_prg.condiment_type.Value        = asData.preset.condiment_prg.condiment_type.Value;
            plueanData.preset.condiment_prg.condiment_entry.Value       = asData.preset.condiment_prg.condiment_entry.Value;
            plueanData.preset.scale.scale.Value                         = asData.preset.scale.scale.Value;
            plueanData.preset.group_no.Value                            = asData.preset.group_no.Value;

            return plueanData;
        }

        /// <summary>
        /// Same copy for the R_PluEan_2_3 layout. All three prices are copied and no field is set
        /// to 0.
        /// </summary>
        public EcrDataCtrl.Format.FileData.R_PluEan_2 RPluEan3To2(EcrDataCtrl.Format.FileData.R_PluEan_2_3 asData, EcrDataCtrl.Format.FileData.R_PluEan_2 plueanData)
        {
            plueanData.plu_code.Value                                   = asData.plu_code.Value;
            plueanData.text.name.Value                                  = asData.text.name.Value;
            plueanData.price.price1.Value                               = asData.price.price1.Value;
            plueanData.price.price2.Value                               = asData.price.price2.Value;
            // This is the only converter that reads price3 from its source.
            plueanData.price.price3.Value                               = asData.price.price3.Value;
            plueanData.preset.program_tax.sign.Value                    = asData.preset.program_tax.sign.Value;
            plueanData.preset.program_tax.taxable1.Value                = asData.preset.program_tax.taxable1.Value;
            plueanData.preset.program_tax.taxable2.Value                = asData.preset.program_tax.taxable2.Value;
            plueanData.preset.program_tax.taxable3.Value                = asData.preset.program_tax.taxable3.Value;
            plueanData.preset.program_tax.taxable4.Value                = asData.preset.program_tax.taxable4.Value;
            plueanData.preset.program_tax.taxable5.Value                = asData.preset.program_tax.taxable5.Value;
            plueanData.preset.program_tax.taxable6.Value                = asData.preset.program_tax.taxable6.Value;
            plueanData.preset.print_station.kp1.Value                   = asData.preset.print_station.kp1.Value;
            plueanData.preset.print_station.kp2.Value                   = asData.preset.print_station.kp2.Value;
            plueanData.preset.dept_no.Value                             = asData.preset.dept_no.Value;
            plueanData.preset.program.amount_entry_type.Value           = asData.preset.program.amount_entry_type.Value;
            plueanData.preset.program.age_verification.Value            = asData.preset.program.age_verification.Value;
            plueanData.preset.program.auto_delete_by_z1.Value           = asData.preset.program.auto_delete_by_z1.Value;
            plueanData.preset.link_set_type.value                       = asData.preset.link_set_type.value;
            plueanData.preset.link_set_table_no.Value                   = asData.preset.link_set_table_no.Value;
            plueanData.preset.commission_no.Value                       = asData.preset.commission_no.Value;
            plueanData.preset.base_qty.Value                            = asData.preset.base_qty.Value;
            plueanData.preset.condiment_table_no.Value                  = asData.preset.condiment_table_no.Value;
            plueanData.preset.condiment_prg.condiment_type.Value        = asData.preset.condiment_prg.condiment_type.Value;
            plueanData.preset.condiment_prg.condiment_entry.Value       = asData.preset.condiment_prg.condiment_entry.Value;
            plueanData.preset.scale.scale.Value                         = asData.preset.scale.scale.Value;
            plueanData.preset.group_no.Value                            = asData.preset.group_no.Value;

            // As in the other converters, the argument object is returned.
            return plueanData;
        }

        /// <summary>
        /// 引数のIRECORDを　データ構造=3 に合わせて変換し，戻す
        /// </summary>
        /// <param name="p">変更したいIRECORD</param>
        /// <returns>変更後のR_PluEan_2</returns>
        public EcrDataCtrl.Format.FileData.R_PluEan_2 GetRPluEan(IRECORD p)
        {
            // Both the result and the converter's source argument come from the same p, cast to
            // two different types. A p that is not of the cast type makes the cast throw an
            // InvalidCastException.
            EcrDataCtrl.Format.FileData.R_PluEan_2 pluData = (EcrDataCtrl.Format.FileData.R_PluEan_2)p;

            // The PluPrice setting picks the converter, which decides how many prices are kept.
            // With 1, price2 and price3 become 0. With 2, price3 becomes 0. With 3, all three
            // prices are copied. Any other value returns p only cast, with no fields rewritten.
            switch (_ecrSettingData.Data.PluPrice)
            {
                case 1: pluData = RPluEan1To2((EcrDataCtrl.Format.FileData.R_PluEan_2_1)p, pluData); break;
                case 2: pluData = RPluEan2To2((EcrDataCtrl.Format.FileData.R_PluEan_2_2)p, pluData); break;
                case 3: pluData = RPluEan3To2((EcrDataCtrl.Format.FileData.R_PluEan_2_3)p, pluData); break;
            }
            // The caller always gets back the same object that was passed in, cast to R_PluEan_2.
            return pluData;
        }
        #endregion
    }
}
