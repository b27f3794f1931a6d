/*
 * Asks for a PLU/EAN code, validates it, and returns it through _strCode and _nInputNum with
 * DialogResult.OK. The OK handler rejects empty or out-of-range input and normalizes the digits
 * with MainForm.makePluEanCode. It then refuses codes whose first two characters
 * MainForm.isPluEanUndefinedCode flags, and, when the second constructor supplied a file, codes
 * already present in that file's first block. The text-changed handler keeps OK disabled while the
 * box is empty.
 */
using System;
using System.Windows.Forms;
using EcrDataCtrl;
namespace PC_Link
{
    public partial class PluCodeInputForm : Form
    {
        /// <summary>
        /// Both properties are set only by a successful OK: _nInputNum holds the number as typed,
        /// _strCode the normalized code.
        /// </summary>
        public long _nInputNum { get; private set; }
        public string _strCode { get; private set; }
        private int _nColumn;
        private EcrDataCtrl.Format.FILE _plueanFileData;

        public PluCodeInputForm(string strTitle, int nColumn)
        {
            InitializeComponent();
            this.Text = strTitle;
            _nColumn = nColumn;
            // Replaces the designer's limit of 14 characters with the caller's column count.
            this.CodeEdit.MaxLength = _nColumn;
            this.TextLabel.Text = "PLU/EAN Code(&C):";
        }

        public PluCodeInputForm(string strTitle, int nColumn, ref EcrDataCtrl.Format.FILE plueanFileData)
        {
            InitializeComponent();
            this.Text = strTitle;
            _nColumn = nColumn;
            this.CodeEdit.MaxLength = _nColumn;
            // Keeps the file for the duplicate check; the first constructor leaves it null, which
            // skips that check.
            _plueanFileData = plueanFileData;
            this.TextLabel.Text = "PLU/EAN Code(&C):";
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            ulong convCode;
            if (CodeEdit.Text.Length == 0)
            {
                CodeEdit.Focus();
                return;
            }
            // The range flag, message and title all come from the text box itself.
            if (CodeEdit.bOutOfRange)
            {
                MessageBox.Show(CodeEdit.errorMessage,
                    CodeEdit.errorTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // D14 left-pads to 14 digits, for example 123 becomes 00000000000123; the typed length
            // is passed alongside.
            convCode = Convert.ToUInt64(CodeEdit.Text);
            _strCode = MainForm.makePluEanCode(convCode.ToString("D14"), CodeEdit.Text.Length);

            if (MainForm.isPluEanUndefinedCode(_strCode.Substring(0, 2)))
            {
                MessageBox.Show(PC_Link.Properties.Resources.ERR_PLUEAN_LABEL_UNDEFINED,
                                Properties.Resources.MSG_ERROR_DIALOG_TITLE, 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // PLU/EANのコードを数値に変換して、対象ファイルとの重複を排除する。
            if (_plueanFileData != null)
            { 
                // The normalized code is parsed back to a number so it can be compared with each
                // record's plu_code. Only Block[0] is scanned, and every record there is cast to
                // R_PluEan_2.
                convCode = Convert.ToUInt64(_strCode);
                foreach (EcrDataCtrl.Format.IRECORD record in _plueanFileData.Block[0].Record)
                { 
                    EcrDataCtrl.Format.FileData.R_PluEan_2 rec = (EcrDataCtrl.Format.FileData.R_PluEan_2)record;
                    if (rec.plu_code.Value == convCode)
                    {
                        MessageBox.Show(PC_Link.Properties.Resources.ERR_PLUEAN_EXIST,
                                        Properties.Resources.MSG_ERROR_DIALOG_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            
            _nInputNum = Convert.ToInt64(CodeEdit.Text);
            // Setting DialogResult closes the modal form. The OK button has no DialogResult of its
            // own, so every failed check above leaves the dialog open.
            DialogResult = DialogResult.OK;
        }

        private void CodeEdit_TextChanged(object sender, EventArgs e)
        {
            // Disabling OK for empty text keeps the click handler's empty check as a fallback
            // only.
            if (CodeEdit.Text.Length == 0)
            {
                OKBtn.Enabled = false;
                return;
            }
            OKBtn.Enabled = true;
        }

    }
}
