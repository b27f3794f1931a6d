/*
 * Lets the user pick department or PLU records from an already loaded file and send them to the
 * register through the stored EcrDataCtrl. The caller builds the form with the controller and then
 * calls SetDeptData or SetPluData, which fills the list and decides which file the SEND handler
 * works on. Checking rows updates a running count that turns the SEND button on or off. On SEND,
 * the whole file is sent if every row is checked; otherwise a new file holding only the checked
 * records is built and sent. Success closes with OK, a communication error keeps the dialog open,
 * and an exception closes it with Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EcrDataCtrl;
using EcrDataCtrl.Format;
using EcrDataCtrl.Format.FileData;
using PC_Link.Properties;

namespace PC_Link
{
    public partial class SendSelectForm : Form
    {
        private const string L_MINUS = "-";  /* 負符号*/

        /// <summary>
        /// Only keeps the controller for later downloads. The count starts at zero to match the
        /// list, which is still empty until SetDeptData or SetPluData runs.
        /// </summary>
        public SendSelectForm(ref EcrDataCtrl.EcrDataCtrl ecrDataCtrl)
        {
            InitializeComponent();
            this._ecrDataCtrl = ecrDataCtrl;
            this._selectedCount = 0;
        }

        private void SendSelectForm_Load(object sender, EventArgs e)
        {
            // SEND stays disabled until SendItemList_ItemChecked sees at least one checked row.
            SendSelectItemBtn.Enabled = false;
        }

        /// <summary>
        /// Depファイルのデータをリストビューにセットする。
        /// </summary>
        /// <param name="file">Depファイル</param>
        public void SetDeptData(ref FILE file, ref SettingData settingData)
        {
            // Setting this file and clearing the PLU file selects the department branch in
            // SendSelectItemBtn_Click.
            _file_DEPT = file;
            _file_PLUEAN = null;

            ListViewItem li;

            // Rows are added in record order, so row n always stands for Record[n]; the send
            // handler relies on this to find each checked row's source record. The foreach cast
            // throws if a record in Block[0] is of another type.
            foreach (R_Depatment_2 rec in file.Block[0].Record)
            {
                // "D2" pads the code to at least two digits, so 5 shows as "05" and 123 stays
                // "123".
                li = new ListViewItem(rec.dept_code.Value.ToString("D2"));
                li.SubItems.Add(rec.text.name.Value.ToString());
                li.SubItems.Add(Env.UintToPrice(rec.price.price.Value));

                SendItemList.Items.Add(li);
            }
        }
        public void SetPluData(ref FILE file, ref SettingData settingData)
        {
            // Clearing the department file makes the send handler take only the PLU branch.
            _file_DEPT = null;
            _file_PLUEAN = file;

            // Widens the dialog and the code column so that the 14-character PLU codes fit.
            Width = 500;
            SendItemList.Columns[0].Width = 140;
            SendItemList.Columns[1].Width = 140;
            SendItemList.Columns[2].Width = 80;

            ListViewItem li;

            foreach (R_PluEan_2 rec in _file_PLUEAN.Block[0].Record)
            {
                // "D16" zero-pads the code to 16 digits and Substring(2) then drops the first two,
                // leaving 14. For example, 4901234567894 becomes "0004901234567894" and then
                // "04901234567894".
                li = new ListViewItem(rec.plu_code.Value.ToString("D16").Substring(2));
                li.SubItems.Add(rec.text.name.Value.ToString());
                // Only price1 is shown here, but the send handler copies all three prices.
                li.SubItems.Add(Env.UintToPrice(rec.price.price1.Value));

                SendItemList.Items.Add(li);
            }
        }
        //
        // 全て選択
        //
        private void SendItemAllSelectBtn_Click(object sender, EventArgs e)
        {
            // Each change of a check raises ItemChecked, so _selectedCount and the SEND button
            // keep in step with these bulk changes.
            foreach (ListViewItem li in SendItemList.Items)
            {
                li.Checked = true;
            }
        }
        //
        // 全て解除
        //
        private void SendItemAllClearBtn_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem li in SendItemList.Items)
            {
                li.Checked = false;
            }
        }
        //
        // [送信] ボタン押下
        //
        private void SendSelectItemBtn_Click(object sender, EventArgs e)
        {
            // The count is taken again from the rows rather than from _selectedCount. It decides
            // between sending the whole file and building a partial one.
            int cnt = 0;
            foreach (ListViewItem li in SendItemList.Items)
            {
                if (li.Checked)
                {
                    cnt++;
                }
            }
            if (cnt == 0)
            {
                return;
            }

            EcrError err;

            // Depファイル
            if (_file_DEPT != null)
            {
                try
                {
                    // When every row is checked, the loaded file is sent as it is and no copy is
                    // made.
                    if (cnt == SendItemList.Items.Count)
                    {
                        _ecrDataCtrl.ecrFileDownload(_file_DEPT, Env.GetTempFolder(), out err);
                    }
                    else
                    {
                        byte[] formatVersion = new byte[] { 1, 3, 4 };
                        // A new department file is created with exactly cnt record slots, so each
                        // checked row fills one slot. The PLU branch passes the same three version
                        // bytes.
                        FILE file = EcrDataCtrl.EcrDataCtrl.createEcrFile2((byte)ECR_BD_NO.DEPT_1, (ushort)cnt, formatVersion);
                        // fi follows every list row and therefore the source record index; ti
                        // moves only on checked rows and points at the next free slot. With 4 rows
                        // and rows 0, 2 and 3 checked, slots 0, 1 and 2 get records 0, 2 and 3,
                        // and both counters end at 3 and 4.
                        int fi = 0;
                        int ti = 0;
                        foreach (ListViewItem li in SendItemList.Items)
                        {
                            if (li.Checked)
                            {
                                // The copy goes field by field, so only the fields listed below
                                // reach the new record. Any other field keeps whatever
                                // createEcrFile2 gave it.
                                R_Depatment_2 srcRec = _file_DEPT.Block[0].Record[fi] as R_Depatment_2;
                                (file.Block[0].Record[ti] as R_Depatment_2).dept_code.Value = srcRec.dept_code.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).text.name.Value = srcRec.text.name.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).price.price.Value = srcRec.price.price.Value;

                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program_tax.taxable1.Value = srcRec.preset.program_tax.taxable1.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program_tax.taxable2.Value = srcRec.preset.program_tax.taxable2.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program_tax.taxable3.Value = srcRec.preset.program_tax.taxable3.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program_tax.taxable4.Value = srcRec.preset.program_tax.taxable4.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program_tax.taxable5.Value = srcRec.preset.program_tax.taxable5.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program_tax.taxable6.Value = srcRec.preset.program_tax.taxable6.Value;

                                (file.Block[0].Record[ti] as R_Depatment_2).preset.print_station.kp1.Value = srcRec.preset.print_station.kp1.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.print_station.kp2.Value = srcRec.preset.print_station.kp2.Value;

                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program.recipt_Type.Value = srcRec.preset.program.recipt_Type.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program.amount_entry_type.Value = srcRec.preset.program.amount_entry_type.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program.age_verification.Value = srcRec.preset.program.age_verification.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program.item_type.Value = srcRec.preset.program.item_type.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program.printing_on_clerk_z.Value = srcRec.preset.program.printing_on_clerk_z.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.program.scale.Value = srcRec.preset.program.scale.Value;

                                (file.Block[0].Record[ti] as R_Depatment_2).preset.halo.Value = srcRec.preset.halo.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.group_no.Value = srcRec.preset.group_no.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.commission_no.Value = srcRec.preset.commission_no.Value;
                                (file.Block[0].Record[ti] as R_Depatment_2).preset.vmp_no.Value = srcRec.preset.vmp_no.Value;
                                ti++;
                            }
                            fi++;
                        }
                        // The built subset is sent through the same call as the full file, with
                        // the temp folder from Env.
                        _ecrDataCtrl.ecrFileDownload(file, Env.GetTempFolder(), out err);
                    }
                    // After either kind of send, a failed result goes to MainForm's error handler.
                    // The return leaves the dialog open so the user can try again.
                    if (!err.isSuccess())
                    {
                        // 送信異常
                        MainForm.EcrCommunicationErrorProc(err);
                        return;
                    }
                }
                catch (Exception)
                {
                    // 送信異常
                    MessageBox.Show(
                        String.Format(Resources.ERR_APPLICATION, 99),
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    // Any exception while building or sending shows the application error message
                    // with 99 inserted and then closes the dialog as Cancel.
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            // PluEanファイル
            if (_file_PLUEAN != null)
            {
                try
                {
                    // Works like the department branch, but uses the PLU file and the PLU_EAN_17
                    // board number.
                    if (cnt == SendItemList.Items.Count)
                    {
                        _ecrDataCtrl.ecrFileDownload(_file_PLUEAN, Env.GetTempFolder(), out err);
                    }
                    else
                    {
                        byte[] formatVersion = new byte[] { 1, 3, 4 };
                        FILE file = EcrDataCtrl.EcrDataCtrl.createEcrFile2((byte)ECR_BD_NO.PLU_EAN_17, (ushort)cnt, formatVersion);
                        int fi = 0;
                        int ti = 0;
                        foreach (ListViewItem li in SendItemList.Items)
                        {
                            if (li.Checked)
                            {
                                // A PLU record carries more fields than a department record: three
                                // prices, department number, tax sign, link, condiment, scale and
                                // base quantity. Each one has to be listed here to survive in a
                                // partial send.
                                R_PluEan_2 srcRec = _file_PLUEAN.Block[0].Record[fi] as R_PluEan_2;
                                (file.Block[0].Record[ti] as R_PluEan_2).plu_code.Value = srcRec.plu_code.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).text.name.Value = srcRec.text.name.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).price.price1.Value = srcRec.price.price1.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).price.price2.Value = srcRec.price.price2.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).price.price3.Value = srcRec.price.price3.Value;

                                (file.Block[0].Record[ti] as R_PluEan_2).preset.dept_no.Value = srcRec.preset.dept_no.Value;

                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program_tax.sign.Value = srcRec.preset.program_tax.sign.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program_tax.taxable1.Value = srcRec.preset.program_tax.taxable1.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program_tax.taxable2.Value = srcRec.preset.program_tax.taxable2.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program_tax.taxable3.Value = srcRec.preset.program_tax.taxable3.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program_tax.taxable4.Value = srcRec.preset.program_tax.taxable4.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program_tax.taxable5.Value = srcRec.preset.program_tax.taxable5.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program_tax.taxable6.Value = srcRec.preset.program_tax.taxable6.Value;

                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program.age_verification.Value = srcRec.preset.program.age_verification.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program.amount_entry_type.Value = srcRec.preset.program.amount_entry_type.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.program.auto_delete_by_z1.Value = srcRec.preset.program.auto_delete_by_z1.Value;

                                (file.Block[0].Record[ti] as R_PluEan_2).preset.print_station.kp1.Value = srcRec.preset.print_station.kp1.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.print_station.kp2.Value = srcRec.preset.print_station.kp2.Value;

                                (file.Block[0].Record[ti] as R_PluEan_2).preset.link_set_type.value = srcRec.preset.link_set_type.value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.link_set_table_no.Value = srcRec.preset.link_set_table_no.Value;

                                (file.Block[0].Record[ti] as R_PluEan_2).preset.commission_no.Value = srcRec.preset.commission_no.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.base_qty.Value = srcRec.preset.base_qty.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.condiment_table_no.Value = srcRec.preset.condiment_table_no.Value;

                                (file.Block[0].Record[ti] as R_PluEan_2).preset.condiment_prg.condiment_type.Value = srcRec.preset.condiment_prg.condiment_type.Value;
                                (file.Block[0].Record[ti] as R_PluEan_2).preset.condiment_prg.condiment_entry.Value = srcRec.preset.condiment_prg.condiment_entry.Value;

                                (file.Block[0].Record[ti] as R_PluEan_2).preset.scale.scale.Value = srcRec.preset.scale.scale.Value;

                                (file.Block[0].Record[ti] as R_PluEan_2).preset.group_no.Value = srcRec.preset.group_no.Value;
                                ti++;
                            }
                            // fi advances on unchecked rows too, so it stays aligned with the
                            // source records.
                            fi++;
                        }
                        // The partial PLU file holds exactly cnt records, all filled because ti
                        // reached cnt.
                        _ecrDataCtrl.ecrFileDownload(file, Env.GetTempFolder(), out err);
                    }
                    if (!err.isSuccess())
                    {
                        // 送信異常
                        MainForm.EcrCommunicationErrorProc(err);
                        return;
                    }
                }
                catch (Exception)
                {
                    // 送信異常
                    MessageBox.Show(
                        String.Format(Resources.ERR_APPLICATION, 99),
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
            }
            // Reached only if neither branch returned early on an error or an exception.
            DialogResult = DialogResult.OK;
            Close();
        }
        //
        // 1行チェック変更
        //
        private void SendItemList_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // The counter follows check events one by one, going up on a check and down on an
            // uncheck.
            if (e.Item.Checked)
            {
                _selectedCount++;
            }
            else
            {
                // The guard keeps the count from going below zero even if an uncheck arrives while
                // it is already zero.
                if (_selectedCount > 0)
                {
                    _selectedCount--;
                }
            }
            // SEND is enabled only while at least one checked row is counted.
            SendSelectItemBtn.Enabled = _selectedCount != 0 ? true : false;
        }

        private EcrDataCtrl.EcrDataCtrl _ecrDataCtrl;
        /// <summary>
        /// After either Set call, at most one of these two files is non-null, and that one decides
        /// which branch sends.
        /// </summary>
        private FILE _file_DEPT;
        private FILE _file_PLUEAN;
        /// <summary>
        /// Kept current by SendItemList_ItemChecked. It is used only to enable the SEND button, not
        /// to size the outgoing file.
        /// </summary>
        private int _selectedCount;
    }
}
