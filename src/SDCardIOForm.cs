/*
 * Runs a modal dialog where the user picks an SD card drive and one of its user folders, then
 * chooses Import or Export, or creates a new folder. The constructor fills the drive list from
 * m_ecrCtrl, picking a drive fills the folder list, and Import or Export turns both selections
 * into a path before closing with OK. The caller reads getButtonAction, getSelectPath and
 * getSelectDrive after the dialog closes. Creating a folder refreshes the list but leaves the
 * dialog open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using EcrDataCtrl;


namespace PC_Link
{
    public partial class SDCardIOForm : Form
    {
        /// <summary>
        /// Action codes returned by getButtonAction, so callers compare against these fields.
        /// </summary>
        public static String IMPORT = "IMPORT";
        public static String EXPORT = "EXPORT";
        public static String NEW_FOLDER = "NEW_FOLDER";
        private EcrDataCtrl.EcrDataCtrl m_ecrCtrl;

        /// <summary>
        /// Stays null until a folder is created or Import or Export is confirmed, so closing with
        /// Cancel first makes getButtonAction return null.
        /// </summary>
        private String m_action;
        /// <summary>
        /// Starts as "" rather than null, so getSelectPath returns an empty string if neither
        /// Import nor Export was pressed.
        /// </summary>
        private String m_path = "";
        private String m_drive = "";


        public SDCardIOForm(EcrDataCtrl.EcrDataCtrl ecrCtrl)
        {
            // Controls must exist before resetDrive fills DriveList.
            InitializeComponent();
            m_ecrCtrl = ecrCtrl;
            resetDrive();

        }

        public void setDefaultDrive(String defDrive)
        {
            // Setting a ListBox Text selects the item with matching text if one is listed, while
            // m_drive takes the value either way.
            DriveList.Text = defDrive;
            m_drive = defDrive;
        }

        // SDカード一覧の再取得
        public void resetDrive()
        {
            List<String> driveList = m_ecrCtrl.getSdcardDriveList();
            DriveList.Items.Clear();
            foreach (String drive in driveList)
            {
                DriveList.Items.Add(drive);
            }
            // Only the folder selection is dropped here, and the folder items already listed are
            // left in place.
            FolderList.SelectedIndex = -1;
        }


        /// ////////////////////////////////////////////////////////////////
        /// <summary>
        /// フォルダ名入力フォーム
        /// </summary>
        private void NewFolderBtn_Click(object sender, EventArgs e)
        {
            // The drive text is read before the selection check, but it is used only once a drive
            // is selected.
            String selectDrive = DriveList.Text;
            if (DriveList.SelectedIndex == -1)
            {
                MessageBox.Show(Properties.Resources.ERR_NO_SD_DRIVE,
                         Application.ProductName,
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
                return;
            }
            MakeSDCardFolderForm makeFolder = new MakeSDCardFolderForm();

            // フォルダ名入力画面を表示
            DialogResult result = makeFolder.ShowDialog();
            // The entered name is copied before Dispose so it is still available below.
            String newFolderName = makeFolder.strNewFolderName;
            makeFolder.Dispose();
            if (result == DialogResult.OK)
            {
                // Both a rejected name and a failed creation show the same error message.
                if (!m_ecrCtrl.isValidUserFolderName(selectDrive, newFolderName))
                {
                    MessageBox.Show(Properties.Resources.ERR_ADD_USER_FOLDER, Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!m_ecrCtrl.createUserFolder(selectDrive, newFolderName))
                {
                    MessageBox.Show(Properties.Resources.ERR_ADD_USER_FOLDER,
                         Application.ProductName,
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
                    return;
                }
                showSdcardUserFolderList(selectDrive);
                m_drive = selectDrive;
                // DialogResult is not set, so the dialog stays open and the user can go on to
                // import or export.
                m_action = NEW_FOLDER;
            }
        }

        private void DriveList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DriveList.SelectedIndex < 0)
            {
                return;
            }
            String selectDrive = DriveList.Text;
            // Only one-character drive texts such as "E" load folders, so a text like "E:" is
            // ignored here.
            if (selectDrive == null || selectDrive.Length != 1)
            {
                return;
            }
            showSdcardUserFolderList(selectDrive);
        }

        /// <summary>
        /// SDカード上のフォルダリストを表示します
        /// </summary>
        /// <param name="selectDrive"></param>
        private void showSdcardUserFolderList(String selectDrive)
        {
            List<String> folderList = m_ecrCtrl.getSdcardUserFolderList(selectDrive);
            FolderList.Items.Clear();
            foreach (String folderPath in folderList)
            {
                // Only the last path segment is shown, so "E:\DATA\SHOP1" is listed as "SHOP1".
                String folderName = System.IO.Path.GetFileName(folderPath);
                FolderList.Items.Add(folderName);
            }
        }

        /// <summary>
        /// 外部媒体の選択パスを取得します
        /// </summary>
        private void setSelectPath()
        {
            // Both a drive and a folder must be selected. Otherwise m_path becomes null, which the
            // button handlers treat as no selection.
            if (DriveList.SelectedIndex < 0 ||
                FolderList.SelectedIndex < 0)
            {
                m_path = null;
                return;
            }
            // m_drive is only overwritten when a full selection exists.
            m_drive = DriveList.Text;
            m_path = m_ecrCtrl.makeUserFolderPath(m_drive, FolderList.Text);
        }

        /// <summary>
        /// 上記で取得したパス
        /// </summary>
        /// <returns></returns>
        public String getSelectPath()
        {
            return m_path;
        }

        public String getSelectDrive()
        {
            return m_drive;
        }

        // インポート
        private void ImportBtn_Click(object sender, EventArgs e)
        {
            setSelectPath();
            // A null path means no folder is selected, so the user sees an error and the dialog
            // stays open.
            if (getSelectPath() == null)
            {
                MessageBox.Show(Properties.Resources.ERR_NO_IMPORT_FOLDER,
                         Application.ProductName,
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
                return;
            }

            if (DialogResult.No == MessageBox.Show(Properties.Resources.MSG_CONFIRM_IMPORT,
                                        Application.ProductName,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning))
            {
                return;
            }

            // The action is recorded before DialogResult is set, because setting DialogResult
            // closes the modal dialog and the caller then reads it.
            m_action = IMPORT;
            DialogResult = DialogResult.OK;

        }

        // エクスポート
        private void ExportBtn_Click(object sender, EventArgs e)
        {
            setSelectPath();
            if (getSelectPath() == null)
            {
                MessageBox.Show(Properties.Resources.ERR_NO_EXPORT_FOLDER,
                         Application.ProductName,
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Error);
                return;
            }

            // Answering No keeps the dialog open with the previous action unchanged.
            if (DialogResult.No == MessageBox.Show(Properties.Resources.MSG_CONFIRM_EXPORT,
                                        Application.ProductName,
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning))
            {
                return;
            }

            m_action = EXPORT;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// After a folder was created, this returns NEW_FOLDER even if the dialog was then closed
        /// with Cancel.
        /// </summary>
        public String getButtonAction()
        {
            return m_action;
        }

    }

}
