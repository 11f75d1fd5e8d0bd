/*
 * Copies the transfer data for initial master registration from the database to a drive the user
 * picks, which may be a local drive or a drive letter mapped to an online depot. ExecuteModal
 * connects to the depot, refreshes the drive list, stores the run data and shows the dialog. The
 * ShowData handler then fetches the data set by CntTrans, writes its archive into a new temporary
 * folder, extracts it, and fills the labels and the drive choice. Both buttons lead to
 * CopyMasterData, which checks the target and, for the confirm button, asks before overwriting.
 * ExecuteCopyMasterData does the copy and, on success, writes the drive letter and check flag back
 * through the web service. The temporary folder in _tempMasterDataPath is shared by these handlers
 * and is deleted when the form closes, after the depot is disconnected.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SELROTEC.ACSystem.ACCommon.Windows.Forms;
using SELROTEC.ACLibrary.Text;
using SELROTEC.ACLibrary.Windows.Forms;
using SELROTEC.ACLibrary.Util;
using SELROTEC.ACSystem.Fxn.Util;
using SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService;
namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// 初度マスター登録用伝送データ複写画面
    /// </summary>
    public partial class SelectMasterDataDialog : BaseDialog
    {
        /// <summary>
        /// タイトル文字列(初度マスター登録から呼ばれた場合)
        /// </summary>
        private const string TITLE_PATTERN1 = "作成済みの伝送データの複写";

        /// <summary>
        /// タイトル文字列(設定メニュー初度マスター登録から呼ばれた場合)
        /// </summary>
        private const string TITLE_PATTERN2 = "作成した伝送データの複写";

        /// <summary>
        /// ラベルの表示文字列(初度マスター登録から呼ばれた場合)
        /// </summary>
        private const string MESSAGE_PATTERN1 = "作成済みの伝送データを複写します。";

        /// <summary>
        /// ラベルの表示文字列(設定管理メニュー初度マスター登録から呼ばれた場合)
        /// </summary>
        private const string MESSAGE_PATTERN2 = "作成した伝送データを複写します。";

        /// <summary>
        /// 確認メッセージ文字列(複写時デポ上にデータがない場合)
        /// </summary>
        private const string MESSAGE_PATTERN3 = "指定された装置のディスクには、上書きされるデータはありません。\r\n" +
                                                 "初度マスター登録用伝送データの複写処理を開始しますか？";

        /// <summary>
        /// エラーメッセージ文字列(書き込み後ファイルチェックでエラーが発生した場合)
        /// </summary>
        private const string MESSAGE_PATTERN4 = "書き込み後ファイルチェックでエラーが発生し、\r\n" +
                                                 "データが正しく複写されませんでした。";

        /// <summary>
        /// 一時出力ファイル名
        /// </summary>
        private const string TEMP_TRANSFILENAME = "TRANSDATA.ZIP";

        /// <summary>
        /// 伝送データ作成時に呼び出された時の実行時情報
        /// </summary>
        private SelectMasterDataExecuteData _executeData;

        /// <summary>
        /// 伝送データデータセット
        /// </summary>
        private SelectTransferDataDataSet _dataSet;

        /// <summary>
        /// 制御クラスの参照
        /// </summary>
        private SelectMasterDataControl _dataControl;

        /// <summary>
        /// 一時出力フォルダ
        /// </summary>
        private string _tempMasterDataPath;

        /// <summary>
        /// 初度マスター登録用伝送データ複写画面
        /// </summary>
        public SelectMasterDataDialog()
        {
            // Builds the controls and hooks up this class's Load, Shown, ShowData, FormClosing and
            // KeyDown handlers.
            InitializeComponent();
        }

        /// <summary>
        /// 初度マスター登録用伝送データ複写画面
        /// </summary>
        /// <param name="ownerControl">ダイアログのオーナーコントロール</param>
        /// <param name="seqMenu">メニューシーケンス番号</param>
        /// <param name="nmMenu">メニュー名</param>
        public SelectMasterDataDialog(object ownerControl, int? seqMenu, string nmMenu) :
            base(ownerControl, seqMenu, nmMenu)
        {
            // Same setup as the parameterless constructor, after the base dialog has received the
            // owner, menu sequence number and menu name.
            InitializeComponent();
        }

        /// <summary>
        /// 画面生成
        /// </summary>
        /// <param name="executeData">現在実行中の送信データ作成画面での情報</param>
        /// <returns>ダイアログの戻り値</returns>
        public DialogResult ExecuteModal(SelectMasterDataExecuteData executeData)
        {
            // An exception from connecting, refreshing drives or the modal run is logged and
            // rethrown. For a first registration (IsRecreate false), the master data record for
            // CntTrans is deleted first so that a failed run does not leave it behind.
            try
            {
                // A depot connection problem only produces an error message here, so the dialog
                // still opens afterwards.
                DoConnectDepot();

                driveComboBox.RefreshDriveItems();

                // Must be set before ShowDialog, because the Load handler reads IsRecreate from it
                // to pick the title and message, and ShowData reads CntTrans from it.
                _executeData = executeData;
                // Stays disabled until the Shown handler enables it, so copying cannot start
                // before the form is displayed.
                buttonStartMaking.Enabled = false;
                ShowDialog(OwnerWindow);
                // This is the result set by the handlers below. It is OK only after the copy
                // succeeded and the database update went through; every other way out is Cancel.
                return DialogResult;
            }
            catch (Exception ex)
            {
                if (!executeData.IsRecreate)
                {
                    var masterDataControl = new MasterDataControl(SeqMenu);
                    masterDataControl.DeleteMasterDataRecordFromDB(executeData.CntTrans);
                }

                // The log line is the exception message followed by "_MasterData(" and the short
                // date, the same format used for copy results.
                LogUtility.WriteToLog(ClientApplicationInfo.LogFolderPath, string.Format("{0}_MasterData({1})", ex.Message, DateTime.Now.ToShortDateString()));
                throw;
            }
        }

        /// <summary>
        /// オンラインデポ接続
        /// </summary>
        private void DoConnectDepot()
        {
            // After the connect attempt there are three outcomes. If the depot is not in use, or
            // it is connected, the method returns silently. Only a depot that is in use but not
            // connected shows the error text and code reported by OnlineDepotUtility.
            OnlineDepotUtility.ConnectOnlineDepot();
            if (!OnlineDepotUtility.IsUseOnlineDepot())
            {
                return;
            }

            if (OnlineDepotUtility.IsConnectingOnlineDepot())
            {
                return;
            }

            CustomMessageBox.ShowError(this, OnlineDepotUtility.GetErrorMessage(), ACMessageDialogButtons.Ok, ACMessageDialogButtons.Ok, OnlineDepotUtility.GetErrorCode());
        }

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender">イベントの発行元</param>
        /// <param name="e">イベントの引数</param>
        private void SelectMasterDataDialog_Load(object sender, EventArgs e)
        {
            // Button captions come from the shared resources rather than the designer, which
            // leaves these buttons without text.
            buttonConfirmData.Text = CommonResourceManager.ButtonConfirmData;
            buttonStartMaking.Text = CommonResourceManager.ButtonStartMaking;
            buttonCancel.Text = CommonResourceManager.ButtonCancel;

            // IsRecreate true selects the PATTERN1 title and message; false selects PATTERN2.
            if (_executeData.IsRecreate)
            {
                labelMessage1.Text = MESSAGE_PATTERN1;
                Text = TITLE_PATTERN1;
            }
            else
            {
                labelMessage1.Text = MESSAGE_PATTERN2;
                Text = TITLE_PATTERN2;
            }
        }

        /// <summary>
        /// ドライブ文字列を生成する
        /// </summary>
        /// <param name="driveLetter">ドライブレター</param>
        /// <returns>ドライブ文字列</returns>
        private string CreateDriveLetter(char driveLetter)
        {
            // For example, 'E' gives "E:\", the root form that SSDrive.IsExist and the drive
            // checks in CopyMasterData receive.
            return string.Format(@"{0}:\", driveLetter);
        }
        /// <summary>
        /// データの表示を行います
        /// </summary>
        /// <param name="sender">EventHandlerのsender引数</param>
        /// <param name="e">EventHandlerのe引数</param>
        private void SelectMasterDataDialog_ShowData(object sender, EventArgs e)
        {
            //DBから複写対象の伝送データを取得する
            using (var webService = new SelectTransferDataWebServiceExtension())
            {
                // Reads the data set for the transfer count CntTrans. The using block disposes the
                // client as soon as the call returns.
                _dataSet = webService.GetSelectTransferData(_executeData.CntTrans);
            }

            // A fresh GUID-named folder under the Fxn temp folder keeps each dialog's extracted
            // files apart. FormClosing deletes it.
            _tempMasterDataPath = Path.Combine(CommonUtility.GetFxnTempFolder(), Guid.NewGuid().ToString());
            //伝送データを解凍する
            ExtractMasterData();

            // Runs after extraction and only reads the data set to set the controls.
            DisplayData();
        }

        /// <summary>
        /// 画面セットアップ
        /// </summary>
        private void DisplayData()
        {

            // Each table is read at row 0, so the data set must hold at least one row in
            // H_M_TRANSDATA, F_M_AO and H_C_TRANS.
            SelectTransferDataDataSet.H_M_TRANSDATARow transferData = _dataSet.H_M_TRANSDATA[0];
            // Shows the two codes joined by a slash; for example, CD_AO "12" and CD_CPNY "345"
            // appear as "12/345".
            labelCode.Text = string.Format("{0}/{1}", transferData.CD_AO, transferData.CD_CPNY);
            // Start 0 and length 32 are passed to SSStringUtils.SubString to shorten the names for
            // the fixed-width labels; the office name also has trailing spaces trimmed first.
            labelNMCPNY.Text = SSStringUtils.SubString(transferData.NM_CPNY, 0, 32);
            labelAOName.Text = SSStringUtils.SubString(_dataSet.F_M_AO[0].NM_AO.TrimEnd(), 0, 32);
            labelDataCategory.Text = "初度マスター登録データ";

            // With an empty drive list nothing is selected here, yet CopyMasterData still reads
            // SelectedDrive.
            if (driveComboBox.Items.Count > 0)
            {
                //コンボボックスのドライブレターがない時は、取得して設定する
                if (string.IsNullOrEmpty(_dataSet.H_C_TRANS[0].DRIVELETTER))
                {
                    driveComboBox.SelectedIndex = 0;
                }
                else
                {
                    // Only the first character of the stored value is used. For example, "E"
                    // becomes "E:\" and is selected only if that drive exists now; otherwise the
                    // first list entry is taken.
                    var driveLetter = CreateDriveLetter(_dataSet.H_C_TRANS[0].DRIVELETTER[0]);
                    if (SSDrive.IsExist(driveLetter))
                    {
                        driveComboBox.SelectedDrive = _dataSet.H_C_TRANS[0].DRIVELETTER[0];
                    }
                    else
                    {
                        driveComboBox.SelectedIndex = 0;
                    }
                }
            }

            // A stored 1 checks the box, and any other value leaves it unchecked.
            // SetSelectMasterData writes the state back as 1 or 0.
            checkBoxIsFileCheck.Checked = _dataSet.H_C_TRANS[0].IS_CHECKFILE == 1;
        }

        /// <summary>
        /// 表示時のイベント
        /// </summary>
        /// <param name="sender">EventHandlerのsender引数</param>
        /// <param name="e">EventHandlerのe引数</param>
        private void SelectMasterDataDialog_Shown(object sender, EventArgs e)
        {
            // Re-enables the button that ExecuteModal disabled and gives it the focus.
            buttonStartMaking.Enabled = true;
            buttonStartMaking.Focus();
        }

        /// <summary>
        /// 複写開始
        /// </summary>
        /// <param name="sender">EventHandlerのsender引数</param>
        /// <param name="e">EventHandlerのe引数</param>
        private void buttonStartMaking_Click(object sender, EventArgs e)
        {
            // The start button copies at once, with no existence check or overwrite question.
            CopyMasterData(false);
        }

        /// <summary>
        /// データ確認
        /// </summary>
        /// <param name="sender">EventHandlerのsender引数</param>
        /// <param name="e">EventHandlerのe引数</param>
        private void buttonConfirmData_Click(object sender, EventArgs e)
        {
            // The confirm button first looks for existing data on the target and asks before
            // copying.
            CopyMasterData(true);
        }

        /// <summary>
        /// 初度マスター登録用伝送データを複写する
        /// </summary>
        /// <param name="isConfirmData">データ確認ボタンから呼び出されたかどうか</param>
        private void CopyMasterData(bool isConfirmData)
        {
            try
            {
                // Controls stay disabled while the checks and the copy run. The failure and
                // decline paths below re-enable them and refocus the start button.
                SetControlEnabled(false);

                //ドライブレターの文字列の取得
                string driveLetter = CreateDriveLetter(driveComboBox.SelectedDrive);

                // The readiness and write checks apply only to local drives; a drive letter mapped
                // to the depot skips both.
                if (!DepotDriveMapUtility.IsDepotDrive(driveComboBox.SelectedDrive))
                {
                    //装置の存在チェック
                    if (!SelectMasterDataControl.IsReadyDrive(this, driveLetter))
                    {
                        SetControlEnabled(true);
                        buttonStartMaking.Focus();
                        return;
                    }

                    //装置の書き込み可能かどうかをチェック
                    if (!SelectMasterDataControl.IsWriteOkDrive(this, driveLetter))
                    {
                        SetControlEnabled(true);
                        buttonStartMaking.Focus();
                        return;
                    }
                }

                // A new control object is built for each attempt from the data folder name and the
                // two codes of row 0. ExecuteCopyMasterData and the existence check both use it.
                _dataControl = new SelectMasterDataControl(this,
                                                           _dataSet.H_I_TRANS[0].NM_MSTTRANSDATAFOLDER,
                                                           _dataSet.H_M_TRANSDATA[0].CD_AO,
                                                           _dataSet.H_M_TRANSDATA[0].CD_CPNY);

                //データ確認以外から呼び出された場合は、確認を省略して複写する
                if (!isConfirmData)
                {
                    // The copy writes to the chosen drive, and the method returns without running
                    // the confirmation steps below.
                    ExecuteCopyMasterData(driveLetter);
                    return;
                }

                // The data folder path on the chosen drive. For a depot drive, this is replaced
                // below by the path of the downloaded copy.
                var masterDataDirectoryPath = _dataControl.GetMasterDataDirectoryPath(driveLetter);

                // Empty means no download folder was made; the finally block deletes the folder
                // only when this is non-empty.
                string tmpDir = string.Empty;
                try
                {
                    //デポを指定されたかどうかを判定する
                    if (DepotDriveMapUtility.IsDepotDrive(driveComboBox.SelectedDrive))
                    {
                        // Buffer handed to the depot calls; its text is shown when a call returns
                        // false.
                        int errorMessageLength = 1028;
                        var errorMessage = new StringBuilder(errorMessageLength);
                        var errorCode = 0;

                        tmpDir = Path.Combine(CommonUtility.GetFxnTempFolder(), Guid.NewGuid().ToString());
                        // Creates the local folder that receives the depot files, so the existence
                        // check can read them from local disk.
                        Directory.CreateDirectory(tmpDir);
                        var downloadedMasterDataDirectoryPath = _dataControl.GetMasterDataDirectoryPath(tmpDir + @"\");
                        
                        // デポ上の伝送データのパスを取得する
                        // With an empty prefix the method yields the data folder path relative to
                        // the depot root; the loop below uses it as a filter prefix.
                        var depotPath = _dataControl.GetMasterDataDirectoryPath(string.Empty);

                        var fileList = new System.Collections.ArrayList();

                        // Fills fileList with the depot's file names. On failure the error is
                        // shown and the method returns, and the finally block removes tmpDir.
                        if (!OnlineDepotUtility.GetFileList(fileList, ref errorCode, errorMessage))
                        {
                            CustomMessageBox.ShowError(this, errorMessage.ToString(), ACMessageDialogButtons.Ok, ACMessageDialogButtons.Ok, OnlineDepotUtility.GetErrorCode(errorCode));
                            SetControlEnabled(true);
                            buttonStartMaking.Focus();
                            return;
                        }
                        
                        // デポ上の指定されたパス以下の伝送データと思われるファイルを検索して、テンポラリに保存する
                        foreach (var f in fileList)
                        {
                            var fileName = f as string;

                            // Entries that do not begin with the data folder prefix are skipped;
                            // the comparison ignores case.
                            if (fileName != null && !fileName.StartsWith(depotPath,StringComparison.CurrentCultureIgnoreCase))
                            {
                                continue;
                            }

                            // デポ上のファイルをテンポラリフォルダに取り出す
                            if (!OnlineDepotUtility.GetFile(Path.Combine(tmpDir, fileName),
                                                            fileName,
                                                            ref errorCode, errorMessage))
                            {
                                // One failed download aborts the whole check; files already saved
                                // under tmpDir are removed by the finally block.
                                CustomMessageBox.ShowError(this, errorMessage.ToString(), ACMessageDialogButtons.Ok, ACMessageDialogButtons.Ok, OnlineDepotUtility.GetErrorCode(errorCode));
                                SetControlEnabled(true);
                                buttonStartMaking.Focus();
                                return;
                            }
                        }
                        // From here on the existence check reads the downloaded copy under tmpDir.
                        // downloadedMasterDataDirectoryPath was built with the same method from
                        // tmpDir plus a backslash, so the local layout mirrors the depot path.
                        masterDataDirectoryPath = downloadedMasterDataDirectoryPath;
                    }

                    //既に存在していた場合
                    if (_dataControl.IsExistTransferDataFile(Path.Combine(masterDataDirectoryPath, _dataSet.H_I_TRANS[0].NM_MSTDATAFILE)))
                    {
                        // Builds DriveMasterData from the existing file and passes it to
                        // ConfirmMasterDataDialog; the copy runs only if that dialog returns OK.
                        var driveMasterData = new DriveMasterData(Path.Combine(masterDataDirectoryPath, _dataSet.H_I_TRANS[0].NM_MSTDATAFILE));
                        using (var dialog = new ConfirmMasterDataDialog(this, SeqMenu, NMMenu))
                        {
                            if (dialog.ExecuteModal(driveMasterData) == DialogResult.OK)
                            {
                                ExecuteCopyMasterData(driveLetter);
                            }
                            else
                            {
                                SetControlEnabled(true);
                                buttonStartMaking.Focus();
                            }
                        }
                    }
                    else
                    {
                        //上書きしていいか再度確認
                        if (CustomMessageBox.ShowConfirmation(this,
                            MESSAGE_PATTERN3,
                             ACMessageDialogButtons.OkCancel,
                             ACMessageDialogButtons.Cancel) == ACMessageDialogResult.Ok)
                        {
                            // Cancel is the default button of this question, so OK must be chosen
                            // explicitly for the copy to run.
                            ExecuteCopyMasterData(driveLetter);
                        }
                        else
                        {
                            SetControlEnabled(true);
                            buttonStartMaking.Focus();
                        }
                    }
                }
                finally
                {
                    // デポ上のテンポラリを削除する
                    if (!string.IsNullOrEmpty(tmpDir))
                    {
                        // Runs on every exit from the inner try, including the early returns after
                        // depot errors, and deletes the download folder with its contents.
                        var deleteFolder = new DirectoryInfo(tmpDir);
                        if (deleteFolder.Exists)
                        {
                            deleteFolder.Delete(true);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any exception in the checks or the copy shows the fixed Error0931 message
                // instead of the exception text, which goes to the log.
                ErrorInfo errorInfo = CommonResourceManager.Error0931;
                CustomMessageBox.ShowError(this, errorInfo.Message, ACMessageDialogButtons.Ok, ACMessageDialogButtons.Ok, errorInfo.Code);

                //モードが初度登録しているのだったら、取り消し
                if (!_executeData.IsRecreate)
                {
                    // As in ExecuteModal, a first registration removes its master data record for
                    // CntTrans.
                    var masterDataControl = new MasterDataControl(SeqMenu);
                    masterDataControl.DeleteMasterDataRecordFromDB(_executeData.CntTrans);
                }

                LogUtility.WriteToLog(ClientApplicationInfo.LogFolderPath, string.Format("{0}_MasterData({1})", ex.Message, DateTime.Now.ToShortDateString()));

                // Setting DialogResult on the modal form closes it, so after an error the dialog
                // ends with Cancel and the controls are not re-enabled.
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// コントロールの有効／無効を切り替え
        /// </summary>
        /// <param name="isEnabled">有効かどうか</param>
        private void SetControlEnabled(bool isEnabled)
        {
            // Toggles the three buttons and the drive list; the file-check box is not among them
            // and stays usable.
            buttonConfirmData.Enabled = isEnabled;
            buttonStartMaking.Enabled = isEnabled;
            buttonCancel.Enabled = isEnabled;
            driveComboBox.Enabled = isEnabled;
        }

        /// <summary>
        /// 取消ボタンのイベント
        /// </summary>
        /// <param name="sender">EventHandlerのsender引数</param>
        /// <param name="e">EventHandlerのe引数</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog with Cancel; the designer also sets Cancel as this button's
            // DialogResult.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 伝送データを、テンポラリに解凍し、空データを削除する
        /// </summary>
        private void ExtractMasterData()
        {
            // Creates the GUID folder named in ShowData, which must be set before this call.
            Directory.CreateDirectory(_tempMasterDataPath);

            // The BLOB is written as TRANSDATA.ZIP and then extracted into the same folder.
            byte[] transferData = _dataSet.H_M_TRANSDATA[0].BLOB_SAVETRANS;
            using (var fs = new FileStream(Path.Combine(_tempMasterDataPath, TEMP_TRANSFILENAME), FileMode.Create, FileAccess.Write))
            {
                fs.Write(transferData, 0, transferData.Length);
            }

            CommonUtility.ZipDecompress(Path.Combine(_tempMasterDataPath, TEMP_TRANSFILENAME), _tempMasterDataPath);

            //テンポラリにある空データを削除する
            var fileInfo = new FileInfo(Path.Combine(_tempMasterDataPath, TEMP_TRANSFILENAME));
            if (fileInfo.Exists)
            {
                // The read-only flag is cleared first because FileInfo.Delete fails on a read-only
                // file. Deleting the archive leaves only the extracted files for
                // CopyMasterDataFile.
                fileInfo.Attributes &= ~FileAttributes.ReadOnly;
                fileInfo.Delete();
            }
        }

        /// <summary>
        /// 伝送データファイルの複写を実行する
        /// </summary>
        /// <param name="masterDriveLetter">マスター登録用伝送データが格納されるドライブ文字列</param>
        private void ExecuteCopyMasterData(string masterDriveLetter)
        {
            // The post-write file check is requested only when the box is checked and the target
            // is not a depot drive, so the box has no effect for depot drives.
            var resultType = _dataControl.CopyMasterDataFile(masterDriveLetter,
                                                          _dataSet.H_I_TRANS[0].NM_MSTDATAFILE,
                                                          _tempMasterDataPath,
                                                          checkBoxIsFileCheck.Checked && !DepotDriveMapUtility.IsDepotDrive(driveComboBox.SelectedDrive));
            switch (resultType)
            {
                // For an overwrite error, the controls are simply re-enabled so the user can try
                // again.
                case CopyMasterDataFileResultType.RewriteableError:
                    //上書き不可能の場合
                    SetControlEnabled(true);
                    buttonStartMaking.Focus();
                    break;
                // Shows Message0082 together with the code of Error0726, then lets the user pick
                // another drive.
                case CopyMasterDataFileResultType.OutOfDiskSpaceError:
                    //容量オーバーの場合
                    CustomMessageBox.ShowError(this, CommonResourceManager.Message0082, ACMessageDialogButtons.Ok, ACMessageDialogButtons.Ok, CommonResourceManager.Error0726.Code);
                    SetControlEnabled(true);
                    buttonStartMaking.Focus();
                    break;
                case CopyMasterDataFileResultType.CopyOk:
                    //正常終了の場合

                    CustomMessageBox.ShowInformation(this, "初度マスター登録用伝送データの複写が正常終了しました。", ACMessageDialogButtons.Ok, ACMessageDialogButtons.Ok);

                    // The row values must be set before UpdateDB, because it sends only what
                    // GetChanges reports. When the record is not updated the dialog closes with
                    // Cancel.
                    SetSelectMasterData();

                    DialogResult = UpdateDB() ? DialogResult.OK : DialogResult.Cancel;

                    break;
                // The post-write check failed; MESSAGE_PATTERN4 is shown with code 0 and the user
                // may try again.
                case CopyMasterDataFileResultType.HashCheckError:
                    CustomMessageBox.ShowError(this, MESSAGE_PATTERN4, ACMessageDialogButtons.Ok, ACMessageDialogButtons.Ok, 0);
                    SetControlEnabled(true);
                    buttonStartMaking.Focus();
                    break;
                // For a depot reference error, the controls are re-enabled without a message here.
                case CopyMasterDataFileResultType.DepoRefError:
                    SetControlEnabled(true);
                    buttonStartMaking.Focus();
                    break;
            }

            // Every result is logged by name, followed by "_MasterData(" and the short date, for
            // example "CopyOk_MasterData(...)".
            LogUtility.WriteToLog(ClientApplicationInfo.LogFolderPath, string.Format("{0}_MasterData({1})", resultType.ToString(), DateTime.Now.ToShortDateString()));
        }

        /// <summary>
        /// 作成済みの初度マスター登録用伝送データのレコードを修正する
        /// </summary>
        private void SetSelectMasterData()
        {
            // Sets the three values that GetChanges will report. CAT_TRANSART becomes 2,
            // DRIVELETTER becomes the selected character (drive E gives "E"), and IS_CHECKFILE
            // becomes 1 or 0; DisplayData reads the last two back on a later run.
            _dataSet.H_M_TRANSDATA[0].CAT_TRANSART = 2;
            _dataSet.H_C_TRANS[0].DRIVELETTER = driveComboBox.SelectedDrive.ToString();
            _dataSet.H_C_TRANS[0].IS_CHECKFILE = checkBoxIsFileCheck.Checked ? 1 : 0;
        }

        /// <summary>
        /// データベースを更新する
        /// </summary>
        private bool UpdateDB()
        {
            // 更新前データセットを取得
            var modifiedDataSet = (SelectTransferDataDataSet)_dataSet.GetChanges();
            // DataSet.GetChanges returns null when no row was modified, and that counts as a
            // failed update.
            if (modifiedDataSet == null)
            {
                return false;
            }

            //データを更新する
            using (var webService = new SelectTransferDataWebServiceExtension())
            {
                DBError dbError = webService.PutSelectTransferData(modifiedDataSet, SeqMenu);
                if ((dbError) != null)
                {
                    CommonUtility.ShowDBErrorMsg(this, dbError.ErrorCode, dbError.ErrorMessage);
                    // RejectChanges undoes the SetSelectMasterData values in memory, so the data
                    // set again matches the database.
                    _dataSet.RejectChanges();
                    return false;
                }
                // After AcceptChanges the rows count as unchanged, so a repeated call without new
                // edits would return false.
                _dataSet.AcceptChanges();
                return true;
            }
        }

        /// <summary>
        /// キーダウンイベント
        /// </summary>
        private void SelectMasterDataDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the drive list to the check box and from there to the start
            // button; F1 moves focus backwards.
            switch (e.KeyData)
            {
                case Keys.Return:
                    if (ActiveControl == driveComboBox)
                    {
                        checkBoxIsFileCheck.Focus();
                    }
                    else if (ActiveControl == checkBoxIsFileCheck)
                    {
                        buttonStartMaking.Focus();
                    }
                    break;
                case Keys.F1:
                    // With forward set to false, focus goes to the previous tab-stop control,
                    // including nested ones, and wraps around at the start.
                    SelectNextControl(ActiveControl, false, true, true, true);
                    break;
            }
        }

        /// <summary>
        /// フォームを閉じる時の処理
        /// </summary>
        /// <param name="sender">EventHandlerのsender引数</param>
        /// <param name="e">EventHandlerのe引数</param>
        private void SelectMasterDataDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            //オンラインデポ切断
            DoDisConnectDepot();

            // Removes the extracted transfer data and the whole GUID folder after the depot has
            // been disconnected.
            var directoryInfo = new DirectoryInfo(_tempMasterDataPath);
            if (directoryInfo.Exists)
            {
                directoryInfo.Delete(true);
            }
        }

        /// <summary>
        /// オンラインデポ切断
        /// </summary>
        private void DoDisConnectDepot()
        {
            // Called from FormClosing on every close, whatever DoConnectDepot found when the
            // dialog opened.
            OnlineDepotUtility.DisConnectOnlineDepot();
        }
    }
}
