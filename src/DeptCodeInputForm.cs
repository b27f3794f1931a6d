/*
 * Asks for a department code and returns it only once it passes three checks: the box is not
 * empty, the text box does not flag it as out of range, and no record in the first block of the
 * given department file already has that code. The three-argument constructor chains to the
 * two-argument one, so the title and input width are set before the file is kept. On success the
 * code goes into _nInputNum and DialogResult is set to OK, which closes the modal dialog.
 */
using System;
using System.Windows.Forms;
using EcrDataCtrl;
namespace PC_Link
{
    public partial class DeptCodeInputForm : Form
    {
        /// <summary>
        /// Set only when OK succeeds: the department code entered, 1 to 99.
        /// </summary>
        public int _nInputNum { get; private set; }
        private int _nColumn;
        /// <summary>
        /// Null when the two-argument constructor is used, and then no duplicate check is made.
        /// </summary>
        private EcrDataCtrl.Format.FILE _deptFileData;

        public DeptCodeInputForm(string strTitle, int nColumn)
        {
            InitializeComponent();
            this.Text = strTitle;
            _nColumn = nColumn;
            // Replaces the designer's MaxLength of 2, but leaves the designer's MinValue and
            // MaxValue as they are.
            this.CodeEdit.MaxLength = _nColumn;
        }

        public DeptCodeInputForm(string strTitle, int nColumn, ref EcrDataCtrl.Format.FILE deptFileData)
            : this(strTitle, nColumn)
        {
            _deptFileData = deptFileData;
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            // On empty text, focus returns to the box and the dialog stays open.
            if (CodeEdit.Text.Length == 0)
            {
                CodeEdit.Focus();
                return;
            }
            if (CodeEdit.bOutOfRange)
            {
                MessageBox.Show(CodeEdit.errorMessage,
                    CodeEdit.errorTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int code = Convert.ToInt32(CodeEdit.Text);

            // 部門コードの重複を排除する。
            if (_deptFileData != null)
            {
                // The foreach casts each record to R_Depatment_2, so the first block must hold
                // only department records. For example, if a record already has dept_code 5,
                // entering 5 shows the error and leaves _nInputNum unchanged.
                foreach (EcrDataCtrl.Format.FileData.R_Depatment_2 rec in _deptFileData.Block[0].Record)
                {
                    if (rec.dept_code.Value == code)
                    {
                        MessageBox.Show(PC_Link.Properties.Resources.ERR_DEPT_EXIST,
                                        Properties.Resources.MSG_ERROR_DIALOG_TITLE,
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            _nInputNum = code;
            DialogResult = DialogResult.OK;
        }

        private void CodeEdit_TextChanged(object sender, EventArgs e)
        {
            // OK is enabled only while the box holds some text.
            OKBtn.Enabled = CodeEdit.Text.Length != 0;
        }
    }
}
