/*
 * Runs the department, full-RAM backup/restore and logo-text tabs of the main form, and loads PLU
 * data and sets PLU defaults. Department and logo-text data are held in the form fields
 * m_file_DEPT and m_file_LOGOTEXT. Edits change these in-memory files, send handlers push them to
 * the ECR through m_ecrDataCtrl, and receive handlers replace them with what the ECR returns, then
 * redraw the tab and save to the data folder. Full-RAM backup and restore skip these files and
 * move a whole RAM image between the ECR and a .dat file whose path is checked on Validating. PLU
 * loading reads a main and a draft XML file, and holds an empty or unreadable one as null.
 */
namespace PC_Link
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region コントロールイベントハンドラ

        #region 部門設定コンテキストメニューハンドラ

        /// <summary>
        /// 部門設定:新規作成 のクリックイベント
        /// </summary>
        private void ctxmenu_DeptNewRecord_Click(object sender, System.EventArgs e)
        {
            //入力項目チェック
            if (IsInputError()) return;


            //部門コード入力フォームを開く
            DeptCodeInputForm deptCodeInputForm = new DeptCodeInputForm("DEPT Code", 2, ref m_file_DEPT);
            // m_file_DEPT is passed by ref, so the null test below runs on whatever reference the
            // field holds after the dialog closes. After OK, _nInputNum holds the entered code,
            // which both the insertion search and the record initialisation use.
            if (System.Windows.Forms.DialogResult.OK != deptCodeInputForm.ShowDialog())
            {//Cancel
                // A cancel leaves the file, the list and the buttons exactly as they were.
                return;
            }

            //詰められているデータをすべて扱えるようにする
            ushort index = 0;

            //部門コードファイルがなければ新規作成する
            if (null == m_file_DEPT)
            {
                try
                {
                    // The same three bytes are passed to ecrFileUpload in DeptReceiveBtn_Click, so
                    // a file created here carries the same format version as one received from the
                    // ECR.
                    byte[] formatVersion = new byte[] { 0x01, 0x03, 0x04 };     //Format Version
                    // On this branch index stays 0, so the first record of the new file is the one
                    // initialised and shown below.
                    m_file_DEPT = EcrDataCtrl.EcrDataCtrl.createEcrFile2(
                                (byte)EcrDataCtrl.Format.ECR_BD_NO.DEPT_1,
                                1,
                                formatVersion);
                }
                catch (System.Exception)
                {
                    // The file could not be created, so m_file_DEPT stays null and no list row is
                    // added.
                    System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                //コードが大きくなる境目のインデックスを探す
                index = 0;
                // Records are kept in ascending dept_code order, and the loop stops at the first
                // record whose code is greater than the new one. Example: with codes 1, 5, 9, an
                // input of 6 stops at index 2, and an input of 10 runs to index 3, the end. An
                // input equal to an existing code is not rejected by this loop and would land just
                // after that code.
                while (index < this.m_file_DEPT.Block[0].Record.Length)
                {
                    // Every record in Block[0] is cast to R_Depatment_2, so the department file is
                    // expected to hold only that record type.
                    if (deptCodeInputForm._nInputNum < ((EcrDataCtrl.Format.FileData.R_Depatment_2)this.m_file_DEPT.Block[0].Record[index]).dept_code.Value)
                    {
                        break;
                    }
                    index++;
                }

                //コードが大きくなるインデックスにコードデータを挿入
                try
                {
                    // The code below reads Record[index] as the new record, and the list row goes
                    // in at the same index. This keeps ListView rows and Block[0].Record entries
                    // aligned one-to-one, which the delete handler relies on.
                    this.m_file_DEPT.InsertRecord2(index);
                }
                catch (System.Exception)
                {
                    // A failed insert returns before the list changes, so the list and the file
                    // stay in step.
                    System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }

            }

            //挿入されたデータの初期化
            EcrDataCtrl.Format.FileData.R_Depatment_2 deptData = (EcrDataCtrl.Format.FileData.R_Depatment_2)this.m_file_DEPT.Block[0].Record[index];
            // setInitialDeptData fills the record with the entered code and default values. The
            // list row is built from the record afterwards, so it shows what was stored.
            setInitialDeptData((byte)deptCodeInputForm._nInputNum, deptData);

            //リストビューに追加
            System.Windows.Forms.ListViewItem addListItem = new System.Windows.Forms.ListViewItem(deptData.dept_code.Value.ToString("D2"));
            // The name and price columns come from the record's own fields, read after
            // initialisation.
            addListItem.SubItems.Add(deptData.text.name.Value.ToString());
            // The price field is turned into display text by Env.UintToPrice, not printed raw.
            addListItem.SubItems.Add(Env.UintToPrice(deptData.price.price.Value));
            // Inserting at the same index as the record keeps the row position equal to the record
            // position.
            this.DeptList.Items.Insert(index, addListItem);

            //表示しているデータを参照
            DeptList.Items[index].Selected = true;
            // EnsureVisible scrolls the list so the new row is on screen even in a long list.
            DeptList.EnsureVisible(index);

            //各ボタンの有効化
            this.DeptCodeSetBtn.Enabled = true;
            // A department file now exists with at least one record, so editing and sending are
            // allowed.
            this.DeptSendBtn.Enabled = true;
        }

        /// <summary>
        /// 部門設定:選択部門コードの削除 のクリックイベント
        /// </summary>
        private void ctxmenu_DeptDeleteRecord_Click(object sender, System.EventArgs e)
        {
            //未選択ならクリック無効
            if (this.DeptList.SelectedIndices.Count == 0) return;

            //入力項目チェック
            if (IsInputError()) return;

            //部門コード削除の確認
            if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(Properties.Resources.MSG_DEPT_CODE_DELETE, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                // Choosing No leaves both the list and the file unchanged.
                return;
            }

            //削除
            int index = this.DeptList.SelectedIndices[0];
            // The row is removed and then the record at the same index, which is correct only
            // while list order and record order match.
            this.DeptList.Items.Remove(this.DeptList.SelectedItems[0]);
            // The list index is cast to ushort, the index type the record methods use.
            this.m_file_DEPT.RemoveRecord2((ushort)index );

            //部門設定がなくなれば各ボタンの無効化
            if (this.m_file_DEPT.Block[0].Record.Length == 0)
            {
                // An empty file is dropped to null. The next new record then goes through the
                // create branch again, and the receive handler follows the same rule for an empty
                // upload.
                this.m_file_DEPT = null;

                // With no departments left, the code button text is cleared and both buttons are
                // disabled, since nothing can be edited or sent.
                this.DeptCodeSetBtn.Text = "";
                this.DeptCodeSetBtn.Enabled = false;
                this.DeptSendBtn.Enabled = false;
                return;
            }

            // Example: deleting row 3 selects row 2. Deleting row 0 selects the new row 0, which
            // was row 1 before the removal.
            if(index > 0)
            {//削除されたデータの一つ上を選択
                index--;
                this.DeptList.Items[index].Selected = true;
            }
            else
            {//削除されたデータの次を選択
                this.DeptList.Items[0].Selected = true;
            }

        }
        #endregion

        #region 送信／受信ボタンハンドラ

        /// <summary>
        /// 送信のクリックイベント
        /// </summary>
        private void DeptSendBtn_Click(object sender, System.EventArgs e)
        {
            //現在の設定内容を書き換え
            DeptUpdateCurrentData(this._nCurrentDeptListIndex);

            // DeptUpdateCurrentData, called just before, writes the tab's edits for
            // _nCurrentDeptListIndex into m_file_DEPT first, so the download carries them.
            try
            {
                EcrDataCtrl.EcrError eError;

                //部門情報をECRにダウンロード
                this.m_ecrDataCtrl.ecrFileDownload(this.m_file_DEPT, Env.GetTempFolder(), out eError);

                //コミュニケーションエラーの処理
                if (eError.isSuccess() == false)
                {
                    // A reported communication failure is handed to EcrCommunicationErrorProc and
                    // no further message is shown here.
                    EcrCommunicationErrorProc(eError);
                    return;
                }

            }
            catch (System.Exception)
            {
                // Unexpected exceptions all show the same generic application error built from
                // error number 99.
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 受信ボタンのクリックイベント
        /// </summary>
        private void DeptReceiveBtn_Click(object sender, System.EventArgs e)
        {
            // Stays null unless the upload returns a file, and the null check after the try
            // depends on that.
            EcrDataCtrl.Format.FILE DeptCodeReceiveFile = null;

            try
            {
                EcrDataCtrl.EcrError eError;

                //ECRにある部門情報を取得
                byte[] formatVersion = new byte[] { 0x01, 0x03, 0x04 };     //Format Version
                // Asks the ECR for the DEPT_1 board using the same format version bytes as the
                // create branch of the new-record handler, and works through the temp folder.
                DeptCodeReceiveFile = this.m_ecrDataCtrl.ecrFileUpload(
                    (byte)EcrDataCtrl.Format.ECR_BD_NO.DEPT_1,
                    formatVersion,
                    Env.GetTempFolder(),
                    out eError);

                //コミュニケーションエラーの処理
                if (eError.isSuccess() == false)
                {
                    // On a communication error m_file_DEPT and the screen are left as they were.
                    EcrCommunicationErrorProc(eError);
                    return;
                }

            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // A null file with no reported error is still treated as a failure, so m_file_DEPT is
            // never replaced with null from here.
            if (DeptCodeReceiveFile == null)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //正常受信ならデータをオブジェクトに展開
            if (0 == DeptCodeReceiveFile.Block[0].Record.Length)
            {
                // A received file with no records is held as null, which matches the state the
                // delete handler leaves after the last record.
                m_file_DEPT = null;
            }
            else
            {
                // The received file replaces the in-memory data entirely, and unsent local edits
                // are discarded.
                m_file_DEPT = DeptCodeReceiveFile;
            }

            //画面表示
            setDeptTabData();

            //受信したファイルを上書き保存
            try
            {
                // The tab is redrawn before saving, so if the save fails the new data stays on
                // screen and in memory but not on disk.
                saveDeptData();
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.ERR_SAVE_FILE, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }


        }
        #endregion
        #region 全RAMデータタブハンドラ
        /// <summary>
        /// 全RAMタブの選択
        /// </summary>
        private void prepareAllRam()
        {
            // Both buttons start disabled because their path boxes are empty at this point, and
            // the TextChanged handlers enable them once text is entered.
            this.BackupBtn.Enabled = false;     //起動直後にバックアップ不可にしておく
            this.RestoreBtn.Enabled = false;    //起動時は復元不可          
        }

        /// <summary>
        /// 入力文字があるときのみバックアップボタンを有効化
        /// </summary>
        private void BackupFileEdit_TextChanged(object sender, System.EventArgs e)
        {
            //入力文字があれば有効
            this.BackupBtn.Enabled = this.BackupFileEdit.Text.Length != 0;
            //不正なパス入力時のメッセージ多重表示防止フラグを初期化
            this._bBackupFilePathError = false;
        }

        /// <summary>
        /// 入力文字があるときのみり復元ボタンを有効化
        /// </summary>
        private void RestoreFileEdit_TextChanged(object sender, System.EventArgs e)
        {
            //入力文字が1以上なら有効
            this.RestoreBtn.Enabled = this.RestoreFileEdit.Text.Length == 0 ? false : true;
            //フォルダに不正な文字入力した時にメッセージが複数回表示されないためのフラグ初期化
            this._bRestoreFilePathError = false;
        }

        /// <summary>
        /// バックアップファイルの参照ボタンのクリックイベント
        /// </summary>
        private void BackupFileSelectBtn_Click(object sender, System.EventArgs e)
        {
            //入力されているパスを初期フォルダにする
            try
            {
                // GetFullPath resolves relative text against the current directory and throws on
                // malformed text. A throw falls back to an empty InitialDirectory instead of
                // stopping the dialog.
                this.BackupFileSelectDialog.InitialDirectory = System.IO.Path.GetFullPath(this.BackupFileEdit.Text);
            }
            catch (System.Exception)
            {
                this.BackupFileSelectDialog.InitialDirectory = "";
            }

            //新規ファイルも指定できるようにする
            this.BackupFileSelectDialog.DefaultExt = "dat";
            // CheckFileExists is off so a backup can target a file that does not exist yet.
            // DefaultExt adds .dat when the user types a name without it.
            this.BackupFileSelectDialog.CheckFileExists = false;
            this.BackupFileSelectDialog.Filter = "RAM DATA files (*.dat)|*.dat";

            if (System.Windows.Forms.DialogResult.OK == this.BackupFileSelectDialog.ShowDialog())
            {
                // The picked name goes into the text box, which raises TextChanged and so enables
                // the backup button.
                this.BackupFileEdit.Text = this.BackupFileSelectDialog.FileName;
            }
        }

        /// <summary>
        /// Picks the restore file the same way as the backup picker, except that DefaultExt and
        /// CheckFileExists are not set here.
        /// </summary>
        private void RestoreFileSelectBtn_Click(object sender, System.EventArgs e)
        {
            //データを参照
            try
            {
                this.RestoreFileSelectDialog.InitialDirectory = System.IO.Path.GetFullPath(this.RestoreFileEdit.Text);
            }
            catch (System.Exception)
            {//IOException・SecurityException・ArgumentException・NotSupportedException・PathTooLongException
                // Any of the listed path exceptions leaves the dialog on its default folder.
                this.RestoreFileSelectDialog.InitialDirectory = "";
            }

            this.RestoreFileSelectDialog.Filter = "RAM DATA files (*.dat)|*.dat";

            if (System.Windows.Forms.DialogResult.OK == this.RestoreFileSelectDialog.ShowDialog())
            {
                // Setting the text raises TextChanged, which enables the restore button and clears
                // the path error flag.
                this.RestoreFileEdit.Text = this.RestoreFileSelectDialog.FileName;
            }
        }

        /// <summary>
        /// バックアップボタンのクリックイベント
        /// </summary>
        private void BackupBtn_Click(object sender, System.EventArgs e)
        {
            //保存先フォルダの取得
            string backupFolder = System.IO.Path.GetDirectoryName(this.BackupFileEdit.Text);
            // When the text has no directory part, GetDirectoryName gives an empty string and the
            // whole text is tested as the folder instead.
            if (backupFolder.Length == 0)
            {
                backupFolder = this.BackupFileEdit.Text;
            }

            //フォルダが存在するかの確認
            if (!checkBackupFilePathExist(backupFolder))
            {
                // Focus goes back to the box so the user can correct the path, and no ECR call is
                // made.
                this.BackupFileEdit.Focus();
                return;
            }

            try
            {
                EcrDataCtrl.EcrError eError;

                //Backup
                this.m_ecrDataCtrl.ecrAllRamUpload(this.BackupFileEdit.Text, out eError);

                //エラー確認（失敗したら作りかけのファイルを削除）
                if (eError.isSuccess() == false)
                {
                    EcrCommunicationErrorProc(eError);
                    // After a reported failure the partly written file is deleted, so no
                    // incomplete backup is left at that path. An I/O or access error from this
                    // delete is caught by the handlers below.
                    System.IO.File.Delete(this.BackupFileEdit.Text);
                    return;
                }
            }
            catch (System.UnauthorizedAccessException)
            {
                // The access-denied and I/O branches only report the error and leave whatever was
                // written on disk.
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (System.IO.IOException)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Only this general branch deletes the file after an exception. The delete sits
                // inside the catch, so an error it raises is not caught here.
                System.IO.File.Delete(this.BackupFileEdit.Text);
            }
        }

        /// <summary>
        /// バックアップ先フォルダの存在確認
        /// </summary>
        private bool checkBackupFilePathExist(string strPath)
        {
            try
            {
                // Only the folder is checked. Whether the file exists does not matter, and an
                // existing file at the path is overwritten without a prompt.
                if (System.IO.Directory.Exists(strPath))
                {
                    return true;
                }

                // A missing folder gives its own message, which is kept apart from the generic
                // application error in the catch.
                System.Windows.Forms.MessageBox.Show(Properties.Resources.ERR_PATH_EXIST, Properties.Resources.MSG_ERROR_DIALOG_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Requires an existing restore file, then sends it to the ECR as a full RAM image. No
        /// confirmation is asked before the ECR's RAM is replaced.
        /// </summary>
        private void RestoreBtn_Click(object sender, System.EventArgs e)
        {
            //フォルダが存在するかの確認&データ参照
            if (!checkRestoreFileExist(this.RestoreFileEdit.Text))
            {
                this.RestoreFileEdit.Focus();
                return;
            }

            try
            {
                EcrDataCtrl.EcrError eError;

                //Restore
                this.m_ecrDataCtrl.ecrAllRamDownload(RestoreFileEdit.Text, out eError);

                //エラー確認
                if (eError.isSuccess() == false)
                {
                    // Communication errors are reported by EcrCommunicationErrorProc, and no local
                    // file is touched on failure.
                    EcrCommunicationErrorProc(eError);
                    return;
                }
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

        }

        /// <summary>
        /// 復元ファイルの存在確認
        /// </summary>
        private bool checkRestoreFileExist(string strFile)
        {
            try
            {
                // File.Exists is false for a directory path, so a folder name is rejected like a
                // missing file.
                if (System.IO.File.Exists(strFile))
                {
                    return true;
                }

                System.Windows.Forms.MessageBox.Show(Properties.Resources.ERR_FILE_EXIST_OR_PATH, Properties.Resources.MSG_ERROR_DIALOG_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// バックアップファイル名の入力チェック
        /// </summary>
        private void BackupFileEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //未入力ならチェックしない
            if (this.BackupFileEdit.Text.Length == 0)
            {
                // An empty box is allowed to lose focus, and its error flag is cleared.
                this._bBackupFilePathError = false;
                return;
            }

            //パスの書式チェック
            if (!checkFilePathString(this.BackupFileEdit.Text))
            {
                //タブ切替時はフォーカスを戻し、それ以外は移動を取り消す
                if (this.ActiveControl.GetType() == typeof(System.Windows.Forms.TabControl))
                {
                    ((System.Windows.Forms.Control)sender).Focus();
                }
                else
                {
                    // Cancelling Validating keeps focus in the box. When the active control is the
                    // tab control, focus is set back on the box instead of cancelling.
                    e.Cancel = true;
                }
                // The flag stays set until the text next changes, because only the TextChanged
                // handler and a valid empty box clear it.
                this._bBackupFilePathError = true;
                return;
            }

            //拡張子がなければ.datを付加
            if (!System.IO.Path.HasExtension(this.BackupFileEdit.Text))
            {
                // HasExtension is false for a name ending in a dot. The dot is removed first so
                // the extension is not doubled: "C:\a\b." becomes "C:\a\b" and then gets L_EXT_DAT
                // added.
                if (this.BackupFileEdit.Text[this.BackupFileEdit.Text.Length - 1] == '.')
                {
                    this.BackupFileEdit.Text = this.BackupFileEdit.Text.Remove(this.BackupFileEdit.Text.Length - 1);
                }
                // Writing Text here raises TextChanged, which re-enables the button and clears the
                // error flag for the finished name.
                this.BackupFileEdit.Text += L_EXT_DAT;
            }
        }

        /// <summary>
        /// 復元ファイル名の入力チェック
        /// </summary>
        private void RestoreFileEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //未入力ならチェックしない
            if (this.RestoreFileEdit.Text.Length == 0)
            {
                // Same rule as the backup box: an empty restore path is not checked.
                this._bRestoreFilePathError = false;
                return;
            }

            //パスの書式チェック
            if (!checkFilePathString(this.RestoreFileEdit.Text))
            {
                //タブ切替時はフォーカスを戻し、それ以外は移動を取り消す
                if (this.ActiveControl.GetType() == typeof(System.Windows.Forms.TabControl))
                {
                    ((System.Windows.Forms.Control)sender).Focus();
                }
                else
                {
                    // Same focus handling as the backup box. The move is cancelled unless the tab
                    // control is active.
                    e.Cancel = true;
                }
                // Marks the restore path as bad until its text changes again.
                this._bRestoreFilePathError = true;
                return;
            }

            //拡張子がなければ.datを付加
            if (!System.IO.Path.HasExtension(this.RestoreFileEdit.Text))
            {
                // The same trailing-dot trimming as the backup box, so "C:\x." becomes "C:\x" with
                // L_EXT_DAT added.
                if (this.RestoreFileEdit.Text[this.RestoreFileEdit.Text.Length - 1] == '.')
                {
                    this.RestoreFileEdit.Text = this.RestoreFileEdit.Text.Remove(this.RestoreFileEdit.Text.Length - 1);
                }
                this.RestoreFileEdit.Text += L_EXT_DAT;
            }
        }

        /// <summary>
        /// ファイルパス文字列の書式チェック
        /// </summary>
        private bool checkFilePathString(string strPath)
        {
            //パスに使用できない文字
            char[] invalidChars = new char[] { '"', '*', '/', ':', '<', '>', '?', '|' };

            //ドライブ部分とそれ以降に分割
            string[] pathParts = strPath.Split(new char[] { System.IO.Path.VolumeSeparatorChar });
            // Two separators in a row, for example "\\" on Windows. It is checked anywhere in the
            // whole path, which also rejects UNC-style paths.
            string doubleSeparator = new string(System.IO.Path.DirectorySeparatorChar, 2);

            // A path needs exactly one volume separator. "C:\dir\a.dat" splits into "C" and
            // "\dir\a.dat". A relative path with no colon gives one part, and a second colon gives
            // three, so both are rejected.
            if (pathParts == null || pathParts.Length != 2)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.ERR_FILE_EXIST_OR_PATH, Properties.Resources.MSG_ERROR_DIALOG_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            // Only the part after the drive is searched. The list includes '/', so forward-slash
            // paths are rejected with the invalid-character message.
            if (pathParts[1].IndexOfAny(invalidChars) >= 0)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.ERR_FILE_INVALID_CHARACTER, Properties.Resources.MSG_ERROR_DIALOG_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            //ドライブ名は英字1文字、区切り文字の連続やファイル名なしは不可
            if (pathParts[0].Length != 1 || !char.IsLetter(pathParts[0], 0) || strPath.Contains(doubleSeparator) || System.IO.Path.GetFileName(strPath).Length <= 0)
            {
                // Example rejections: "AB:\x.dat" fails because the drive is two characters,
                // "1:\x.dat" fails because the drive is not a letter, and "C:\dir\" fails because
                // GetFileName returns an empty name.
                System.Windows.Forms.MessageBox.Show(Properties.Resources.ERR_FILE_EXIST_OR_PATH, Properties.Resources.MSG_ERROR_DIALOG_TITLE, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            // Passing means the text has a one-letter drive, no listed characters, no doubled
            // separators and a file name. Whether the path exists is checked later, by the button
            // handlers.
            return true;
        }

        #endregion
        #endregion

        #region ヘルパーメソッド



        /// <summary>
        /// LogoText情報の展開
        /// </summary>
        private void prepareLogoTextData()
        {
            // The field is cleared first, so a missing or unreadable XML file falls through to
            // building defaults below.
            this.m_file_LOGOTEXT = null;

            //LogoText情報ファイル(XML)をオブジェクトに格納
            if (System.IO.File.Exists(this._ecrSettingData.DataFolder + L_LogoText_FileName))
            {
                EcrDataCtrl.EcrError eError;
                // The XML file is read from the data folder, the same path that saveLogoTextData
                // writes to.
                this.m_file_LOGOTEXT = EcrDataCtrl.EcrDataCtrl.loadXmlFile(this._ecrSettingData.DataFolder + L_LogoText_FileName, out eError);

                // A null result or an error flag are both treated as a load failure. The message
                // names the file, and defaults are built instead.
                if (this.m_file_LOGOTEXT == null || eError.isError())
                {
                    this.m_file_LOGOTEXT = null;
                    System.Windows.Forms.MessageBox.Show(
                        string.Format(Properties.Resources.ERR_XML_LOAD, System.Environment.NewLine, (this._ecrSettingData.DataFolder + L_LogoText_FileName)),
                        System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }

            // Reached when there was no file or it failed to load. The default file is built only
            // in memory and is not saved here.
            if (this.m_file_LOGOTEXT == null)
            {
                try
                {

                    // The format version is the single byte 1, the same as used by the logo-text
                    // send and receive handlers.
                    byte[] formatVersion = new byte[] { 1 };     //Format Version

                    //LogoText情報の新規作成
                    this.m_file_LOGOTEXT = EcrDataCtrl.EcrDataCtrl.createEcrFile(
                            (byte)EcrDataCtrl.Format.ECR_BD_NO.NEW_CUST_MSG_1,
                            1,
                            DEFAULT_LOGOTEXT_RECORD_COUNT,
                            formatVersion);

                    if (this.m_file_LOGOTEXT == null)
                    {
                        // A null result is turned into an exception so it takes the same path as a
                        // create failure.
                        throw new System.ApplicationException("LOGO TEXT: m_file_LOGOTEXT = null, createEcrFile()");
                    }

                    //LogoText情報の初期化  数字をidx+1にする
                    byte idx = 1;
                    // Records are numbered 1, 2, 3 and so on in record order, so the first record
                    // gets logo_number 1.
                    foreach (EcrDataCtrl.Format.IRECORD logoTextData_icd in this.m_file_LOGOTEXT.Block[0].Record)
                    {
                        EcrDataCtrl.Format.FileData.R_LogoText logoTextData = (EcrDataCtrl.Format.FileData.R_LogoText)logoTextData_icd;
                        setInitialLogoTextData(idx, logoTextData);
                        idx++;
                    }
                }
                catch (System.Exception excp)
                {
                    // Every failure, including the one thrown above, is rethrown with a "LOGO TEXT
                    // :" prefix and no message is shown, so the caller must handle it.
                    throw new System.ApplicationException("LOGO TEXT :" + excp.Message);
                }

            }
        }

        /// <summary>
        /// LogoText情報の初期化
        /// </summary>
        private void setInitialLogoTextData(byte index, EcrDataCtrl.Format.FileData.R_LogoText logoTextData)
        {
            //LogoText情報
            logoTextData.logo_number.Value = new byte[] { index };
            // New records start with empty text, so a fresh file shows as blank lines.
            logoTextData.text.text.Value = "";
        }

        /// <summary>
        /// ECRから受信したLogoText情報を画面に表示
        /// </summary>
        private void setLogoTextTabData()
        {
            // The box is rebuilt from the held file. m_file_LOGOTEXT must not be null here. Each
            // assignment to Text below raises LogoTextBox_TextChanged.
            this.LogoTextBox.Text = "";

            //ECRから受信したLogoText情報を画面に表示
            for (int idx = 0; idx < this.m_file_LOGOTEXT.Block[0].Record.Length; idx++)
            {
                // Each record's text is read through a StringReader so only its first line is
                // taken. Any text after an embedded line break in a record is not shown.
                System.IO.StringReader addString = new System.IO.StringReader(((EcrDataCtrl.Format.FileData.R_LogoText)this.m_file_LOGOTEXT.Block[0].Record[idx]).text.text.Value);

                // ReadLine returns null for an empty record text, and += appends nothing for null,
                // so an empty record shows as a blank line.
                string line = addString.ReadLine();
                this.LogoTextBox.Text += line;

                // Line breaks go only between records, so N records give N-1 line breaks and no
                // trailing empty line.
                if (idx != (this.m_file_LOGOTEXT.Block[0].Record.Length - 1))
                {
                    //行と行の間に改行文字を挿入
                    this.LogoTextBox.Text += System.Environment.NewLine;
                }

            }
        }

        /// <summary>
        /// 取得したLogoText情報をXMLデータに上書き保存
        /// </summary>
        private void saveLogoTextData()
        {
            // With no file held, nothing is saved and no error is raised.
            if (this.m_file_LOGOTEXT != null)
            {
                // The file is written to the same data-folder path that prepareLogoTextData loads
                // from.
                EcrDataCtrl.EcrError eError = EcrDataCtrl.EcrDataCtrl.saveXmlFile(this.m_file_LOGOTEXT, this._ecrSettingData.DataFolder + L_LogoText_FileName);

                // Only none_error counts as success here; any other source throws, which callers
                // report as a save failure.
                if (EcrDataCtrl.EcrError.ErrorSource.none_error != eError.errSource)
                {
                    throw new System.ApplicationException(eError.errStringForDeveloper);
                }
            }
        }



        /// <summary>
        /// ＬｏｇｏＴｅｘｔの控え情報更新。
        /// </summary>
        private void LogoTextUpdateCurrentData()
        {
            // With no held file there is nothing to update, and the text box edits are not kept.
            if (this.m_file_LOGOTEXT == null)
            {
                return;
            }

            // The box text is read line by line, and each line goes to one record in record order.
            System.IO.StringReader updateString = new System.IO.StringReader(this.LogoTextBox.Text);

            foreach (EcrDataCtrl.Format.IRECORD logoTextData_icd in this.m_file_LOGOTEXT.Block[0].Record)
            {
                //タブＬｏｇｏＴｅｘｔの変更点を控え領域に反映
                EcrDataCtrl.Format.FileData.R_LogoText logoTextData = (EcrDataCtrl.Format.FileData.R_LogoText)logoTextData_icd;

                // Lines beyond the record count are ignored, and records beyond the line count get
                // empty text. Example: three records and the text "A", "B" give "A", "B" and "".
                string line = updateString.ReadLine();
                if (line == null)
                {
                    line = "";
                }
                logoTextData.text.text.Value = line;
            }
        }


        /// <summary>
        /// ＬｏｇｏＴｅｘｔの送信ボタンのクリックイベント
        /// </summary>
        private void LogoTextSendBtn_Click(object sender, System.EventArgs e)
        {
            //現在控えにある設定内容を更新
            LogoTextUpdateCurrentData();

            //更新された控えで送信情報の作成
            try
            {
                // A fresh file with DEFAULT_LOGOTEXT_RECORD_COUNT records is built for sending,
                // instead of sending the held file itself.
                EcrDataCtrl.Format.FILE sendLogoTextFile = null;
                byte[] formatVersion = new byte[] { 1 };     //Format Version
                // The copy loop indexes m_file_LOGOTEXT by this new file's record count, so the
                // held file must have at least that many records. Any exception ends in the
                // generic error below.
                sendLogoTextFile = EcrDataCtrl.EcrDataCtrl.createEcrFile(
                        (byte)EcrDataCtrl.Format.ECR_BD_NO.NEW_CUST_MSG_1,
                        1,
                        DEFAULT_LOGOTEXT_RECORD_COUNT,
                        formatVersion);

                //画面に表示してある内容のみを送信データにコピー
                for (int i = 0; i < sendLogoTextFile.Block[0].Record.Length; i++)
                {
                    ((EcrDataCtrl.Format.FileData.R_LogoText)sendLogoTextFile.Block[0].Record[i]).logo_number.Value = ((EcrDataCtrl.Format.FileData.R_LogoText)this.m_file_LOGOTEXT.Block[0].Record[i]).logo_number.Value;
                    ((EcrDataCtrl.Format.FileData.R_LogoText)sendLogoTextFile.Block[0].Record[i]).text.text.Value = ((EcrDataCtrl.Format.FileData.R_LogoText)this.m_file_LOGOTEXT.Block[0].Record[i]).text.text.Value;
                }

                EcrDataCtrl.EcrError eError;
                //Logo Text情報をECRにダウンロード
                this.m_ecrDataCtrl.ecrFileDownload(sendLogoTextFile, Env.GetTempFolder(), out eError);    //定標情報を送信

                //コミュニケーションエラーの処理
                if (eError.isSuccess() == false)
                {
                    // Communication errors are left to EcrCommunicationErrorProc, and the held
                    // file keeps the text just taken from the box.
                    EcrCommunicationErrorProc(eError);
                    return;
                }

            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // A failure here leaves nothing sent, although LogoTextUpdateCurrentData has
                // already written the box text into the held file.
                return;
            }

        }

        /// <summary>
        /// ＬｏｇｏＴｅｘｔの受信ボタンのクリックイベント
        /// </summary>
        private void LogoTextReceiveBtn_Click(object sender, System.EventArgs e)
        {
            // Stays null unless the upload returns a file, and the null check below relies on
            // that.
            EcrDataCtrl.Format.FILE LogoTextReceiveFile = null;

            try
            {
                EcrDataCtrl.EcrError eError;
                //Logo Text情報をECRから取得
                byte[] formatVersion = new byte[] { 1 };     //Format Version
                // Requests the NEW_CUST_MSG_1 board using the same format version byte as the
                // create calls.
                LogoTextReceiveFile = this.m_ecrDataCtrl.ecrFileUpload(
                        (byte)EcrDataCtrl.Format.ECR_BD_NO.NEW_CUST_MSG_1,
                        formatVersion,
                        Env.GetTempFolder(),
                        out eError);

                //コミュニケーションエラーの処理
                if (eError.isSuccess() == false)
                {
                    EcrCommunicationErrorProc(eError);
                    return;
                }

            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            // A null file without a reported error is still treated as a failure, so the held file
            // is kept.
            if (LogoTextReceiveFile == null)
            {
                System.Windows.Forms.MessageBox.Show(string.Format(Properties.Resources.ERR_APPLICATION, 99), System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //正常受信ならデータをオブジェクトに展開
            this.m_file_LOGOTEXT = LogoTextReceiveFile;     //LogoText情報展開

            //受信したファイルを上書き保存
            try
            {
                // Unlike the department receive, an empty record set is kept as it is. The save
                // also happens before the redraw, so a save failure returns with the new data in
                // memory but the old text still on screen.
                saveLogoTextData();
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.ERR_SAVE_FILE, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            //画面 再表示
            setLogoTextTabData();           //ECRから受信したLogoText情報を画面に表示
        }

        /// <summary>
        /// TextBoxの入力イベント
        /// </summary>
        private void LogoTextBox_TextChanged(object sender, System.EventArgs e)
        {

            // rstText collects the trimmed text, and it is written back only if a limit was
            // exceeded.
            string rstText = "";

            // The caret position is saved because replacing Text moves the caret.
            int firstCaretPosition = LogoTextBox.SelectionStart;

            bool checkError = false;


            // CRLF is reduced to "\n" so that each break counts once. "A\r\nB\r\n" splits into
            // "A", "B" and "", which is three lines because of the trailing break.
            string tmpText = this.LogoTextBox.Text.Replace(System.Environment.NewLine, "\n");

            //行数を調べる。
            int lineCount = tmpText.Split('\n').Length;
            // Lines past MaxLine are dropped when the text is rebuilt, and a beep tells the user.
            if (lineCount > LogoTextBox.MaxLine)
            {
                lineCount = LogoTextBox.MaxLine;
                System.Media.SystemSounds.Beep.Play();
                checkError = true;
            }

            //行数×列数チェック
            System.IO.StringReader checkString = new System.IO.StringReader(this.LogoTextBox.Text);

            // The text is rebuilt from at most lineCount lines, and the same limits are applied to
            // each line.
            for (int idx = 0; idx < lineCount; idx++)
            {
                //Textの１行取出し。
                try
                {
                    string line = checkString.ReadLine();
                    if (line == null)
                    {
                        break;
                    }

                    // The line length is counted in text elements, while the cut below keeps the
                    // first MaxColumn UTF-16 characters.
                    System.Globalization.StringInfo lineinfo = new System.Globalization.StringInfo(line);

                    if (lineinfo.LengthInTextElements > LogoTextBox.MaxColumn)
                    {
                        // Characters past MaxColumn are cut off, and the user hears a beep.
                        line = line.Substring(0, LogoTextBox.MaxColumn);
                        System.Media.SystemSounds.Beep.Play();
                        checkError = true;
                    }

                    // Lines within both limits are copied unchanged.
                    rstText += line;

                    // Line breaks go only between lines, so a trailing empty line past the limit
                    // is not carried over.
                    if (idx != (lineCount - 1))
                    {
                        //行と行の間に改行文字を挿入
                        rstText += System.Environment.NewLine;
                    }
                }
                catch (System.Exception)
                { }
            }

            //変更があったら書き戻す。
            if (checkError)
            {
                //元と違う値なら、再セット。
                this.LogoTextBox.Text = rstText;
                // Writing rstText raises this handler again. The rebuilt text is within both
                // limits, so that second pass finds no error and does not write again. The caret
                // goes back to its saved index.
                LogoTextBox.SelectionStart = firstCaretPosition;
            }

            // The reader is disposed here, at the end of the handler.
            checkString.Dispose();
        }
        #endregion


        #region PLU

        /// <summary>
        ///  PLUEANファイルを展開、又は、初期化する。
        /// </summary>
        private void preparePluEanData()
        {
            // Both fields are cleared first, so a missing file leaves its field null.
            m_file_PLUEAN = null;
            m_file_PLUEANTmp = null;

            //  PLUEANファイル(XML)をオブジェクトに格納
            if (System.IO.File.Exists(this._ecrSettingData.DataFolder + L_PluEan_FileName))
            {
                EcrDataCtrl.EcrError eError;
                // The main PLU file is read with the PLU_EAN_17 board number. A load error clears
                // the field and shows a message that names the file.
                this.m_file_PLUEAN = EcrDataCtrl.EcrDataCtrl.loadXmlFile2(
                    (byte)EcrDataCtrl.Format.ECR_BD_NO.PLU_EAN_17,
                    this._ecrSettingData.DataFolder + L_PluEan_FileName,
                    out eError);

                if (this.m_file_PLUEAN == null || eError.isError())
                {
                    this.m_file_PLUEAN = null;
                    //ECRから受信したXMLファイルの内容に誤りがあった場合のエラー
                    System.Windows.Forms.MessageBox.Show(
                        string.Format(Properties.Resources.ERR_XML_LOAD, System.Environment.NewLine, (this._ecrSettingData.DataFolder + L_PluEan_FileName)),
                        System.Windows.Forms.Application.ProductName,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    // A file that loads with no records is held as null, the same rule used for
                    // the department file.
                    if (this.m_file_PLUEAN.Block[0].Record.GetLength(0) == 0)
                    {
                        this.m_file_PLUEAN = null;
                    }
                }
            }


            // 下書きのXMLファイルを読み込む。

            if (System.IO.File.Exists(this._ecrSettingData.DataFolder + L_PluEantmp_FileName))
            {
                EcrDataCtrl.EcrError eError;
                // The draft file is loaded the same way but into m_file_PLUEANTmp, on its own, so
                // a bad draft does not affect the main data.
                this.m_file_PLUEANTmp = EcrDataCtrl.EcrDataCtrl.loadXmlFile2(
                    (byte)EcrDataCtrl.Format.ECR_BD_NO.PLU_EAN_17,
                    this._ecrSettingData.DataFolder + L_PluEantmp_FileName,
                    out eError);

                if (this.m_file_PLUEANTmp == null || eError.isError())
                {
                    this.m_file_PLUEANTmp = null;
                    System.Windows.Forms.MessageBox.Show(
                    string.Format(Properties.Resources.ERR_XML_LOAD, System.Environment.NewLine, (this._ecrSettingData.DataFolder + L_PluEantmp_FileName)),
                    System.Windows.Forms.Application.ProductName,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    // An empty draft is also held as null.
                    if (this.m_file_PLUEANTmp.Block[0].Record.GetLength(0) == 0)
                    {
                        this.m_file_PLUEANTmp = null;
                    }
                }
            }
        }

        #region 入力　PLUコード


        /// <summary>
        ///  PLUコードが99999以下かを判定する。
        /// </summary>
        private bool checkPluCode(System.UInt64 plu_code)
        {
            // The bound is inclusive: 99999 passes and 100000 fails.
            if (plu_code <= 99999)
            {
                return true;
            }
            else
            {
                return false;
            }

        }



        /// <summary>
        /// 新規　PLUコード設定した際の、
        /// 初期値を代入する。（ECRに設定しているもの）
        /// </summary>
        private void setInitialPluEanData(System.UInt64 plu_code, EcrDataCtrl.Format.FileData.R_PluEan_2 plueanData)
        {
            plueanData.plu_code.Value = plu_code;
            // The code is zero-padded to 16 digits and its first two digits are dropped. Example:
            // 123 becomes "0000000000000123", then "00000000000123", giving the name
            // "P.00000000000123".
            plueanData.text.name.Value = "P." + plu_code.ToString("D16").Substring(2);
            // All three prices start at zero, and the tax, printer and age flags below all start
            // as No.
            plueanData.price.price1.Value = 0;
            plueanData.price.price2.Value = 0;
            plueanData.price.price3.Value = 0;
            plueanData.preset.program_tax.sign.Value = EcrDataCtrl.Format.FileDataEnum.Sign.NoJudgement;
            plueanData.preset.program_tax.taxable1.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            plueanData.preset.program_tax.taxable2.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            plueanData.preset.program_tax.taxable3.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            plueanData.preset.program_tax.taxable4.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            plueanData.preset.program_tax.taxable5.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            plueanData.preset.program_tax.taxable6.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            plueanData.preset.print_station.kp1.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            plueanData.preset.print_station.kp2.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            // New PLUs are linked to department 1 by default.
            plueanData.preset.dept_no.Value = 1;
            plueanData.preset.program.amount_entry_type.Value = EcrDataCtrl.Format.FileDataEnum.AmountEntryType.KeyInOnly;
            plueanData.preset.program.age_verification.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            // Codes up to 99999 default to auto delete by Z1 as PgmY, and larger codes to No.
            // Example: 12345 gets PgmY, and 4901234567894 gets No.
            if (checkPluCode(plu_code))
            {
                plueanData.preset.program.auto_delete_by_z1.Value = EcrDataCtrl.Format.FileDataEnum.AnswerYn.PgmY;
            }
            else
            {
                plueanData.preset.program.auto_delete_by_z1.Value = EcrDataCtrl.Format.FileDataEnum.AnswerYn.No;
            }
            plueanData.preset.link_set_type.value = EcrDataCtrl.Format.FileDataEnum.PluType.Normal;
            // A normal PLU type starts with link table 1, while commission, base quantity and
            // condiment table all start at 0.
            plueanData.preset.link_set_table_no.Value = 1;
            plueanData.preset.commission_no.Value = 0;
            plueanData.preset.base_qty.Value = 0;
            plueanData.preset.condiment_table_no.Value = 0;     //Condiment Link Table No
            plueanData.preset.condiment_prg.condiment_type.Value = EcrDataCtrl.Format.FileDataEnum.Answer.No;
            plueanData.preset.condiment_prg.condiment_entry.Value = EcrDataCtrl.Format.FileDataEnum.CondimentEntry.CondimentAfterCodeSetting; //Condiment Entry Type
            plueanData.preset.scale.scale.Value = EcrDataCtrl.Format.FileDataEnum.ScaleKbn.Normal;
            // The group number is always set to 1 for a new PLU.
            plueanData.preset.group_no.Value = 1;               //部門グループ１固定。

        }

        #endregion
        #endregion
    }
}
