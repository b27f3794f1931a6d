using System.Windows.Forms;

namespace PC_Link
{
    public partial class MakeSDCardFolderForm : Form
    {
        /// <summary>
        /// The folder name as typed; the caller checks it before making the folder.
        /// </summary>
        public string strNewFolderName
        {
            get { return FolderNameEdit.Text; }
        }

        public MakeSDCardFolderForm()
        {
            InitializeComponent();
        }
    }
}
