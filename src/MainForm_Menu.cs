using System;
using System.IO;
using System.Windows.Forms;
using CustomControl.Windows.Forms;
using EcrDataCtrl;
using EcrDataCtrl.Format;
using Conn = EcrDataCtrl.Communication;

namespace PC_Link
{
    public partial class MainForm : Form
    {
        #region ErrorCheck

        /// <summary>
        /// Returns true if any of the ten range-checked edit boxes has bOutOfRange set, or, while
        /// _exitFlag is false, if any of the four logo, backup or restore path error flags is set.
        /// Every menu command and drop-down uses this as its gate, so a single true here blocks the
        /// whole menu.
        /// </summary>
        public bool IsInputError()
        {
            // The numeric range flags are checked whatever _exitFlag holds, so an out-of-range
            // value always makes the method return true.
            if ((DeptPriceEdit.bOutOfRange) ||
                 (DeptGroupNoEdit.bOutOfRange) ||
                 (DeptHaloColumnEdit.bOutOfRange) ||
                 (PluEanPrice1Edit.bOutOfRange) ||
                 (PluEanPrice2Edit.bOutOfRange) ||
                 (PluEanPrice3Edit.bOutOfRange) ||
                 (PluEanDeptNoEdit.bOutOfRange) ||
                 (TaxRateEdit.bOutOfRange) ||
                 (TaxLowerLimitEdit.bOutOfRange) ||
                 (VatIdEdit.bOutOfRange ))
            {
                return true;
            }
           // Path errors count only while _exitFlag is false. Once it is set, only the numeric
           // ranges can block a caller.
           if (!_exitFlag)
           {
              if ( _bLogoHeaderFilePathError      ||
                   _bLogoFooterFilePathError      ||
                   _bBackupFilePathError          ||
                   _bRestoreFilePathError         )
              {
                  return true;
              }
           }
           return false;
        }

 #endregion

        #region Event method
        
        //----------------------------------------------------------------/
        // 説明　/ TABが切り替わった時のイベント
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void OperationSelectTabCtrl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // updateTabData gets the index of the tab being left, before the field is overwritten
            // on the next line. If these two steps were swapped, it would get the new tab's index
            // instead.
            updateTabData(_nCurrentTabPageIndex);

            // カレントタブ変数を更新.
            _nCurrentTabPageIndex = OperationSelectTabCtrl.SelectedIndex;

            // The record menu is enabled only on the DEPT and PLU/EAN tabs. Those two tabs are the
            // only ones it acts on.
            if ((TAB_DEPT == _nCurrentTabPageIndex) ||(TAB_PLUEAN == _nCurrentTabPageIndex))
            {
                menuTop_Record.Enabled = true;
            }
            else
            {
                menuTop_Record.Enabled = false;
            }
        }

        /// <summary>
        /// Runs each time the File drop-down opens. It sanitizes the edit boxes and refreshes the
        /// header logo before the error check, so the flags it reads match the current text.
        /// </summary>
        private void menuTop_File_DropDownOpening(object sender, EventArgs e)
        {
            inputSanitize();
            updateLogoImage1();
            if (IsInputError())
            {
                // On an input error every File item is greyed out, so Open, Export/Import, Setting
                // and Exit can't be chosen until the field is corrected.
                foreach (ToolStripItem menu in menuTop_File.DropDownItems)
                {
                    menu.Enabled = false;
                }
                setFocusToErrorCtrl();

                return;
            }
            else
            {
                // Items are re-enabled on every error-free opening, which undoes the disabling
                // from an earlier opening that hit an error.
                foreach (ToolStripItem menu in menuTop_File.DropDownItems)
                {
                    menu.Enabled = true;
                }
            }

        }

