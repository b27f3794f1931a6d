/*
 * Event handlers for the tax tab of MainForm, which edit rows of TaxList and move tax table data
 * between the form and the register. The row being edited is identified by _nCurrentTaxListIndex.
 * Sending first copies the current row's data back into the table, then downloads m_table_TAX.
 * Receiving uploads a fresh table, replaces m_table_TAX, saves it to a file and then refreshes the
 * tab display.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EcrDataCtrl.Communication;
using EcrDataCtrl.Format;
using PC_Link.Properties;

//*************************************************************************************
//      消費税情報設定処理
//*************************************************************************************
namespace PC_Link
{
    partial class MainForm
    {
        private void TaxLowerLimitEdit_Validating(object sender, CancelEventArgs e)
        {
			// With an empty list there is no current row to write to, so validation is skipped
			// entirely.
			if (0 == TaxList.Items.Count) {
				return;
			}
			TaxLowerLimitEdit.Sanitize();
			if(TaxLowerLimitEdit.bOutOfRange)
			{
				// If the user is switching tabs, cancelling validation would not keep them on the
				// control, so focus is forced back to the edit box instead.
				if(ActiveControl.GetType() == typeof(TabControl))
				{
					((Control)sender).Focus();
				}
				else
				{
					e.Cancel = true;
				}
				MessageBox.Show(TaxLowerLimitEdit.errorMessage, TaxLowerLimitEdit.errorTitle);
                return;
			}
			// Column 2 of the current row mirrors the lower limit, and is updated only after the
			// value has passed the range check.
			TaxList.Items[_nCurrentTaxListIndex].SubItems[2].Text = TaxLowerLimitEdit.Text;
		}
        private void TaxRateMinusChkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The rate column is not updated while the lower-limit box still holds an out-of-range
            // value, so that row stays unchanged until that value is corrected.
            if ((TaxList.Items.Count != 0)
                    && !(TaxLowerLimitEdit.bOutOfRange))
            {
                // Column 1 is rebuilt from scratch as an optional L_MINUS prefix followed by the
                // rate text, so toggling the box never doubles the sign.
                TaxList.Items[_nCurrentTaxListIndex].SubItems[1].Text = "";

                if (TaxRateMinusChkBox.Checked)
                    TaxList.Items[_nCurrentTaxListIndex].SubItems[1].Text = L_MINUS;

                TaxList.Items[_nCurrentTaxListIndex].SubItems[1].Text += TaxRateEdit.Text;
            }
        }

        private void TaxPrevBtn_Click(object sender, EventArgs e)
        {
			if (0 < _nCurrentTaxListIndex) {
				TaxList.Items[(_nCurrentTaxListIndex - 1)].Selected = true;
			}
        }

        private void TaxNextBtn_Click(object sender, EventArgs e)
        {
			// The upper bound is the row count of the tax array, not of the list, so with 5
			// entries the last index that can advance is 3, which moves to 4.
			if (((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax.GetLength(0) - 1 > _nCurrentTaxListIndex) {
				TaxList.Items[(_nCurrentTaxListIndex + 1)].Selected = true;
			}
        }

        private void TaxSendBtn_Click(object sender, EventArgs e)
        {
            // The row currently being edited is written into the table first, so any unsaved edits
            // are included in the download.
            TaxUpdateCurrentData(_nCurrentTaxListIndex);

            try
            {
                EcrDataCtrl.EcrError error;

                m_ecrDataCtrl.ecrTableDownload(m_table_TAX, Env.GetTempFolder(), out error);
			    if (!error.isSuccess())
			    {
                    EcrCommunicationErrorProc(error);
				    return;
			    }
            }
            catch (System.Exception)
            {
                MessageBox.Show(string.Format(Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TaxReceiveBtn_Click(object sender, EventArgs e)
        {
            EcrDataCtrl.Format.TABLE TaxRecvTable;

            try
            {
                EcrDataCtrl.EcrError error;

                // ECRからテーブル情報を取得する
                TaxRecvTable = m_ecrDataCtrl.ecrTableUpload(214, Env.GetTempFolder(), out error);
                if (!error.isSuccess())
                {
                    EcrCommunicationErrorProc(error);
                    return;
                }
            }
            catch (System.Exception)
            {
                MessageBox.Show(string.Format(Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (null == TaxRecvTable)
            {
                MessageBox.Show(string.Format(Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The stored table is replaced only after a successful, non-null upload, so a failed
            // receive leaves the previous data in place.
            m_table_TAX = TaxRecvTable;

            try
            {
                // ファイル保存
                saveTaxData();
            }
            catch (System.Exception)
            {
                MessageBox.Show(Resources.ERR_SAVE_FILE, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // 表示更新
            setTaxTabData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
