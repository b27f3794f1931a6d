using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using EcrDataCtrl;

namespace PC_Link
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Call before loading the data, the VAT ID.
        /// </summary>
        private void prepareVatIDData()
        {
            // Starts as null so that a missing or unreadable file both fall through to a new
            // default table.
            m_table_VATID = null;

            if (File.Exists(_ecrSettingData.DataFolder + L_VatID_FileName) == true)
            {
                EcrDataCtrl.EcrError err;
                m_table_VATID = EcrDataCtrl.EcrDataCtrl.loadXmlTable(_ecrSettingData.DataFolder + L_VatID_FileName, out err);
                // A load failure is reported but does not stop startup; a zeroed table takes its
                // place.
                if (m_table_VATID == null || err.isError() == true)
                {
                    m_table_VATID = null;
                    MessageBox.Show(String.Format(PC_Link.Properties.Resources.ERR_XML_LOAD,
                        Environment.NewLine, _ecrSettingData.DataFolder + L_VatID_FileName),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (m_table_VATID == null)
            {
                try
                {
                    // Table number 234 is the VAT ID table; the same number is used for receiving
                    // it from the register.
                    m_table_VATID = EcrDataCtrl.EcrDataCtrl.createEcrTable(234);
                    if (m_table_VATID == null) { throw new System.ApplicationException("VAT ID: m_table_VATID = null, createEcrTable()"); }
                    setInitialVatIdData();
                }
                catch (Exception exp) { throw new System.ApplicationException("VAT ID:" + exp.Message); }
            }
        }

        /// <summary>
        /// VAT ID data is initialized.
        /// </summary>
        private void setInitialVatIdData()
        {
            ((EcrDataCtrl.Format.TableData.T_VatId)(m_table_VATID.Data)).vat_id.Value = 0;
        }

        /// <summary>
        /// To save the VAT ID data.
        /// </summary>
        private void saveVatIdData()
        {
            if (m_table_VATID != null)
            {
                EcrDataCtrl.EcrError err = EcrDataCtrl.EcrDataCtrl.saveXmlTable(m_table_VATID, _ecrSettingData.DataFolder + L_VatID_FileName);
                // Any error source other than none_error is treated as a failed save and thrown
                // to the caller.
                if (EcrDataCtrl.EcrError.ErrorSource.none_error != err.errSource)
                {
                    throw new System.ApplicationException(err.errStringForDeveloper);
                }
            }
        }

        /// <summary>
        /// Copy the VAT ID data on the screen of the VAT ID tab.
        /// </summary>
        private void setVatIdTabData()
        {
            // m_table_VATID must not be null here; prepareVatIDData guarantees that unless it
            // threw.
            VatIdEdit.Text = ((EcrDataCtrl.Format.TableData.T_VatId)(m_table_VATID.Data)).vat_id.Value.ToString();
        }
        /// <summary>
        /// VAT ID tab contents of each information outputs the data structure.
        /// </summary>
        private void VatIdUpdateCurrentData()
        {
            // Not read
            if (m_table_VATID == null) { return; }

            ((EcrDataCtrl.Format.TableData.T_VatId)(m_table_VATID.Data)).vat_id.Value = Convert.ToUInt64(VatIdEdit.Value);
        }
        /// <summary>
        /// Event check for the validity of the input.
        /// </summary>
        private void VatIdEdit_Validating(object sender, CancelEventArgs e)
        {
            // Sanitize sets bOutOfRange, which decides whether focus may leave the box.
            VatIdEdit.Sanitize();

            if (VatIdEdit.bOutOfRange)
            {
                // When the user is switching tabs, cancelling would lock the tab control, so focus
                // is set back on the box instead.
                if (this.ActiveControl.GetType() == typeof(TabControl))
                {
                    (sender as Control).Focus();
                }
                else
                {
                    e.Cancel = true;
                }
                System.Windows.Forms.MessageBox.Show(VatIdEdit.errorMessage, VatIdEdit.errorTitle);
            }
        }
        /// <summary>
        /// To update the VAT ID data. And, send to the Electronic Cash Register.
        /// </summary>
        private void VatIdSendBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The box's value is read, so an empty box sends 0.
                VatIdUpdateCurrentData();

                EcrDataCtrl.EcrError err;
                m_ecrDataCtrl.ecrTableDownload(m_table_VATID, Env.GetTempFolder(), out err);
                if (err.isSuccess() == false)
                {
                    EcrCommunicationErrorProc(err);
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(String.Format(PC_Link.Properties.Resources.ERR_APPLICATION, 99),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// To get the VAT ID data from the Electronic Cash Register. And, store the VAT ID tab.
        /// </summary>
        private void VatIdReceiveBtn_Click(object sender, EventArgs e)
        {
            EcrDataCtrl.Format.TABLE table_VatID;
            try
            {
                EcrDataCtrl.EcrError err;
                // Receive tries the register first; the stored table and the screen change only
                // after the upload, null check and save all succeed.
                table_VatID = m_ecrDataCtrl.ecrTableUpload(234, Env.GetTempFolder(), out err);
                if (err.isSuccess() == false)
                {
                    EcrCommunicationErrorProc(err);
                    return;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(String.Format(PC_Link.Properties.Resources.ERR_APPLICATION, 99),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (table_VatID == null)
            {
                MessageBox.Show(String.Format(PC_Link.Properties.Resources.ERR_APPLICATION, 99),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The received table replaces the current one before saving, so a failed save still
            // leaves the register's data in memory but not on the screen.
            m_table_VATID = table_VatID;
            try
            {
                saveVatIdData();
            }
            catch (Exception)
            {
                MessageBox.Show(PC_Link.Properties.Resources.ERR_SAVE_FILE, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            setVatIdTabData();
        }
    }
}