        //----------------------------------------------------------------/
        // 説明　/ Openメニュー選択時のイベント
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menu_Open_Click(object sender, EventArgs e)
        {
          // Lets the user choose a data folder. It then either loads the folder's XML data into
          // the tabs or writes the current data into that folder, and finally saves the settings.
          if(IsInputError()) return;

          // The current data folder is preselected only when one is set. With an empty setting the
          // dialog keeps its own starting path.
          if ( 0 != _ecrSettingData.DataFolder.Length )
          {
              DataFolderSelectDialog.SelectedPath = _ecrSettingData.DataFolder;
          }

          if (DataFolderSelectDialog.ShowDialog() == DialogResult.OK)
          {
              // Picking the folder already in use returns at once: nothing is loaded or saved, and
              // the settings are not written.
              if ( _ecrSettingData.DataFolder == DataFolderSelectDialog.SelectedPath )
              {
                  return;
              }
              //Add User Folder
              try
              {
                  // Creating and deleting a dummy file tests whether the folder can be written to.
                  // Any exception shows an error and returns before the folder setting is changed.
                  File.Create(DataFolderSelectDialog.SelectedPath + @"\PC-TOOL.dmy").Close();
                  File.Delete(DataFolderSelectDialog.SelectedPath + @"\PC-TOOL.dmy");
              }
              catch
              {
                  MessageBox.Show(Properties.Resources.ERR_ADD_USER_FOLDER,
                                      Properties.Resources.MSG_ERROR_DIALOG_TITLE,
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error);
                  return;
              }

              //フォルダ内にxmlファイルが存在するかチェック
              string[] filesname = System.IO.Directory.GetFiles(DataFolderSelectDialog.SelectedPath, "*.xml");
              DialogResult dialogResult = DialogResult.No;
              if (filesname.Length != 0)
              {
                  dialogResult = MessageBox.Show( Properties.Resources.MSG_FOLDER_DATA_LOAD,
                                                  Application.ProductName,
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);
              }

              // The folder setting is changed before either the load or the save branch runs.
              _ecrSettingData.DataFolder = DataFolderSelectDialog.SelectedPath;
              if (dialogResult == DialogResult.Yes)
              {
                  try
                  {
                      prepareAllData();
                      setAllTabData();
                  }
                  catch (Exception)
                  {
                      // If loading throws, an error is shown with the fixed code 99 and the method
                      // returns before _ecrSettingData.Save. The new folder is then held in memory
                      // but not written out here.
                      MessageBox.Show( string.Format(Properties.Resources.ERR_APPLICATION, 99),
                          Application.ProductName,
                          MessageBoxButtons.OK,
                          MessageBoxIcon.Error);
                      return;
                  }
              }
              else
              {
                  _ecrSettingData.DataFolder = DataFolderSelectDialog.SelectedPath;
                  // Answering No, or having no .xml files, pulls the edits from the tabs through
                  // updateTabData and then calls saveAllTabData(true). The folder receives the
                  // data being edited rather than its own files.
                  updateTabData();
                  saveAllTabData(true);
              }
              // The settings are saved only after the load or save branch finishes without
              // returning early.
              _ecrSettingData.Save();
          }
        }
     
