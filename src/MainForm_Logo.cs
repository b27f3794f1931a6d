using System;
using System.IO;
using System.Globalization;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using System.Runtime.InteropServices;

namespace PC_Link
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // Set Logo Tab -------------------------------------------------------------------------

        /// <summary>
        /// To set the specified logo file for the header.
        /// </summary>
        private void updateLogoImage1()
        {
            // An empty path is not an error: the preview falls back to the default logo and the
            // header logo is left out of the next send.
            if (LogoImageFile1Edit.Text.Length == 0)
            {
                LogoImage1ImageBox.ImageLocation = "";
                LogoImage1ImageBox.Image = PC_Link.Properties.Resources.IMG_DEFAULT_LOGO;
                _bLogoHeaderFilePathError = false;
                _headerLogoEnable = false;
                return;
            }

            if (File.Exists(LogoImageFile1Edit.Text) == true)
            {
                // Both checks must pass; Bitmap2EcrData also writes the converted hex file that
                // LogoUpdateCurrentData reads later, so a preview that passes here has already
                // produced send data.
                if (CheckLogoBitmap(LogoImageFile1Edit.Text) == false || Bitmap2EcrData(LogoImageFile1Edit.Text) == false)
                {
                    LogoImageFile1Edit.Focus();
                    LogoImage1ImageBox.ImageLocation = "";
                    LogoImage1ImageBox.Image = null;
                    // The error flag and the enable flag are always set together, so a failed file
                    // is never sent even if the path text stays in the box.
                    _bLogoHeaderFilePathError = true;
                    _headerLogoEnable = false;
                    return;
                }

                LogoImage1ImageBox.ImageLocation = LogoImageFile1Edit.Text;
                _bLogoHeaderFilePathError = false;
                _headerLogoEnable = true;
            }
            else
            {
                MessageBox.Show(PC_Link.Properties.Resources.ERR_FILE_EXIST_OR_PATH, PC_Link.Properties.Resources.MSG_ERROR_DIALOG_TITLE,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogoImageFile1Edit.Focus();
                LogoImage1ImageBox.ImageLocation = "";
                LogoImage1ImageBox.Image = null;
                _bLogoHeaderFilePathError = true;
                _headerLogoEnable = false;
                return;
            }
        }

        /// <summary>
        /// Select the file to process by image logo, and read out to the upper part of the specified file.
        /// </summary>
        private void LogoImageFile1SelectBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // GetFullPath throws on an empty or malformed path; the catch leaves the dialog to
                // choose its own start folder.
                LogoFileSelectDialog.InitialDirectory = Path.GetFullPath(LogoImageFile1Edit.Text);
            }
            catch (Exception)
            {
                LogoFileSelectDialog.InitialDirectory = "";
            }
            LogoFileSelectDialog.Filter = "Bitmap files (*.bmp)|*.bmp";
            if (DialogResult.OK == LogoFileSelectDialog.ShowDialog())
            {
                string strPath = LogoFileSelectDialog.FileName;

                // The path box and preview only change after the file passes every check, so a
                // rejected choice keeps the earlier logo, and the header send again follows the
                // path box.
                if (File.Exists(strPath) == false || CheckLogoBitmap(strPath) == false || Bitmap2EcrData(strPath) == false)
                {
                    updateLogoImage1();
                    return;
                }
                LogoImageFile1Edit.Text = strPath;
                LogoImage1ImageBox.ImageLocation = strPath;
                _headerLogoEnable = true;
            }
        }

        /// <summary>
        /// To hold the "Send" button enabled for a value is entered.
        /// It can be sent only one logo at a time.
        /// </summary>
        private void LogoImageFile2Edit_TextChanged(object sender, EventArgs e)
        {
            // Send stays enabled while either path box holds text; an empty header box alone does
            // not disable it.
            LogoSendBtn.Enabled = LogoImageFile1Edit.Text.Length == 0 ? false : true;
            if (LogoSendBtn.Enabled == false)
            {
                LogoSendBtn.Enabled = LogoImageFile2Edit.Text.Length == 0 ? false : true;
            }
            // Typing clears the error flag so the next Leave or drop rechecks the new path.
            _bLogoFooterFilePathError = false;
        }

        /// <summary>
        /// For when completing the Drag and Drop of file.
        /// </summary>
        private void LogoImageFile2Edit_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] arrPathList = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Only the first dropped path is used; DragEnter allows the copy effect only when
                // exactly one file is dragged.
                LogoImageFile2Edit.Text = arrPathList[0];
                updateLogoImage2();
            }
        }

        /// <summary>
        /// For the start time of the file Drag and Drop.
        /// </summary>
        private void LogoImageFile2Edit_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length == 1)
                {
                    // Permission to copy
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        /// <summary>
        /// For when completing the Drag and Drop of file.
        /// </summary>
        private void LogoImage2ImageBox_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] arrPathList = (string[])e.Data.GetData(DataFormats.FileDrop);
                LogoImageFile2Edit.Text = arrPathList[0];
                updateLogoImage2();
            }
        }

        /// <summary>
        /// For the start time of the file Drag and Drop.
        /// </summary>
        private void LogoImage2ImageBox_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files.Length == 1)
                {
                    // Permission to copy
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }

        /// <summary>
        /// Clear the focus events.
        /// </summary>
        private void LogoImageFile2Edit_Leave(object sender, EventArgs e)
        {
            // Leaving the box rechecks the footer file, which may show an error dialog and take
            // focus back.
            updateLogoImage2();
        }

        /// <summary>
        /// To set the specified logo file for the footer.
        /// </summary>
        private void updateLogoImage2()
        {
            // Same rules as updateLogoImage1, applied to the footer box, preview and flags.
            if (LogoImageFile2Edit.Text.Length == 0)
            {
                LogoImage2ImageBox.ImageLocation = "";
                LogoImage2ImageBox.Image = PC_Link.Properties.Resources.IMG_DEFAULT_LOGO;
                _bLogoFooterFilePathError = false;
                _footerLogoEnable = false;
                return;
            }

            if (File.Exists(LogoImageFile2Edit.Text) == true)
            {
                if (CheckLogoBitmap(LogoImageFile2Edit.Text) == false || Bitmap2EcrData(LogoImageFile2Edit.Text) == false)
                {
                    LogoImageFile2Edit.Focus();
                    LogoImage2ImageBox.ImageLocation = "";
                    LogoImage2ImageBox.Image = null;
                    _bLogoFooterFilePathError = true;
                    _footerLogoEnable = false;
                    return;
                }

                LogoImage2ImageBox.ImageLocation = LogoImageFile2Edit.Text;
                _bLogoFooterFilePathError = false;
                _footerLogoEnable = true;
            }
            else
            {
                MessageBox.Show(PC_Link.Properties.Resources.ERR_FILE_EXIST_OR_PATH,
                    PC_Link.Properties.Resources.MSG_ERROR_DIALOG_TITLE, MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogoImageFile2Edit.Focus();
                LogoImage2ImageBox.ImageLocation = "";
                LogoImage2ImageBox.Image = null;
                _bLogoFooterFilePathError = true;
                _footerLogoEnable = false;
                return;
            }
        }

        /// <summary>
        /// Select the file to process by image logo for the footer, and read out to the bottom of the specified file.
        /// </summary>
        private void LogoImageFile2SelectBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The footer dialog opens from the footer path's location.
                LogoFileSelectDialog.InitialDirectory = Path.GetFullPath(LogoImageFile2Edit.Text);
            }
            catch (Exception)
            {
                LogoFileSelectDialog.InitialDirectory = "";
            }
            LogoFileSelectDialog.Filter = "Bitmap files (*.bmp)|*.bmp";
            if (DialogResult.OK == LogoFileSelectDialog.ShowDialog())
            {
                string strPath = LogoFileSelectDialog.FileName;

                if (File.Exists(strPath) == false || CheckLogoBitmap(strPath) == false || Bitmap2EcrData(strPath) == false)
                {
                    updateLogoImage2();
                    return;
                }
                LogoImageFile2Edit.Text = strPath;
                LogoImage2ImageBox.ImageLocation = strPath;
                _footerLogoEnable = true;
            }
        }

        /// <summary>
        /// Send the Logo to the Electronic Cash Register.
        /// </summary>
        private void LogoSendBtn_Click(object sender, EventArgs e)
        {
            // All enabled logos are converted into their tables before any transfer; one failed
            // conversion stops the whole send.
            if (LogoUpdateCurrentData() == false)
            {
                LogoImageFile1Edit.Focus();
                return;
            }

            // Header Logo
            if (_headerLogoEnable == true)
            {
                try
                {
                    EcrDataCtrl.EcrError err;
                    // The header is sent first; a header failure returns before the footer is
                    // tried.
                    m_ecrDataCtrl.ecrTableDownload(m_table_LOGO1, Env.GetTempFolder(), out err);
                    {
                        if (err.isSuccess() == false)
                        {
                            EcrCommunicationErrorProc(err);
                            return;
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(String.Format(PC_Link.Properties.Resources.ERR_APPLICATION, 99),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Footer Logo
            if (_footerLogoEnable == true)
            {
                try
                {
                    EcrDataCtrl.EcrError err;
                    m_ecrDataCtrl.ecrTableDownload(m_table_LOGO2, Env.GetTempFolder(), out err);
                    {
                        if (err.isSuccess() == false)
                        {
                            EcrCommunicationErrorProc(err);
                            return;
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(String.Format(PC_Link.Properties.Resources.ERR_APPLICATION, 99),
                        Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Logo tab contents of each information outputs the data structure.
        /// </summary>
        private bool LogoUpdateCurrentData()
        {
            // Starts as true so that sending with no logo enabled still counts as success.
            bool bret = true;

            // Header Logo
            if (_headerLogoEnable == true)
            {
                bret = LogoUpdateCurrentData(LogoImageFile1Edit.Text, ref m_table_LOGO1);    // Upper
            }
            // Footer Logo
            if (_footerLogoEnable == true)
            {
                // The footer is converted only if the header succeeded, so a false result never
                // names which logo failed.
                if (bret == true)
                {
                    bret = LogoUpdateCurrentData(LogoImageFile2Edit.Text, ref m_table_LOGO2);    // Lower
                }
            }
            return bret;
        }

        /// <summary>
        /// Logo tab contents of each information outputs the data structure.
        /// </summary>
        /// <param name="strFileName">Convert the Logo file.</param>
        /// <param name="tableData">Output Logo data.</param>
        private bool LogoUpdateCurrentData(String strFileName, ref EcrDataCtrl.Format.TABLE tableData)
        {
            // An empty path leaves the table unchanged and is not treated as a failure.
            if (strFileName.Length == 0)
            {
                return true;
            }
            // The file is checked and converted again because it may have changed since it was
            // picked.
            if (tableData == null || CheckLogoBitmap(strFileName) == false || Bitmap2EcrData(strFileName) == false)
            {
                return false;
            }
            try
            {
                using (StreamReader sr = new StreamReader(_logoConvertFile + _logoFileExt))
                {
                    // Each ReadBlock takes 96 hex characters, which make 48 bytes or one logo row;
                    // for example, "FF00" fills two bytes with 0xFF and 0x00.
                    int nHexLength = 96;
                    Char[] cHex = new Char[nHexLength];
                    int nRead;
                    int nHexIndex = 0;
                    int nLogoRowCount = 0;
                    Byte[] bData = new Byte[LOGO_TABLE_SIZE];
                    // The builder is used only as a two-character buffer.
                    StringBuilder sb = new StringBuilder("00");

                    do
                    {
                        // A short final block is still parsed over the full 96 characters, so its
                        // tail is made of characters left over from the previous row.
                        nRead = sr.ReadBlock(cHex, 0, nHexLength);

                        nHexIndex = 0;
                        for (; nHexIndex < nHexLength; nHexIndex += 2)
                        {
                            sb[0] = cHex[nHexIndex];
                            sb[1] = cHex[nHexIndex + 1];
                            bData[nHexIndex / 2] = Byte.Parse(sb.ToString(), NumberStyles.HexNumber);
                        }
                        // Bytes past the 48 parsed ones are zero-filled, so a LOGO_TABLE_SIZE
                        // larger than 48 pads each row with blank bytes.
                        for (int nClear = nHexIndex / 2; nClear < LOGO_TABLE_SIZE; nClear++)
                        {
                            bData[nClear] = 0;
                        }
                        ((EcrDataCtrl.Format.TableData.T_ThermalLogo1)tableData.Data).graphic_logo[nLogoRowCount].Value = bData;
                        // The loop stops after 130 rows, which matches the bitmap height required
                        // by CheckLogoBitmap, or at the first short read.
                        nLogoRowCount++;
                    } while ((nRead == nHexLength) && (nLogoRowCount < LOGO_TABLE_NUM));
                }
            }
            catch (Exception)
            {
                MessageBox.Show(String.Format(PC_Link.Properties.Resources.ERR_APPLICATION, 99),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Logo image that you want to use to determine whether in line with the specification selected.
        /// </summary>
        /// <param name="strBmpFile">Logo image file name.</param>
        public bool CheckLogoBitmap(String strBmpFile)
        {
            string strErrorMessage;
            try
            {
                using (Bitmap bmp = new Bitmap(strBmpFile))
                {
                    // The raw format is compared as well as the loaded image, so formats that GDI+
                    // can open, such as PNG, are rejected even when renamed to .bmp.
                    if (System.Drawing.Imaging.ImageFormat.Bmp.Guid != bmp.RawFormat.Guid)
                    {
                        // BMP files other than error message
                        strErrorMessage = PC_Link.Properties.Resources.ERR_FILE_NOT_BITMAP_FILE;
                    }
                    else if (bmp.Height != LOGO_BITMAP_HEIGHT || bmp.Width != LOGO_BITMAP_WIDTH)
                    {
                        // Message if specification out of range
                        strErrorMessage = PC_Link.Properties.Resources.ERR_FILE_NOT_SUPPORT_SIZE;
                    }
                    else
                    {
                        // Only 1 bit-per-pixel indexed images pass; any other monochrome encoding
                        // is rejected.
                        if (bmp.PixelFormat != System.Drawing.Imaging.PixelFormat.Format1bppIndexed)
                        {
                            strErrorMessage = PC_Link.Properties.Resources.ERR_FILE_NOT_SUPPORT_COLOR;
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // A file GDI+ cannot open is reported as not being a bitmap.
                strErrorMessage = PC_Link.Properties.Resources.ERR_FILE_NOT_BITMAP_FILE;
            }

            // Display error
            TopMost = true;
            // TopMost is switched on around the dialog so the message appears in front of other
            // windows.
            MessageBox.Show(strErrorMessage, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            TopMost = false;
            return false;
        }

        /// <summary> 
        /// Convert the specified bitmap file to a logo that can be sent to the Electronic Cash Register.
        /// </summary>
        // C# Memo:Because bimap file is verified ahead of time(Called by CheckLogoBitmap()), the following specification is not checked.
        //          - Bitmap file
        //          - Logo size, monochrome bitmap
        private bool Bitmap2EcrData(String strBmpFile)
        {
            float fTotalDuty = 0f, fPeakDuty = 0f;
            int nTotalDutyFlag = 0, nPeakDutyFlag = 0;
            PictconvResult enumRet;

            // The converter writes its output to _logoConvertFile and uses an ini file from the
            // executable folder; the float results are not used.
            enumRet = Pictconv_dll.PictConv(strBmpFile, _logoConvertFile, Env.GetExecFolder() + L_LogoConvert_IniFileName, 1,
                ref nTotalDutyFlag, ref fTotalDuty, ref nPeakDutyFlag, ref fPeakDuty);
            // A set total or peak duty flag is reported as a duty overflow even when the converter
            // itself returns Success.
            if (nTotalDutyFlag != 0 || nPeakDutyFlag != 0)
            {
                enumRet = PictconvResult.DutyOver;
            }
            if (enumRet != PictconvResult.Success)
            {
                MessageBox.Show(GetBmp2EcrConvErrorString(enumRet),
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return (enumRet == PictconvResult.Success ? true : false);
        }

        /// <summary>
        /// Generated based on the acquisition results, Pictconv, error message(Called from Bitmap2EcrData() only).
        /// </summary>
        /// <param name="enumPictconvResult">Acquisition results, Pictconv.</param>
        private String GetBmp2EcrConvErrorString(PictconvResult enumPictconvResult)
        {
            switch (enumPictconvResult)
            {
                case PictconvResult.FileNotFound:
                    return PC_Link.Properties.Resources.ERR_FILE_NOT_FOUND;
                case PictconvResult.NotBitmapFile:
                    return PC_Link.Properties.Resources.ERR_FILE_NOT_BITMAP_FILE;
                case PictconvResult.NotSupportColor:
                    return PC_Link.Properties.Resources.ERR_FILE_NOT_SUPPORT_COLOR;
                case PictconvResult.NotSupportSize:
                    return PC_Link.Properties.Resources.ERR_FILE_NOT_SUPPORT_SIZE;
                case PictconvResult.DutyOver:
                    return PC_Link.Properties.Resources.ERR_FILE_DUTY_OVER;
                case PictconvResult.NoDll:
                    return PC_Link.Properties.Resources.ERR_NO_PICTCONV_DLL;
                default:
                    // Any other result gives an empty message, so the dialog is shown with no
                    // text.
                    return "";
            }
        }

    }
}
