/*
 * Keeps the tax table (table 214) in memory, loads it from and saves it to an XML file in the data
 * folder, and mirrors it in the Tax tab's list and edit boxes. prepareTaxData must run first: it
 * fills the shared m_table_TAX field, either from a file that passes checkTaxData or from a fresh
 * table whose entries are all set to unused. The list, selection, update and save methods all read
 * that field. Selecting a list row loads its entry into the edit boxes, and deselecting a row
 * writes the boxes back into that entry through TaxUpdateCurrentData. Rates are held as whole
 * numbers in ten-thousandths and shown with four decimals.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

using EcrDataCtrl;

namespace PC_Link
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Call before loading the data, the Tax.
        /// </summary>
        private void prepareTaxData()
        {
            // Cleared first so that a missing or rejected file falls through to the fresh-table
            // branch below.
            m_table_TAX = null;

            if (File.Exists(_ecrSettingData.DataFolder + L_Tax_FileName) == true)
            {
                EcrDataCtrl.EcrError err;
                m_table_TAX = EcrDataCtrl.EcrDataCtrl.loadXmlTable(_ecrSettingData.DataFolder + L_Tax_FileName, out err);
                // When checkTaxData passes, it replaces m_table_TAX with its own rebuilt copy, so
                // the table kept is not the one loadXmlTable returned.
                if ((m_table_TAX == null) || err.isError() || (checkTaxData(m_table_TAX) == false))
                {
                    m_table_TAX = null;
                    MessageBox.Show(String.Format(PC_Link.Properties.Resources.ERR_XML_LOAD,
                        Environment.NewLine, _ecrSettingData.DataFolder + L_Tax_FileName),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Reached when there is no file or when the file was rejected; in the second case the
            // user has already seen the load error.
            if (m_table_TAX == null)
            {
                try
                {
                    m_table_TAX = EcrDataCtrl.EcrDataCtrl.createEcrTable(214);
                    if (m_table_TAX == null) { throw new System.ApplicationException("TAX : m_table_TAX = null, createEcrTable()"); }
                    // Every slot is reset, so a new table starts with ids counting up from 1, rate
                    // 0 and type NoUse.
                    for (int id = 0; id < ((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax.GetLength(0); id++)
                    {
                        setInitialTaxData(id, ((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax[id]);
                    }

                }
                catch (Exception exp) { throw new System.ApplicationException("TAX :" + exp.Message); }
            }
        }

        /// <summary>
        /// The Tax data is initialized.
        /// TaxType.NoUse(Image the unregistered).
        /// </summary>
        private void setInitialTaxData(int index, EcrDataCtrl.Format.TableData.TV_Tax_tax taxData)
        {
            // Ids are one-based: slot 0 gets id 1. Convert.ToByte throws OverflowException if
            // index + 1 is above 255.
            taxData.id = Convert.ToByte(index + 1);
            taxData.rate.Value = 0;
            taxData.sign.Value = EcrDataCtrl.Format.TableDataEnum.TaxSign.PLUS;
            taxData.lower_tax.Value = 0;
            taxData.type.Value = EcrDataCtrl.Format.TableDataEnum.TaxType.NoUse;
        }

        /// <summary>
        /// To save the Tax data.
        /// </summary>
        private void saveTaxData()
        {
            if (m_table_TAX != null)
            {
                //Tax type update
                foreach (EcrDataCtrl.Format.TableData.TV_Tax_tax taxData in ((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax)
                {
                    // The type is derived from the rate on every save, so a zero rate saves as
                    // NoUse and any other rate as IncludeTax, whatever type the entry held before.
                    taxData.type.Value = (taxData.rate.Value == 0 ?
                                                    EcrDataCtrl.Format.TableDataEnum.TaxType.NoUse :
                                                    EcrDataCtrl.Format.TableDataEnum.TaxType.IncludeTax);
                }
                
                EcrDataCtrl.EcrError err = EcrDataCtrl.EcrDataCtrl.saveXmlTable(m_table_TAX, _ecrSettingData.DataFolder + L_Tax_FileName);
                // Any error source other than none_error throws, leaving the caller to report the
                // failed save.
                if (EcrDataCtrl.EcrError.ErrorSource.none_error != err.errSource)
                {
                    throw new System.ApplicationException(err.errStringForDeveloper);
                }
            }
        }

        /// <summary>
        /// To store the Tax tab.
        /// </summary>
        private void setInitialTaxList()
        {
            // With no table or an empty tax array, the list is left empty.
            if ((m_table_TAX == null) || (((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax.GetLength(0) == 0)) { return; }

            foreach (EcrDataCtrl.Format.TableData.TV_Tax_tax tax in ((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax)
            {
                ListViewItem item = new ListViewItem(tax.id.ToString("D1"));
                if (tax.sign.Value == EcrDataCtrl.Format.TableDataEnum.TaxSign.MINUS)
                {
                    // The rate is stored unsigned in ten-thousandths, with the sign in a separate
                    // field; for example, rate 82500 with sign MINUS shows as L_MINUS followed by
                    // 8.2500.
                    item.SubItems.Add(L_MINUS + (Convert.ToDecimal(tax.rate.Value) / 10000).ToString("N4"));
                } 
                else
                {
                    item.SubItems.Add((Convert.ToDecimal(tax.rate.Value) / 10000).ToString("N4"));
                }
                item.SubItems.Add(Env.UintToPrice(tax.lower_tax.Value));
                TaxList.Items.Add(item);
            }
        }

        /// <summary>
        /// To store the Tax data on the screen of the tax tab.
        /// </summary>
        private void setTaxTabData()
        {
            TaxList.Items.Clear();
            setInitialTaxList();
            // Selecting row 0 raises ItemSelectionChanged, which loads that entry into the edit
            // boxes.
            TaxList.Items[0].Selected = true;
        }

        /// <summary>
        /// Tax tab It is performed prior to updating the Tax data.
        /// Update the Tax data.
        /// </summary>
        private void TaxList_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Get the index of the list can be selected. If you select an item up one line.
            int index = e.ItemIndex; 

            // If the current index and the index of what was focused
            if (TaxList.FocusedItem != null && (index != TaxList.FocusedItem.Index))
            {
                // Focus the position of the cursor.
                TaxList.Items[index].Focused = true;
            }

            // If value is an error, Right Pane is no action.
            if (TaxRateEdit.bOutOfRange || TaxLowerLimitEdit.bOutOfRange) { return; }

            // ListView raises this event both for the row losing selection and for the row gaining
            // it; the selected branch loads values, and the other branch commits them.
            if (e.IsSelected)
            {
                // Redraw is suspended on both group boxes before they are enabled. Each box is
                // then enabled, has redraw turned back on and is refreshed in turn, so the change
                // is painted at once.
                SendMessage(TaxRateGBox.Handle, WM_SETREDRAW, 0, 0);
                SendMessage(TaxLowerLimitGBox.Handle, WM_SETREDRAW, 0, 0);
                TaxRateGBox.Enabled = true;
                SendMessage(TaxRateGBox.Handle, WM_SETREDRAW, 1, 0);
                TaxRateGBox.Refresh();
                TaxLowerLimitGBox.Enabled = true;
                SendMessage(TaxLowerLimitGBox.Handle, WM_SETREDRAW, 1, 0);
                TaxLowerLimitGBox.Refresh();

                // Recorded so that the Validating handler and SelectedIndexChanged know which row
                // the edit boxes belong to.
                _nCurrentTaxListIndex = index;
                EcrDataCtrl.Format.TableData.TV_Tax_tax taxData = ((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax[index];
                TaxNoBox.Text = taxData.id.ToString();
                TaxRateEdit.Text = (Convert.ToDecimal(taxData.rate.Value) / 10000).ToString("N4");
                TaxRateMinusChkBox.Checked = (taxData.sign.Value == EcrDataCtrl.Format.TableDataEnum.TaxSign.MINUS ? true : false);
                TaxLowerLimitEdit.Text = Env.UintToPrice(taxData.lower_tax.Value); 
            }
            else
            {
                // Here index is the row being deselected, and the edit boxes still hold its
                // values, so they are written back before the boxes are disabled.
                TaxUpdateCurrentData(index);
                TaxRateGBox.Enabled = false;
                TaxLowerLimitGBox.Enabled = false;
            }

            // "<< Previous" button_action management
            if (0 >= _nCurrentTaxListIndex)
            {
                TaxPrevBtn.Enabled = false;
            } 
            else
            {
                TaxPrevBtn.Enabled = true;
            }

            // "Next >>" button_Handle managing
            if (((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax.GetLength(0) - 1 <= _nCurrentTaxListIndex)
            {
                // For example, with 3 entries, index 2 gives 2 <= 2, so Next is disabled; index 0
                // disables Previous above.
                TaxNextBtn.Enabled = false;
            }
            else
            {
                TaxNextBtn.Enabled = true;
            }
        }

        /// <summary>
        /// The list process, which has been selected in the Tax tab.
        /// </summary>
        private void TaxList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs when a different row becomes selected. If an edit box holds an out-of-range
            // value, the previous row is selected again, so the edit boxes stay with the row they
            // were loaded from.
            if (TaxList.SelectedIndices.Count != 0 && _nCurrentTaxListIndex != TaxList.SelectedIndices[0])
            {
                // If value is an error, select a list to return to previous
                if (TaxRateEdit.bOutOfRange || TaxLowerLimitEdit.bOutOfRange)
                {
                    TaxList.Items[_nCurrentTaxListIndex].Selected = true;
                }
            }
        }

        /// <summary>
        /// To update the Tax data.
        /// </summary>
        private void TaxUpdateCurrentData(int index)
        {
            if (m_table_TAX == null) { return; }
            // An index outside the tax array throws ApplicationException before anything is
            // written.
            if (index < 0 || index >= ((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax.GetLength(0))
            {
                throw new System.ApplicationException("Parameter is out of range.");
            }
            EcrDataCtrl.Format.TableData.TV_Tax_tax taxData = ((EcrDataCtrl.Format.TableData.T_Tax)(m_table_TAX.Data)).tax[index];
            // The value is scaled to ten-thousandths, so 8.25 becomes 82500. Convert.ToUInt32
            // rounds any further decimal place to the nearest even number and throws
            // OverflowException for negative or too-large results; the sign is kept in its own
            // field.
            taxData.rate.Value = Convert.ToUInt32(TaxRateEdit.Value * 10000);
            taxData.sign.Value  = TaxRateMinusChkBox.Checked ? EcrDataCtrl.Format.TableDataEnum.TaxSign.MINUS : EcrDataCtrl.Format.TableDataEnum.TaxSign.PLUS ;
            taxData.lower_tax.Value = (uint)Env.DecimalPriceToUint64(TaxLowerLimitEdit.Value);
            // Uses the same rule as saveTaxData, so a zero rate marks the entry unused at once.
            taxData.type.Value = (taxData.rate.Value == 0 ? EcrDataCtrl.Format.TableDataEnum.TaxType.NoUse : EcrDataCtrl.Format.TableDataEnum.TaxType.IncludeTax) ;

            if (taxData.sign.Value == EcrDataCtrl.Format.TableDataEnum.TaxSign.MINUS)
            {
                // The list text comes from the edit boxes' Value, not from the N4 format used when
                // the list is filled, so the digits shown can differ after an edit.
                TaxList.Items[index].SubItems[1].Text = L_MINUS + TaxRateEdit.Value.ToString();
            }
            else
            {
                TaxList.Items[index].SubItems[1].Text = TaxRateEdit.Value.ToString();
            }
            TaxList.Items[index].SubItems[2].Text = TaxLowerLimitEdit.Value.ToString();
        }

        /// <summary>
        /// For analysis of the tax data read from the file.
        /// </summary>
        private Boolean checkTaxData(EcrDataCtrl.Format.TABLE readTable)
        {
            // Any exception returns false. This includes an index past the end of the new table
            // when the file holds more entries than the table has slots.
            try
            {
                // Data storage destination
                EcrDataCtrl.Format.TABLE newTable = EcrDataCtrl.EcrDataCtrl.createEcrTable(214);
                // A fresh table receives the accepted entries. Slots that the file does not fill
                // keep the values createEcrTable gave them.
                EcrDataCtrl.Format.TableData.T_Tax newTax = (EcrDataCtrl.Format.TableData.T_Tax)(newTable.Data);
                // Read data source
                EcrDataCtrl.Format.TableData.T_Tax readTax = (EcrDataCtrl.Format.TableData.T_Tax)(readTable.Data);

                //Validate all data
                int idx = 0 ;
                foreach (EcrDataCtrl.Format.TableData.TV_Tax_tax tax in readTax.tax)
                {
                    // A single entry over any limit rejects the whole file.
                    if (tax.rate.Value > MAX_RATE ||  // TAX-RATE Maximum 9999999
                        tax.lower_tax.Value > MAX_LOW_TAX  ||  // TAX-LOWER-LIMIT Maximum 99999
                        tax.initial_tax.Value > MAX_INIT_TAX ||  // TAX-INITIAL Maximum
                        tax.break_point.Value > MAX_BREAK_PT)  // TAX-BP Maximum 99999
                    {
                        return false;
                    }
                    // Entries are copied by position, so the order in the file becomes the slot
                    // order.
                    newTax.tax[idx] = tax;

                    idx++;
                }
                // Error determination.
                m_table_TAX = newTable;
            }
            catch (Exception)
            {// Creating can not be an error, so passes the error status to the calling function.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Event check for the validity of the input.
        /// </summary>
        private void TaxRateEdit_Validating(object sender, CancelEventArgs e)
        {
            // There is nothing to validate before the list has been filled.
            if (TaxList.Items.Count == 0) { return; }

            TaxRateEdit.Sanitize();

            if (TaxRateEdit.bOutOfRange)
            {
                // When focus has moved to the tab control, as happens when switching tabs, focus
                // is pulled back to this box instead of cancelling the event.
                if (this.ActiveControl.GetType() == typeof(TabControl))
                {
                    (sender as Control).Focus();
                }
                else
                {
                    e.Cancel = true;
                }
                System.Windows.Forms.MessageBox.Show(TaxRateEdit.errorMessage, TaxRateEdit.errorTitle);
            }
            else
            {
                // A valid rate updates the current row's rate column at once, with the minus
                // prefix added when the box is checked.
                TaxList.Items[_nCurrentTaxListIndex].SubItems[1].Text = "";
                if (TaxRateMinusChkBox.Checked == true)
                {
                    TaxList.Items[_nCurrentTaxListIndex].SubItems[1].Text = L_MINUS;
                }
                TaxList.Items[_nCurrentTaxListIndex].SubItems[1].Text += TaxRateEdit.Text;
            }
        }
    }
}