        //----------------------------------------------------------------/
        // 説明　/ Export/Importメニュー選択時のイベント
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menu_ExportImport_Click( object sender, EventArgs e )
        {
          // Opens the SD card dialog and then either imports the DEPT, PLU/EAN, logo text and tax
          // data from the chosen path or exports the in-memory data to it.
          if(IsInputError())return;

          // The tab edits and the current logo data are written into the in-memory data first, so
          // an export sends what is on screen.
          updateTabData();
          LogoUpdateCurrentData();

          SDCardIOForm sdCardIODialog = new SDCardIOForm( m_ecrDataCtrl );
          // The last SD drive used is preselected when one is stored.
          if ( !string.IsNullOrEmpty(_ecrSettingData.Data.SdDrive) )
          {
            sdCardIODialog.setDefaultDrive( _ecrSettingData.Data.SdDrive );
          }
          DialogResult dlgResult = sdCardIODialog.ShowDialog();

          if( DialogResult.OK == dlgResult )
          {
            // An import needs DialogResult.OK plus the IMPORT action. The Cancel branch further
            // down only handles NEW_FOLDER.
            if( sdCardIODialog.getButtonAction() == SDCardIOForm.IMPORT )
            {
              string selectpath = sdCardIODialog.getSelectPath();
              // The drive is kept in the in-memory settings only; this handler does not save the
              // settings.
              _ecrSettingData.Data.SdDrive = sdCardIODialog.getSelectDrive(); 
              // 入力を不可にして待機カーソルに.
              this.Enabled     = false;
              // The form is disabled and a wait cursor shown during the transfer. Both the failure
              // return and the normal return below restore them.
              Cursor.Current = Cursors.WaitCursor;

              // IMPORTの処理.
              FILE    import_file_DEPT    = null;
              FILE    import_file_PLUEAN  = null;
              FILE    import_file_LOGOTXT = null;
              TABLE   import_table_TAX    = null;
              bool    bResult_DEPT;
              bool    bResult_PLUEAN;
              bool    bResult_LOGOTXT;
              bool    bResult_TAXTB;

              // All four imports are tried one after another, each independent of the others'
              // results. Each import fills its ref argument.
              bResult_DEPT    = m_ecrDataCtrl.importSdCardDeptdt( selectpath, ref import_file_DEPT    );
              bResult_PLUEAN  = m_ecrDataCtrl.importSdCardPludt(  selectpath, ref import_file_PLUEAN  );
              bResult_LOGOTXT = m_ecrDataCtrl.importSdCardLogodt( selectpath, ref import_file_LOGOTXT );
              bResult_TAXTB   = m_ecrDataCtrl.importSdCardTaxTb(  selectpath, ref import_table_TAX    );

              // The import error appears only when all four imports fail. If even one succeeds,
              // processing goes on, and each area whose result is still null is skipped and keeps
              // its current data.
              if(!(bResult_DEPT||bResult_PLUEAN||bResult_LOGOTXT||bResult_TAXTB))
              {
                  MessageBox.Show(Properties.Resources.ERR_SD_IMPORT, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                  this.Enabled = true;
                  Cursor.Current = Cursors.Default;      // 元のカーソルに戻す.
                  return;
              }

              if (null != import_file_DEPT)
              {
                  // A DEPT file whose first block has a record array of length 0 clears
                  // m_file_DEPT to null rather than storing an empty file. The DEPT tab is
                  // refreshed in both cases.
                  if (0 == import_file_DEPT.Block[0].Record.GetLength(0))
                  {
                      m_file_DEPT = null;
                  }
                  else
                  {
                      m_file_DEPT = import_file_DEPT;
                  }

                  setDeptTabData();
              }

              if (null != import_file_PLUEAN)
              {
                  // The PLU/EAN import follows the same rule: an empty first block clears
                  // m_file_PLUEAN to null.
                  if (0 == import_file_PLUEAN.Block[0].Record.GetLength(0))
                  {
                      m_file_PLUEAN = null;
                  }
                  else
                  {
                      m_file_PLUEAN = import_file_PLUEAN;
                      // A non-empty imported PLU/EAN file is given the PluPrice setting as its
                      // PriceType.
                      m_file_PLUEAN.PriceType = _ecrSettingData.Data.PluPrice;
                  }
                  setPluEanTabData();
              }

              if( null != import_file_LOGOTXT )
              {
                  // The logo text is taken as imported, with no check for empty records.
                  m_file_LOGOTEXT = import_file_LOGOTXT;
                  setLogoTextTabData();
              }

              if( null != import_table_TAX )
              {
                  // The imported tax table is kept only if checkTaxData accepts it. If not,
                  // m_table_TAX is cleared to null rather than keeping the previous table.
                  if( checkTaxData( import_table_TAX ) )
                  {
                      m_table_TAX = import_table_TAX;
                  }
                  else
                  {
                      m_table_TAX = null;
                  }
                  setTaxTabData();
              }

              this.Enabled = true;
              Cursor.Current = Cursors.Default;      // 元のカーソルに戻す.
              return;
            }
            else if( sdCardIODialog.getButtonAction() == SDCardIOForm.EXPORT )
            {
              string selectpath = sdCardIODialog.getSelectPath();
              _ecrSettingData.Data.SdDrive = sdCardIODialog.getSelectDrive();
              // 入力を不可にして待機カーソルに.
              this.Enabled     = false;
              Cursor.Current = Cursors.WaitCursor;

              // EXPORTの処理.
              // DEPTのExport.
              bool result = true;

              if( result && ( null != m_file_DEPT ) )
              {
                result = m_ecrDataCtrl.exportSdCardDeptdt( m_file_DEPT, selectpath );
              }

              // PLUEANのExport.
              if( result && ( null != m_file_PLUEAN ) )
              {
                result = m_ecrDataCtrl.exportSdCardPludt( m_file_PLUEAN, selectpath );
              }

              // ロゴの文字列のExport.
              if( result && ( null != m_file_LOGOTEXT ) )
              {
                result = m_ecrDataCtrl.exportSdCardLogodt( m_file_LOGOTEXT, selectpath );
              }

              // ロゴのビットデータのExport.
                if (result && (null != m_table_LOGO1) && _headerLogoEnable)
                {
                    result = m_ecrDataCtrl.exportSdCardTmLog1Tb(m_table_LOGO1, selectpath);
                }

                if (result && (null != m_table_LOGO2) && _footerLogoEnable)
              {
                    result = m_ecrDataCtrl.exportSdCardTmLog2Tb(m_table_LOGO2, selectpath);
              }

              // 消費税の倍率と転嫁性のExport.
              if( result && ( null != m_table_TAX ) )
              {
                result = m_ecrDataCtrl.exportSdCardTaxTb( m_table_TAX, selectpath );
              }

              // A single error message covers any failed step. Exports that ran before the failing
              // step are not undone here.
              if (!result)
              {
                MessageBox.Show(Properties.Resources.ERR_SD_EXPORT, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Enabled = true;
                Cursor.Current = Cursors.Default;      // 元のカーソルに戻す.
              }

              this.Enabled = true;
              Cursor.Current = Cursors.Default;      // 元のカーソルに戻す.
              return;
            }
          }
          else
          {
            // Even when the dialog does not return OK, the NEW_FOLDER action still records the
            // drive selected in the dialog.
            if( sdCardIODialog.getButtonAction() == SDCardIOForm.NEW_FOLDER )
            {
              // 選択したドライブ名を取得.
              _ecrSettingData.Data.SdDrive = sdCardIODialog.getSelectDrive();
            }
          }
        }

        //----------------------------------------------------------------/
        // 説明　/ Settingメニュー選択時のイベント
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menu_Setting_Click(object sender, EventArgs e)
        {
            // Opens the settings dialog. On OK it handles a data folder change in the same
            // load-or-save way as Open, adopts and saves the edited settings, and rebuilds the
            // communication setup from them.
            if (IsInputError()) return;

            // Tab edits are flushed to the data before the dialog so that a folder change can save
            // them.
            updateTabData();

            // SettingForm gets _ecrSettingData by ref. The edited values come back in
            // form._editSettingData, and nothing here applies them unless the dialog returns OK.
            SettingForm form = new SettingForm(ref this._ecrSettingData);

            if (form.ShowDialog() == DialogResult.OK)
            {
                bool bFolderChanged = false;
                // Comparing the stored folder with the edited one decides whether the load-or-save
                // prompt runs at all.
                if (_ecrSettingData.DataFolder != form._editSettingData.DataFolder)
                {
                    bFolderChanged = true;
                }

                if (bFolderChanged)
                {
                    _ecrSettingData.DataFolder = form._editSettingData.Data.DataFolder;

                    //フォルダ内にxmlファイルが存在するかチェック
                    string[] filesname = System.IO.Directory.GetFiles(form._editSettingData.Data.DataFolder, "*.xml");
                    DialogResult dialogResult = DialogResult.No;
                    if (filesname.Length != 0)
                    {
                        dialogResult = MessageBox.Show( Properties.Resources.MSG_FOLDER_DATA_LOAD,
                                                        Application.ProductName,
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Question);
                    }
                    if (dialogResult == DialogResult.Yes)
                    {
                        try
                        {
                            prepareAllData();
                            setAllTabData();
                        }
                        catch (Exception)
                        {
                            MessageBox.Show( string.Format(Properties.Resources.ERR_APPLICATION, 99),
                                             Application.ProductName,
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Error);
                            // If loading fails, the method returns before the edited settings
                            // replace _ecrSettingData, before they are saved, and before
                            // communication is set up again.
                            return;
                        }
                    }
                    else
                    {
                        saveAllTabData(true);
                    }
                }
                    
                // The whole settings object is replaced by the dialog's edited copy and then
                // saved.
                _ecrSettingData = form._editSettingData;
                _ecrSettingData.Save();

                // 通信関係の設定を変えたらEcrDataCtrlを初期化.
                Conn.CommunicationRs232 com = new EcrDataCtrl.Communication.CommunicationRs232();

                com.portNo = _ecrSettingData.Data.ComPort;
                // Enum.Parse looks up the stored value's ToString text as a member name of
                // Baudrate. Text that matches no member makes Enum.Parse throw an
                // ArgumentException.
                com.baudrate =
                  (Conn.CommunicationRs232.Baudrate) Enum.Parse( typeof ( Conn.CommunicationRs232.Baudrate )
                                                                 , _ecrSettingData.Data.BaudRate.ToString () );
                // Duplex is converted the same way, so the stored DuplexControl text must name a
                // Duplex member.
                com.duplex =
                  (Conn.CommunicationRs232.Duplex) Enum.Parse( typeof ( Conn.CommunicationRs232.Duplex )
                                                               , _ecrSettingData.Data.DuplexControl.ToString () );
                com.terminalNo = _ecrSettingData.Data.TerminalNo;

                //set cancel disp type
                com.cancelFormType = EcrDataCtrl.Communication.CommunicationSetting.CancelFormType.NORMAL;
                // The communication setup is applied before the price type and password are passed
                // to m_ecrDataCtrl.
                m_ecrDataCtrl.initCommunicationSetting(com);

                // PC-LINK特有の判定処理等で使用するため価格種別をクラスのフィールド値として保持する.
                m_ecrDataCtrl.setPRICE(_ecrSettingData.Data.PluPrice);

                // 通信時のパスワードをそれぞれのクラスの情報に反映させる.
                m_ecrDataCtrl.setPassword(_ecrSettingData.Data.Password);

                // DEPT単品部門自由登録の登録方式(表示桁数または部門レジスタ未設定金額上限)の反映.
                setDeptScale();

                // PLU単品の部門番号、アイテムの価格1, 2, 3、
                // EANの部門番号、部門1の価格、部門2の価格、部門3の価格、部門4の価格のマスキング設定.
                setPluEanDisp();
            }
        }

        //----------------------------------------------------------------/
        // 説明　/ Exitメニュー選択時のイベント
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menu_Exit_Click(object sender, EventArgs e)
        {
            // An out-of-range field also blocks exiting through the menu, because Close is reached
            // only when IsInputError returns false.
            if (IsInputError())return;


            Close();

        }

        //----------------------------------------------------------------/
        // 説明　/ Receiveメニュー選択時のイベント
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menu_Receive_Click(object sender, EventArgs e)
        {
            if (IsInputError()) return;

            // Receive routes by the current tab. The LOGO tab and any unknown index do nothing,
            // and on the backup/restore tab Receive starts a backup.
            switch ( _nCurrentTabPageIndex )
            {
            case TAB_DEPT: // DEPT.

                DeptReceiveBtn_Click(sender , e);         
                break;

            case TAB_PLUEAN: // PLU/EAN.

                PluEanReceiveBtn_Click(sender, e);
                break;

            case TAB_LOGO: //LOGO.

                break;

            case TAB_LOGO_TEXT: // LOGOTEXT.

                LogoTextReceiveBtn_Click(sender, e);
                break;

            case TAB_TAX: // TAX.

                TaxReceiveBtn_Click(sender, e);
                break;

            case TAB_VAT_ID: // VAT ID.

                VatIdReceiveBtn_Click(sender, e);
                break;


            // On this tab the Exec drop-down relabels Receive as Backup, which matches this call.
            case TAB_ALL_RAM: // BACKUP/RESTORE.

                BackupBtn_Click(sender, e);
                break;

            default:

                break;
            }
        }

        //----------------------------------------------------------------/
        // 説明　/ Select and Sendメニュー選択時のイベント
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menu_SelectAndSend_Click(object sender, EventArgs e)
        {
            if (IsInputError()) return;

            // For DEPT and PLU/EAN, this commits the record being edited and opens a
            // SendSelectForm on the shared file. On the other tabs it calls that tab's Send button
            // handler, and on the backup/restore tab it starts a restore. An index matching no
            // case does nothing.
            switch ( _nCurrentTabPageIndex )
            {
            case TAB_DEPT: // DEPT.

                // The selected DEPT record's edits are written into m_file_DEPT before the send
                // form reads that file by ref.
                DeptUpdateCurrentData(_nCurrentDeptListIndex);
                SendSelectForm deptSelectSendForm = new SendSelectForm(ref this.m_ecrDataCtrl);
                deptSelectSendForm.Text = "Select and Send DEPT";
                // 表示中のDEPT編集画面のデータを渡す.
                deptSelectSendForm.SetDeptData(ref this.m_file_DEPT, ref _ecrSettingData);
                deptSelectSendForm.ShowDialog();

                break;

            case TAB_PLUEAN: // PLU/EAN.

                // The PLU/EAN record being edited is committed the same way before its file is
                // handed over.
                PluEanUpdateCurrentData(_nCurrentPluEanListIndex);
                SendSelectForm pluSelectSendForm = new SendSelectForm(ref this.m_ecrDataCtrl);
                pluSelectSendForm.Text = "Select and Send PLU/EAN";
                pluSelectSendForm.SetPluData(ref this.m_file_PLUEAN,ref _ecrSettingData);
                pluSelectSendForm.ShowDialog();

                break;

            case TAB_LOGO: //LOGO.

                LogoSendBtn_Click(sender, e);
                break;


            case TAB_LOGO_TEXT: // LOGOTEXT.

                LogoTextSendBtn_Click(sender, e);
                break;

            case TAB_TAX: // TAX.

                TaxSendBtn_Click(sender, e);
                break;

            case TAB_VAT_ID: // VAT ID.

                VatIdSendBtn_Click(sender, e);
                break;


            case TAB_ALL_RAM: // BACKUP/RESTORE.

                RestoreBtn_Click(sender, e);
                break;
            }
        }

        //----------------------------------------------------------------/
        // 説明　/ ユーザーのアクションに合わせて
        // メニュー状態の更新を行う。
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menuTop_Exec_DropDownOpening(object sender, EventArgs e)
        {
            // Sets the Exec items for the current tab each time the drop-down opens, after
            // sanitizing the fields and refreshing the header logo.
            inputSanitize();
            updateLogoImage1();

            if (IsInputError())
            {
                foreach (ToolStripMenuItem menu in menuTop_Exec.DropDownItems)
                {
                    menu.Enabled = false;
                }

                setFocusToErrorCtrl();

                return;
            }
            else
            {
                // Every item is made enabled and visible again, because an earlier opening on the
                // LOGO tab may have hidden Receive.
                foreach (ToolStripMenuItem menu in menuTop_Exec.DropDownItems)
                {
                    menu.Enabled = true;
                    menu.Visible = true;
                }
            }

            switch (_nCurrentTabPageIndex)
            {
                case TAB_DEPT: // DEPT.
                    menu_Receive.Enabled = true;
                    menu_Receive.Text = "Receive(&R)";
                    // Select and Send requires at least one DEPT record in the list.
                    menu_SelectAndSend.Enabled = (0 == DeptList.Items.Count) ? false : true;
                    menu_SelectAndSend.Text = "Select and Send(&S)...";
                    break;

                case TAB_PLUEAN: // PLU/EAN.
                    menu_Receive.Enabled = true;
                    menu_Receive.Text = "Receive(&R)";
                    menu_SelectAndSend.Enabled = (0 == PluEanList.Items.Count) ? false : true;
                    menu_SelectAndSend.Text = "Select and Send(&S)...";
                    break;

                case TAB_LOGO: // LOGO.
                    // Receive is hidden on the LOGO tab, and menu_Receive_Click ignores that tab
                    // as well.
                    menu_Receive.Visible = false;
                    menu_Receive.Text = "";
                    // Send is enabled if either logo path box is non-empty. For example, an empty
                    // header path with a footer path of "a.bmp" first gives false, then the second
                    // check gives true.
                    menu_SelectAndSend.Enabled = (0 == LogoImageFile1Edit.Text.Length) ? false : true;
                    if( !menu_SelectAndSend.Enabled )
                    {
                      menu_SelectAndSend.Enabled = (0 == LogoImageFile2Edit.Text.Length) ? false : true;
                    }
                    menu_SelectAndSend.Text = "Send(&S)";
                    break;
                case TAB_LOGO_TEXT: // LOGOTEXT.
                    menu_Receive.Enabled = true;
                    menu_Receive.Text = "Receive(&R)";
                    menu_SelectAndSend.Enabled = true;
                    menu_SelectAndSend.Text = "Send(&S)";
                    break;

                case TAB_TAX: // TAX.
                    menu_Receive.Enabled = true;
                    menu_Receive.Text = "Receive(&R)";
                    menu_SelectAndSend.Enabled = true;
                    menu_SelectAndSend.Text = "Send(&S)";
                    break;

                case TAB_VAT_ID: // Vat ID.
                    menu_Receive.Enabled = true;
                    menu_Receive.Text = "Receive(&R)";
                    menu_SelectAndSend.Enabled = true;
                    menu_SelectAndSend.Text = "Send(&S)";
                    break;

                case TAB_ALL_RAM: // BACKUP/RESTORE.
                    // Receive becomes Backup and Select and Send becomes Restore, each enabled
                    // only when its file path box holds text.
                    menu_Receive.Enabled = (0 == BackupFileEdit.Text.Length) ? false : true;
                    menu_Receive.Text = "Backup(&B)";
                    menu_SelectAndSend.Enabled = (0 == RestoreFileEdit.Text.Length) ? false : true;
                    menu_SelectAndSend.Text = "Restore(&R)";
                    break;
            }
        }

        //----------------------------------------------------------------/
        // 説明　/ ユーザーのアクションに合わせて
        //         メニュー状態の更新を行う。
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menuTop_Record_DropDownOpening(object sender, EventArgs e)
        {
            // Unlike the File and Exec drop-downs, this one doesn't refresh the header logo before
            // the check.
            inputSanitize();
            if (IsInputError())
            {
                foreach (ToolStripMenuItem menu in menuTop_Record.DropDownItems)
                {
                    menu.Enabled = false;
                }
                setFocusToErrorCtrl();

                return;
            }
            else
            {
                foreach (ToolStripMenuItem menu in menuTop_Record.DropDownItems)
                {
                    menu.Enabled = true;
                }
            }
            // Delete Record needs at least one selected row in the current list. On other tabs
            // every item stays enabled, though the tab-change handler already disables the Record
            // menu away from DEPT and PLU/EAN.
            switch (_nCurrentTabPageIndex)
            {
                case TAB_DEPT: // DEPT.
                    menu_DeleteRecord.Enabled = (0 == DeptList.SelectedIndices.Count) ? false : true;
                    break;
                case TAB_PLUEAN: // PLU/EAN.
                    menu_DeleteRecord.Enabled = (0 == PluEanList.SelectedIndices.Count) ? false : true;
                    break;
            }
        }
        
        //----------------------------------------------------------------/
        // 説明　/ New menu が選択された時の処理です。
        //         DEPT,PLU,EANの編集画面アクティブ時に動作します。
        //         新規レコードを作成する処理が呼び出されます。
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menu_NewRecord_Click(object sender, EventArgs e)
        {
            // New Record goes to the context-menu handler of the current list. Tabs other than
            // DEPT and PLU/EAN are ignored.
            if (IsInputError()) return;

            switch (_nCurrentTabPageIndex)
            {
                case TAB_DEPT:
                    // DEPT.
                    ctxmenu_DeptNewRecord_Click(sender, e);
                    break;
                case TAB_PLUEAN:
                    // PLU ,EAN.
                    ctxmenu_PluEanNewRecord_Click(sender, e);
                    break;
                default:

                    break;
            }
        }

        //----------------------------------------------------------------/
        // 説明　/ Delete Record menu が選択された時の処理です。
        //         DEPT,PLU,EANの編集画面アクティブ時に動作します。
        //         レコードを削除する処理が呼び出されます。
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menu_DeleteRecord_Click(object sender, EventArgs e)
        {
            // Delete Record routes the same way without calling IsInputError first.
            switch (_nCurrentTabPageIndex)
            {
                case TAB_DEPT:
                    // DEPT.
                    ctxmenu_DeptDeleteRecord_Click(sender, e);
                    break;
                case TAB_PLUEAN:
                    // PLU/EAN.
                    ctxmenu_PluEanDeleteRecord_Click(sender, e);
                    break;
                default:

                    break;
            }
        }

        //----------------------------------------------------------------/
        // 説明　/ メニューの「バージョン情報」を選択したときのイベント
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //       / e      : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        private void menuTop_About_Click(object sender, EventArgs e)
        {
            AboutForm form = new AboutForm();

            form.ShowDialog();
        }

        //----------------------------------------------------------------/
        // 説明　/ 通信中のエラー処理を行う
        //----------------------------------------------------------------/
        // 引数　/ error  : エラー内容
        //----------------------------------------------------------------/
        // 戻り値/ なし
        //----------------------------------------------------------------/
        public static void EcrCommunicationErrorProc(EcrError error)
        {
            // Being static, this can report a communication result without a form instance. A
            // cancelled transfer returns silently.
            if (error.isCommunicationCancel()) return;
            if (error.isError())
            {
                // Errors from the ECR source use the communication message and all other sources
                // use the application message. Both are formatted with errCode.
                if (error.errSource == EcrError.ErrorSource.ECR)
                {
                    MessageBox.Show(
                            String.Format(Properties.Resources.ERR_COMMUNICATION, error.errCode),
                            Application.ProductName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(
                            String.Format(Properties.Resources.ERR_APPLICATION, error.errCode),
                            Application.ProductName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                }
            }
        }

        //----------------------------------------------------------------/
        // 説明　/ ウィンドウのポジションを変更されたら、設定データに反映.
        //----------------------------------------------------------------/
        // 引数　/ sender : 呼び出し元オブジェクト
        //         e : イベント
        //----------------------------------------------------------------/
        // 戻り値/ なし.
        //----------------------------------------------------------------/
        private void MainForm_Move(object sender, EventArgs e)
        {
            // Stores the window bounds in the settings whenever the form moves. Updates are
            // skipped while _bInitialPos is set and whenever the form is minimized or maximized,
            // so only normal-state bounds are kept.
            if (_bInitialPos)
            {
                return;
            }
            if (WindowState != FormWindowState.Normal)
            {
                return;
            }
            // Right and Bottom are the Left and Top edges plus the width and height. For example,
            // Left 100 with a width of 800 stores Right as 900.
            _ecrSettingData.Data.Left = this.Left;
            _ecrSettingData.Data.Top = this.Top;
            _ecrSettingData.Data.Right = this.Right;
            _ecrSettingData.Data.Bottom = this.Bottom;
        }

        /// <summary>
        /// Resizing stores the same four bounds under the same conditions as moving.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            if (_bInitialPos)
            {
                return;
            }
            if (WindowState != FormWindowState.Normal)
            {
                return;
            }
            _ecrSettingData.Data.Left = this.Left;
            _ecrSettingData.Data.Top = this.Top;
            _ecrSettingData.Data.Right = this.Right;
            _ecrSettingData.Data.Bottom = this.Bottom;
        }

        #endregion

        #region Methods

        /// <summary>
        /// テキストボックスのサニタイズを行います.
        /// </summary>
        public void inputSanitize()
        {
            // All ten edit boxes that IsInputError checks are sanitized, and the drop-down
            // handlers call this just before that check.
            DeptPriceEdit.Sanitize();
            DeptGroupNoEdit.Sanitize();
            DeptHaloColumnEdit.Sanitize();
            PluEanPrice1Edit.Sanitize();
            PluEanPrice2Edit.Sanitize();
            PluEanPrice3Edit.Sanitize();
            PluEanDeptNoEdit.Sanitize();
            TaxRateEdit.Sanitize();
            TaxLowerLimitEdit.Sanitize();
            VatIdEdit.Sanitize();
        }

        /// <summary>
        /// エラー発生時にフォーカスを移動させます.
        /// </summary>
        public void setFocusToErrorCtrl()
        {
            // Checks the fields in the same order as IsInputError, focuses only the first
            // out-of-range one, and shows that field's own error title and message.
            string title = "";
            string message = "";

            // DEITP_PRICE/INPUT_LIMIT
            if (DeptPriceEdit.bOutOfRange)
            {
                DeptPriceEdit.Focus();
                title = DeptPriceEdit.errorTitle;
                message = DeptPriceEdit.errorMessage;
            }
            else if( DeptGroupNoEdit.bOutOfRange )
            {
                DeptGroupNoEdit.Focus();
                title = DeptGroupNoEdit.errorTitle;
                message = DeptGroupNoEdit.errorMessage;
            }
            else if (DeptHaloColumnEdit.bOutOfRange)
            {
                DeptHaloColumnEdit.Focus();
                title = DeptHaloColumnEdit.errorTitle;
                message = DeptHaloColumnEdit.errorMessage;
            }
            else if ( PluEanPrice1Edit.bOutOfRange )
            {
                PluEanPrice1Edit.Focus();
                title = PluEanPrice1Edit.errorTitle;
                message = PluEanPrice1Edit.errorMessage;
            }
            else if ( PluEanPrice2Edit.bOutOfRange )
            {
                PluEanPrice2Edit.Focus();
                title = PluEanPrice2Edit.errorTitle;
                message = PluEanPrice2Edit.errorMessage;
            }
            else if ( PluEanPrice3Edit.bOutOfRange )
            {
                PluEanPrice3Edit.Focus();
                title = PluEanPrice3Edit.errorTitle;
                message = PluEanPrice3Edit.errorMessage;
            }
            else if ( PluEanDeptNoEdit.bOutOfRange )
            {
                PluEanDeptNoEdit.Focus();
                title = PluEanDeptNoEdit.errorTitle;
                message = PluEanDeptNoEdit.errorMessage;
            }
            else if ( TaxRateEdit.bOutOfRange )
            {
                TaxRateEdit.Focus();
                title = TaxRateEdit.errorTitle;
                message = TaxRateEdit.errorMessage;
            }
            else if (TaxLowerLimitEdit.bOutOfRange)
            {
                TaxLowerLimitEdit.Focus();
                title = TaxLowerLimitEdit.errorTitle;
                message = TaxLowerLimitEdit.errorMessage;
            }
            else
            if (VatIdEdit.bOutOfRange)
            {
                VatIdEdit.Focus();
                title = VatIdEdit.errorTitle;
                message = VatIdEdit.errorMessage;
            }
            else
            {
                // With no numeric field out of range, the method returns without a message,
                // including when only a path error flag is set.
                return;// OK
            }
            MessageBox.Show(message, title);
        }

        /// <summary>
        /// 通信中はセッション終了のメッセージを処理せずに破棄する
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            // While a PC-Link communication job runs, the two session-ending messages are dropped
            // before the base handler sees them. All other messages, and these two when no job
            // runs, go on to base.WndProc.
            if (m_ecrDataCtrl.communicationJobExecuteForPCLink)
            {
                if ((msg.Msg == 0x0011) || (msg.Msg == 0x0016))
                {//WM_QUERYENDSESSION=0x0011   WM_ENDSESSION=0x0016
                    return;
                }
            }
            base.WndProc(ref msg);
        }
        #endregion
    }
}
