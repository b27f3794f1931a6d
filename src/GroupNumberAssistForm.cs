/*
 * Lets the user pick a group number from a list. The caller sets m_nGroupNo to preselect a row and
 * reads it back after OK.
 */
using System;
using System.Windows.Forms;

namespace PC_Link
{
    public partial class GroupNumberAssistForm : Form
    {
        public int m_nGroupNo { get; set; }

        public GroupNumberAssistForm()
        {
            m_nGroupNo = 0;
            InitializeComponent();
        }

        private void GroupNumberAssistForm_Shown(object sender, EventArgs e)
        {
            // Only 1 to 14 maps onto a list row; 0 leaves nothing selected.
            if (1 <= m_nGroupNo && m_nGroupNo <= 14)
            {
                GroupNoList.SelectedIndex = m_nGroupNo - 1;
            }
        }

        private void OKBtn_Click(object sender, EventArgs e)
        {
            // With no row selected, SelectedIndex is -1, so this stores 0.
            m_nGroupNo = GroupNoList.SelectedIndex + 1;
        }
    }
}
