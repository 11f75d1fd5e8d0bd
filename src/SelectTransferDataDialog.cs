/*
 * Shows a modal dialog that copies stored transfer data, and the MAS balance data that goes with
 * it, from the database onto a drive the user picks, where that drive may be an online depot
 * drive. ExecuteModal connects the depot and stores the execute data before showing the form, and
 * the ShowData handler then fetches the dataset by CntTrans, unpacks both archives into temp
 * folders named by a new GUID, and fills the labels. The start and confirm buttons both run
 * CopyTransferData, then ExecuteCopyTransferData, then CopyMasBalanceDataFile and UpdateDB, and
 * that last step sets DialogResult, which closes the dialog. The steps share _dataSet,
 * _dataControl, the temp paths and _masDriveLetter. FormClosing disconnects the depot and deletes
 * both temp folders; on an exception during a first-time creation, the transfer record is deleted
 * before the exception is rethrown.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

using SELROTEC.ACSystem.ACCommon.LegacyUtil;
using SELROTEC.ACSystem.ACCommon.Windows.Forms;
using SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService;
using SELROTEC.ACSystem.Fxn.Util;
using SELROTEC.ACLibrary.Text;
using SELROTEC.ACLibrary.Util;
using SELROTEC.ACLibrary.Windows.Forms;

namespace SELROTEC.ACSystem.Fxn.Client
{
    public partial class SelectTransferDataDialog : BaseDialog
    {
        #region 定数

        /// <summary>
        /// Load uses TITLE_PATTERN1 when IsRecreate is true and TITLE_PATTERN2 otherwise.
        /// TITLE_PATTERN3 is only the caption passed to the drive selection dialog for MAS data.
        /// </summary>
        private const string TITLE_PATTERN1 = "作成済みの伝送データの複写";
        private const string TITLE_PATTERN2 = "作成した伝送データの複写";
        private const string TITLE_PATTERN3 = "継続ＭＡＳ連動データディスクの作成";

        /// <summary>
        /// Patterns 1 and 2 go to labelMessage1 by IsRecreate. Pattern 3 asks to proceed when no
        /// data exists on the target, and 4 is the error for BcpyError and HashCheckError. Pattern
        /// 5 is appended when the hash check was cancelled, and 6 is the text of the MAS drive
        /// selection dialog.
        /// </summary>
        private const string MESSAGE_PATTERN1 = "作成済みの伝送データを複写します。";
        private const string MESSAGE_PATTERN2 = "作成した伝送データを複写します。";
        private const string MESSAGE_PATTERN3 = "指定された装置のディスクには、上書きされるデータはありません。\r\n伝送データの複写処理を開始しますか？";
        private const string MESSAGE_PATTERN4 = "書き込み後ファイルチェックでエラーが発生し、\r\nデータが正しく複写されませんでした。";
        private const string MESSAGE_PATTERN5 = "なお、書き込み後のファイルチェックはキャンセルされました。";
        private const string MESSAGE_PATTERN6 = "継続MAS連動ﾃﾞｰﾀは、伝送ﾃﾞｰﾀと共にMO等の\r\nﾘﾑｰﾊﾞﾌﾞﾙﾃﾞｨｽｸに保存済みです。\r\n別途、「継続MAS連動ﾃﾞｰﾀﾃﾞｨｽｸ」を作成しますか?";

        /// <summary>
        /// Each blob is first written under these names inside its temp folder and extracted there.
        /// The archive file is then deleted, so only the extracted files stay in the folder.
        /// </summary>
        private const string TEMP_TRANSFILENAME = "TRANSDATA.ZIP";
        private const string TEMP_MASFILENAME = "MASBALANCE.LZH";
        /// <summary>
        /// Text shown for CAT_TRANS value 3; values 1 and 2 come from resources.
        /// </summary>
        private const string CLOSING_DATA = "期末修正データ";

        #endregion

        #region 列挙体

        /// <summary>
        /// Outcome of one pass of BootSelectDriveDialog. Check means a drive test failed, and
        /// IsCopyMasData reopens the dialog until it gets OK or Cancel.
        /// </summary>
        private enum DriveCheckResult
        {
            OK = 0,
            Check = 1,
            Cancel = 2,
        }

        #endregion

        #region プライベート変数

        /// <summary>
        /// Set by ExecuteCopyTransferData to the transfer file inside the temp folder.
        /// IsShowSelectDriveDialogForMasBalanceData reads it later to count the floppies the file
        /// needs.
        /// </summary>
        private string _tempTransferFilePath = string.Empty;
        /// <summary>
        /// Must be assigned before the form is shown, because the Load and ShowData handlers read
        /// it.
        /// </summary>
        private SelectTransferDataExecuteData _executeData;
        /// <summary>
        /// Filled in ShowData; every reader takes row 0 of each table.
        /// </summary>
        private SelectTransferDataDataSet _dataSet;
        /// <summary>
        /// Rebuilt on each copy attempt in CopyTransferData and reused by the transfer and MAS copy
        /// steps that follow.
        /// </summary>
        private SelectTransferDataControl _dataControl;
        /// <summary>
        /// Temp folders named by a new GUID under the Fxn temp folder, so two dialogs never share
        /// them; created in ShowData and deleted recursively in FormClosing.
        /// </summary>
        private string _tempTransferDataPath;
        private string _tempMasDataPath;
        /// <summary>
        /// Starts as the transfer drive in "X:\" form; BootSelectDriveDialog may replace it with
        /// another drive chosen for the MAS data.
        /// </summary>
        private string _masDriveLetter;

        #endregion 

        #region コンストラクタ

        public SelectTransferDataDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Owner, menu sequence and menu name go to BaseDialog; SeqMenu and NMMenu are later passed
        /// to child dialogs and the web service.
        /// </summary>
        public SelectTransferDataDialog(object ownerControl, int? seqMenu, string nmMenu)
            : base(ownerControl, seqMenu, nmMenu)
        {
            this.InitializeComponent();
        }

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// Runs the whole dialog and returns the DialogResult set inside it. DoConnectDepot does
        /// not stop the flow on failure; it only shows its error. The drive list is refreshed after
        /// the depot connect.
        /// </summary>
        public DialogResult ExecuteModal(SelectTransferDataExecuteData executeData)
        {
            try
            {
                this.DoConnectDepot();
                this.driveComboBox.RefreshDriveItems();
                this._executeData = executeData;                
                // Kept disabled until the Shown handler enables it, so copying cannot start before
                // ShowData has filled the data.
                this.buttonStartMaking.Enabled = false;

                // Blocks until DialogResult is set by CopyMasBalanceDataFile (OK, or Cancel when
                // the record is not updated) or to Cancel by the cancel button.
                this.ShowDialog(this.OwnerWindow);
                return this.DialogResult;
            }
            catch (Exception exp)
            {
                // For a first-time creation (IsRecreate false), the transfer record with CntTrans
                // is deleted from the database. The exception message is then logged as
                // "{message}_TranData({short date})", and the exception is rethrown to the caller.
                if (!executeData.IsRecreate)
                {
                    TransferDataControl dataControl = new TransferDataControl(this.SeqMenu, this);
                    dataControl.DeleteTransferDataRecordFromDB(executeData.CntTrans);
                }
                LogUtility.WriteToLog(ClientApplicationInfo.LogFolderPath, String.Format("{0}_TranData({1})", exp.Message, DateTime.Now.ToShortDateString()));

                throw;
            }
        }

        /// <summary>
        /// Connects first, then checks whether the depot is in use and connected. A failed
        /// connection shows the depot error message and code, and the method returns either way
        /// without telling the caller.
        /// </summary>
        private void DoConnectDepot()
        {
            //デポ接続
            OnlineDepotUtility.ConnectOnlineDepot();
            if (OnlineDepotUtility.IsUseOnlineDepot())
            {
                if (!(OnlineDepotUtility.IsConnectingOnlineDepot()))
                {
                    CustomMessageBox.ShowError(this,
                        OnlineDepotUtility.GetErrorMessage(),
                        ACMessageDialogButtons.OK,
                        ACMessageDialogButtons.OK,
                        OnlineDepotUtility.GetErrorCode());
                    return;
                }
            }

        }

        #endregion

        #region イベント処理

        /// <summary>
        /// Sets the button captions from resources and chooses the title and message by IsRecreate.
        /// Floppy drives are removed from the drive list when the application disallows transfer
        /// data on floppy disks.
        /// </summary>
        private void SelectTransferDataDialog_Load(object sender, EventArgs e)
        {
            this.buttonConfirmData.Text = CommonResourceManager.ButtonConfirmData;
            this.buttonStartMaking.Text= CommonResourceManager.ButtonStartMaking;
            this.buttonCancel.Text= CommonResourceManager.ButtonCancel;

            if (this._executeData.IsRecreate)
            {
                this.labelMessage1.Text = MESSAGE_PATTERN1;
                this.Text = TITLE_PATTERN1;
            }
            else
            {
                this.labelMessage1.Text = MESSAGE_PATTERN2;
                this.Text = TITLE_PATTERN2;
            }

            if (!ClientApplicationInfo.IsCanMakeTransferDataToFD)
            {
                this.driveComboBox.VisibleDriveType.IsShowFloppy = false;
            }
        }

        /// <summary>
        /// Example: 'E' becomes "E:\", the root path form used by the drive checks and DriveInfo.
        /// </summary>
        private string CreateDriveLetter(char driveLetter)
        {
            return string.Format(@"{0}:\", driveLetter);
        }

        /// <summary>
        /// The order matters: the dataset must be loaded and both temp paths set before the blobs
        /// can be extracted. DisplayData runs last because it reads the loaded rows.
        /// </summary>
        private void SelectTransferDataDialog_ShowData(object sender, EventArgs e)
        {
            using (SelectTransferDataWebServiceExtension webService = new SelectTransferDataWebServiceExtension())
            {
                _dataSet = webService.GetSelectTransferData(_executeData.CntTrans);
            }


            this._tempTransferDataPath = Path.Combine(CommonUtility.GetFxnTempFolder(), Guid.NewGuid().ToString());
            this._tempMasDataPath = Path.Combine(CommonUtility.GetFxnTempFolder(), Guid.NewGuid().ToString());

            ExtractTransferData();
            ExtractMasBalanceDataFile();
            this.DisplayData();
        }

        /// <summary>
        /// Fills the info panel from row 0 of H_M_TRANSDATA, F_M_AO and H_C_TRANS, preselects a
        /// drive, and restores the file-check option.
        /// </summary>
        private void DisplayData()
        {
            SelectTransferDataDataSet.H_M_TRANSDATARow transData = this._dataSet.H_M_TRANSDATA[0];

            // Shown as office code and company code joined by a slash.
            this.labelCode.Text = string.Format("{0}/{1}", transData.CD_AO, transData.CD_CPNY);
            this.labelNMCPNY.Text = transData.NM_CPNY.SubString(0, 32);
            this.labelAOName.Text = this._dataSet.F_M_AO[0].NM_AO.TrimEnd().SubString(0, 32);
            // YM_PROC is cast to int and formatted as year/month.
            this.labelDataYM.Text = CommonUtility.GetMonthDisplayText((int)transData.YM_PROC, MonthDisplayType.YYYYslashMM);

            // Only categories 1 to 3 set the label; any other value leaves labelDataCategory as it
            // was.
            switch (transData.CAT_TRANS)
            {
                case 1:
                    this.labelDataCategory.Text = CommonResourceManager.WordAuditCurrentMonthData;
                    break;
                case 2:
                    this.labelDataCategory.Text = CommonResourceManager.WordAddAppropriateData;
                    break;
                case 3:
                    this.labelDataCategory.Text = CLOSING_DATA;
                    break;
            }

            // Preselection runs only when the combo lists at least one drive. It uses the first
            // character of the stored DRIVELETTER, for example "E" gives "E:\". When that value is
            // empty or the drive no longer exists, the first item is chosen instead.
            if (this.driveComboBox.Items.Count > 0)
            {
                if (string.IsNullOrEmpty(this._dataSet.H_C_TRANS[0].DRIVELETTER))
                {
                    //ドライブレター(以前選択したドライブ)が無い場合は、最初のドライブを選択する
                    this.driveComboBox.SelectedIndex = 0;
                }
                else
                {
                    string driveLetter = this.CreateDriveLetter(this._dataSet.H_C_TRANS[0].DRIVELETTER[0]);

                    if (SSDrive.IsExist(driveLetter))
                    {
                        this.driveComboBox.SelectedDrive = this._dataSet.H_C_TRANS[0].DRIVELETTER[0];
                    }
                    else
                    {
                        //対象のドライブレターが見つからない場合は、先頭のドライブレターを選択する
                        this.driveComboBox.SelectedIndex = 0;
                    }
                }
            }

            // Only IS_CHECKFILE equal to 1 checks the box; any other value leaves it unchecked.
            this.checkBoxIsFileCheck.Checked = this._dataSet.H_C_TRANS[0].IS_CHECKFILE == 1;
        }

        /// <summary>
        /// Enables the start button only once the form is visible and its data is loaded, then
        /// gives it focus.
        /// </summary>
        private void SelectTransferDataDialog_Shown(object sender, EventArgs e)
        {
            this.buttonStartMaking.Enabled = true;
            this.buttonStartMaking.Focus();
        }

        /// <summary>
        /// Starts the copy straight away, without looking at data already on the drive.
        /// </summary>
        private void buttonStartMaking_Click(object sender, EventArgs e)
        {
            this.CopyTransferData(false);
        }

        /// <summary>
        /// Looks first at any transfer data already on the target and asks before overwriting it.
        /// </summary>
        private void buttonConfirmData_Click(object sender, EventArgs e)
        {
            this.CopyTransferData(true);
        }

        /// <summary>
        /// Disables the controls for the whole operation. Every path that does not close the dialog
        /// re-enables them and focuses the start button. Exceptions from any later step, including
        /// the depot error thrown during the MAS copy, end up in the catch below.
        /// </summary>
        private void CopyTransferData(bool isConfirmData)
        {
            try
            {
                this.SetControlEnabled(false);

                string driveLetter = this.CreateDriveLetter(this.driveComboBox.SelectedDrive);

                //デポは変換する
                if (!DepotDriveMapUtility.IsDepotDrive(this.driveComboBox.SelectedDrive))
                {
                    // Drive readiness and write access are tested only on local drives; depot
                    // drives skip both tests.
                    if (!SelectTransferDataControl.IsReadyDrive(this, driveLetter))
                    {
                        this.SetControlEnabled(true);
                        this.buttonStartMaking.Focus();
                        return;
                    }
                    
                    if( !SelectTransferDataControl.IsWriteOkDrive(this, driveLetter))
                    {
                        this.SetControlEnabled(true);
                        this.buttonStartMaking.Focus();
                        return;
                    }
                }

                // Built from row 0 values: the folder name, office and company codes, the
                // processing month, and the processing count.
                this._dataControl = new SelectTransferDataControl(this,
                    this._dataSet.H_I_TRANS[0].NM_TRANSDATAFOLDER,
                    this._dataSet.H_M_TRANSDATA[0].CD_AO,
                    this._dataSet.H_M_TRANSDATA[0].CD_CPNY,
                    (int)this._dataSet.H_M_TRANSDATA[0].YM_PROC,
                    this._dataSet.H_M_TRANSDATA[0].CNT_PROCTRANS);

                // The start button path ends here; only the confirm path goes on to inspect the
                // target.
                if (!isConfirmData)
                {
                    this.ExecuteCopyTransferData(driveLetter);
                    return;
                }

                // The transfer directory on the chosen drive. For a depot it is replaced by the
                // local download folder, so the existence check below works the same for both.
                string transferDirectoryPath = this._dataControl.GetTransferDataDirectoryPath(driveLetter);
                string tempDir = string.Empty;
                try
                {
                    // A depot cannot be read as a folder here. The file list is fetched, and every
                    // file under the transfer directory is downloaded into tempDir under its
                    // depot-relative name.
                    if (DepotDriveMapUtility.IsDepotDrive(this.driveComboBox.SelectedDrive))
                    {
                        //デポ時 

                        int c_MAXBUFSIZE = 1024 + 4;
                        StringBuilder errorInfo = new StringBuilder(c_MAXBUFSIZE); //デポから特定ディレクトリ以下のファイルを取ってくるのは、エラーメッセージも返さなければならないから c_MAXBUFSIZEはデポと統一する必要がある
                        int intFileError = 0;

                        // Created only for depot drives; the finally block deletes it on every
                        // exit, error returns included.
                        tempDir = Path.Combine(CommonUtility.GetFxnTempFolder(), Guid.NewGuid().ToString());
                        Directory.CreateDirectory(tempDir);

                        string transferDir = this._dataControl.GetTransferDataDirectoryPath(driveLetter);
                        string downFxnDataDir = Path.Combine(tempDir, transferDir);
                        ArrayList fileList = new ArrayList();

                        if (!OnlineDepotUtility.GetFileList(fileList, ref intFileError, errorInfo))
                        {
                            CustomMessageBox.ShowError(this,
                                errorInfo.ToString(),
                                ACMessageDialogButtons.OK,
                                ACMessageDialogButtons.OK,
                                OnlineDepotUtility.GetErrorCode(intFileError));

                            this.SetControlEnabled(true);
                            this.buttonStartMaking.Focus();
                            return;
                        }

                        foreach (string fileName in fileList)
                        {
                            // The prefix test ignores case, so "AB\CD\x.dat" matches a transfer
                            // directory of "ab\cd". Files outside that directory are skipped.
                            if (fileName.StartsWith(transferDir, StringComparison.CurrentCultureIgnoreCase))
                            {
                                // Any failed download stops the loop, shows the depot error and
                                // code, and returns with the controls enabled.
                                if (!OnlineDepotUtility.GetFile(Path.Combine(tempDir, fileName), fileName, ref intFileError, errorInfo))
                                {
                                    CustomMessageBox.ShowError(this,
                                        errorInfo.ToString(),
                                        ACMessageDialogButtons.OK,
                                        ACMessageDialogButtons.OK,
                                        OnlineDepotUtility.GetErrorCode(intFileError));

                                    this.SetControlEnabled(true);
                                    this.buttonStartMaking.Focus();
                                    return;

                                }
                            }
                        }

                        transferDirectoryPath = downFxnDataDir;
                    }

                    // When a transfer file already exists, its contents are shown in
                    // ConfirmTransferDataDialog together with whether the target is a floppy disk.
                    // Copying continues only on OK.
                    if (this._dataControl.IsExistTransferDataFile(Path.Combine(transferDirectoryPath, this._dataSet.H_I_TRANS[0].NM_TRANSDATAFILE)))
                    {
                        DriveTransferData driveFile = new DriveTransferData(
                                            Path.Combine(transferDirectoryPath, this._dataSet.H_I_TRANS[0].NM_TRANSDATAFILE));
                        using (ConfirmTransferDataDialog dialog = new ConfirmTransferDataDialog(this, this.SeqMenu, this.NMMenu))
                        {
                            ConfirmTransferDataDialogExecuteData executeData = new ConfirmTransferDataDialogExecuteData(driveFile, SSDrive.IsFloppy(driveLetter));

                            if (dialog.ExecuteModal(executeData) == DialogResult.OK)
                            {
                                this.ExecuteCopyTransferData(driveLetter);
                            }
                            else
                            {
                                this.SetControlEnabled(true);
                                this.buttonStartMaking.Focus();
                            }
                        }
                    }
                    else
                    {
                        // When nothing exists to overwrite, a Yes/No question is asked with No as
                        // the default button, and the copy runs only on Yes.
                        if (CustomMessageBox.ShowConfirmation(this, MESSAGE_PATTERN3,
                            ACMessageDialogButtons.YesNo,
                            ACMessageDialogButtons.No) == ACMessageDialogResult.Yes)
                        {
                            this.ExecuteCopyTransferData(driveLetter);
                        }
                        else
                        {
                            this.SetControlEnabled(true);
                            this.buttonStartMaking.Focus();
                        }
                    }
                }
                finally
                {
                    // Skipped for local drives, because tempDir stays empty unless a depot
                    // download folder was made.
                    if (!string.IsNullOrEmpty(tempDir))
                    {
                        DirectoryInfo info = new DirectoryInfo(tempDir);
                        if (info.Exists)
                        {
                            info.Delete(true);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Same cleanup as in ExecuteModal: a first-time creation loses its database record
                // before the exception is logged and rethrown.
                if (!_executeData.IsRecreate)
                {
                    TransferDataControl dataControl = new TransferDataControl(this.SeqMenu, this);
                    dataControl.DeleteTransferDataRecordFromDB(this._executeData.CntTrans);
                }
                LogUtility.WriteToLog(ClientApplicationInfo.LogFolderPath, String.Format("{0}_TranData({1})", exp.Message, DateTime.Now.ToShortDateString()));

                throw;
            }
        }

        /// <summary>
        /// Toggles the two action buttons, the cancel button and the drive combo; the file-check
        /// box is not affected.
        /// </summary>
        private void SetControlEnabled(bool isEnabled)
        {
            this.buttonConfirmData.Enabled = isEnabled;
            this.buttonStartMaking.Enabled = isEnabled;
            this.buttonCancel.Enabled = isEnabled;
            this.driveComboBox.Enabled = isEnabled;
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog, and FormClosing then disconnects the depot
        /// and removes the temp folders.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Writes BLOB_SAVETRANS to TRANSDATA.ZIP and tries Zip extraction. Any exception switches
        /// to SSLHA32 extraction of the same file into the same folder.
        /// </summary>
        private void ExtractTransferData()
        {
            Directory.CreateDirectory(this._tempTransferDataPath);

            Byte[] dataArray = this._dataSet.H_M_TRANSDATA[0].BLOB_SAVETRANS;

            using (FileStream stream = new FileStream(Path.Combine(this._tempTransferDataPath, TEMP_TRANSFILENAME), FileMode.Create, FileAccess.Write))
            {
                stream.Write(dataArray, 0, dataArray.Length);
            }

            try
            {
                CommonUtility.ZipDecompress(Path.Combine(this._tempTransferDataPath, TEMP_TRANSFILENAME), this._tempTransferDataPath);
            }
            catch
            {
                #region Zip以外(SSLHA)であれば、SSLHAを使用(値シフト処理)

                SELROTEC.ACSystem.ACCommon.LegacyUtil.SSLHA32.Extract(Path.Combine(this._tempTransferDataPath, TEMP_TRANSFILENAME), this._tempTransferDataPath);

                #endregion
            }

            FileInfo fileInfo = new FileInfo(Path.Combine(this._tempTransferDataPath, TEMP_TRANSFILENAME));

            if (fileInfo.Exists)
            {
                // The read-only flag is cleared first, because FileInfo.Delete fails on a
                // read-only file.
                fileInfo.Attributes = fileInfo.Attributes & ~FileAttributes.ReadOnly;
                fileInfo.Delete();
            }
        }

        /// <summary>
        /// Copies the extracted transfer file to the drive. Post-write verification is requested
        /// only when the box is checked and the target is not a depot drive. Only CopyOk and
        /// HashCheckCancelCopyOk go on to the MAS copy and the database update; every other result
        /// leaves the dialog open.
        /// </summary>
        private void ExecuteCopyTransferData(string transferDriveLetter)
        {
            this._tempTransferFilePath = Path.Combine(this._tempTransferDataPath, this._dataSet.H_I_TRANS[0].NM_TRANSDATAFILE);
            CopyTransferDataFileResultType resultType = this._dataControl.CopyTransferDataFile(
                transferDriveLetter,
                this._dataSet.H_I_TRANS[0].NM_TRANSDATAFILE,
                this._tempTransferDataPath,
                this.checkBoxIsFileCheck.Checked && !DepotDriveMapUtility.IsDepotDrive( this.driveComboBox.SelectedDrive),
                this);

            // Error results show a message only for disk space, BcpyError and HashCheckError; the
            // rest just re-enable the controls.
            switch (resultType)
            {
                case CopyTransferDataFileResultType.RewriteableError:
                    this.SetControlEnabled(true);
                    this.buttonStartMaking.Focus();
                    break;
                case CopyTransferDataFileResultType.OutOfDiskSpaceError:
                    CustomMessageBox.ShowError(this,
                        CommonResourceManager.Message0082,
                        ACMessageDialogButtons.OK,
                        ACMessageDialogButtons.OK,
                        CommonResourceManager.Error0726.Code);
                    this.SetControlEnabled(true);
                    this.buttonStartMaking.Focus();
                    break;
                case CopyTransferDataFileResultType.OperationCancel:
                    this.SetControlEnabled(true);
                    this.buttonStartMaking.Focus();
                    break;
                case CopyTransferDataFileResultType.BcpyError:
                    CustomMessageBox.ShowError(this,
                        MESSAGE_PATTERN4,
                        ACMessageDialogButtons.OK,
                        ACMessageDialogButtons.OK);
                    this.SetControlEnabled(true);
                    this.buttonStartMaking.Focus();
                    break;
                case CopyTransferDataFileResultType.CopyOk:
                    this.CopyMasBalanceDataFile(transferDriveLetter, resultType);
                    break;
                case CopyTransferDataFileResultType.HashCheckCancelCopyOk:
                    // After a cancelled hash check, the drive is tested for readiness again. If it
                    // is not ready, the copy success message is shown but the MAS copy and
                    // database update are skipped, and the dialog stays open.
                    if (!SelectTransferDataControl.IsReadyDrive(this, transferDriveLetter))
                    {
                        this.ShowCopyOkDialogMessage(resultType);
                        this.SetControlEnabled(true);
                        this.buttonStartMaking.Focus();
                        return;
                    }
                    this.CopyMasBalanceDataFile(transferDriveLetter, resultType);
                    break;
                case CopyTransferDataFileResultType.HashCheckError:
                    CustomMessageBox.ShowError(this,
                        MESSAGE_PATTERN4,
                        ACMessageDialogButtons.OK,
                        ACMessageDialogButtons.OK);
                    this.SetControlEnabled(true);
                    this.buttonStartMaking.Focus();
                    break;
                case CopyTransferDataFileResultType.DepoRefError:
                    this.SetControlEnabled(true);
                    this.buttonStartMaking.Focus();
                    break;
                // Any other result value does nothing, leaving the controls disabled.
                default:
                    break;
            }

            // Every result is logged, including results after which the dialog has already been
            // given its DialogResult.
            LogUtility.WriteToLog(ClientApplicationInfo.LogFolderPath, String.Format("{0}_TranData({1})",resultType.ToString(), DateTime.Now.ToShortDateString()));

        }

        /// <summary>
        /// Same steps as ExtractTransferData, for BLOB_SAVEMASBALANCE written to MASBALANCE.LZH in
        /// the MAS temp folder.
        /// </summary>
        private void ExtractMasBalanceDataFile()
        {
            Directory.CreateDirectory(this._tempMasDataPath);

            Byte[] dataArray = this._dataSet.F_M_MASBALANCEDATA[0].BLOB_SAVEMASBALANCE;

            using (FileStream stream = new FileStream(Path.Combine(this._tempMasDataPath, TEMP_MASFILENAME), FileMode.Create, FileAccess.Write))
            {
                stream.Write(dataArray, 0, dataArray.Length);
            }

            try
            {
                CommonUtility.ZipDecompress(Path.Combine(this._tempMasDataPath, TEMP_MASFILENAME), this._tempMasDataPath);
            }
            catch
            {
                #region Zip以外(SSLHA)であれば、SSLHAを使用(値シフト処理)

                SELROTEC.ACSystem.ACCommon.LegacyUtil.SSLHA32.Extract(Path.Combine(this._tempMasDataPath, TEMP_MASFILENAME), this._tempMasDataPath);

                #endregion
            }

            FileInfo fileInfo = new FileInfo(Path.Combine(this._tempMasDataPath, TEMP_MASFILENAME));

            if (fileInfo.Exists)
            {
                fileInfo.Attributes = fileInfo.Attributes & ~FileAttributes.ReadOnly;
                fileInfo.Delete();
            }

        }

        /// <summary>
        /// The MAS data targets the transfer drive unless IsCopyMasData picks another drive. If the
        /// user cancels that choice, the MAS copy is skipped, but the success message and database
        /// update still run. A failed depot copy shows the depot error and throws
        /// FxnAplicationException, which the catch in CopyTransferData handles.
        /// </summary>
        private void CopyMasBalanceDataFile(string transferDriveLetter, CopyTransferDataFileResultType resultType)
        {
            this._masDriveLetter = transferDriveLetter;
            bool isUpdated;

            if (this.IsCopyMasData(this._tempMasDataPath))
            {
                // The first character of the "X:\" string is the drive letter tested for depot
                // mapping.
                if (DepotDriveMapUtility.IsDepotDrive(this._masDriveLetter[0]))
                {
                    DepotReturnData depotResult =  this._dataControl.DepoCopyMasBalanceDataFile(this._masDriveLetter, this._tempMasDataPath);

                    if (!depotResult.IsSuccess)
                    {
                        CustomMessageBox.ShowError(
                                this,
                                depotResult.ErrorInfo.Message,
                                ACMessageDialogButtons.OK,
                                ACMessageDialogButtons.OK,
                                OnlineDepotUtility.GetErrorCode(depotResult.ErrorInfo.Code)
                            );
                        throw new FxnAplicationException();
                    }
                }
                else
                {
                    this._dataControl.CopyMasBalanceDataFile(this._masDriveLetter, this._tempMasDataPath);
                }

                // Both branches end the same way: the success message, the record of choices, then
                // the database update.
                this.ShowCopyOkDialogMessage(resultType);
                this.SetSelectTransferData();
                isUpdated = this.UpdateDB();
            }
            else
            {
                this.ShowCopyOkDialogMessage(resultType);
                this.SetSelectTransferData();
                isUpdated = this.UpdateDB();
            }

            // Closes the modal dialog with OK when UpdateDB saved the record, else with Cancel.
            this.DialogResult = isUpdated ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// Shows a message only for the two success results. With HashCheckCancelCopyOk,
        /// Message0363 is followed on a new line by MESSAGE_PATTERN5.
        /// </summary>
        private void ShowCopyOkDialogMessage(CopyTransferDataFileResultType resultType)
        {
            if (resultType == CopyTransferDataFileResultType.CopyOk)
            {
                CustomMessageBox.ShowInformation(this,
                        CommonResourceManager.Message0363,
                        ACMessageDialogButtons.OK,
                        ACMessageDialogButtons.OK);
            }
            else if (resultType == CopyTransferDataFileResultType.HashCheckCancelCopyOk)
            {
                string messageText = string.Format("{0}\r\n{1}", CommonResourceManager.Message0363, MESSAGE_PATTERN5);
                CustomMessageBox.ShowInformation(this,
                        messageText,
                        ACMessageDialogButtons.OK,
                        ACMessageDialogButtons.OK);
            }
        }

        /// <summary>
        /// Returns true without asking when no drive selection is needed. Otherwise the selection
        /// dialog repeats while it returns Check, and the result is true only on OK.
        /// </summary>
        private bool IsCopyMasData(string tmpMasDirectoryPath)
        {
            if (!this.IsShowSelectDriveDialogForMasBalanceData(tmpMasDirectoryPath))
            {
                return true;
            }

            DriveCheckResult checkResult = DriveCheckResult.Check;

            while( checkResult == DriveCheckResult.Check)
            {
                checkResult =  this.BootSelectDriveDialog(tmpMasDirectoryPath);
            }

            return (checkResult == DriveCheckResult.OK);
        }

        /// <summary>
        /// Returns false, meaning copy to the same drive without asking, only for a floppy when the
        /// transfer file fits on one disk and the MAS folder fits in its free space. Example: one
        /// disk needed, MAS folder 300 KB, free space 500 KB gives false. Any non-floppy drive, a
        /// transfer needing other than one disk, or too little space gives true.
        /// </summary>
        private bool IsShowSelectDriveDialogForMasBalanceData(string tmpMasDirectoryPath)
        {
            if (!(SSDrive.IsFloppy(this._masDriveLetter)))
            {
                return true;
            }

            // フォーマット済FDが必要な枚数で伝送データに収まるのであれば、残容量のチェックをせずにコピー許可
            // 伝送データが2枚以上の場合は、複写する
            if (this._dataControl.NeedFDCount(this._tempTransferFilePath) != 1)
            {
                //2枚以上
                return true;
            }

            if (this._dataControl.GetDirectoryFileSize(tmpMasDirectoryPath) > this._dataControl.GetDriveFreeSpace(new DriveInfo(this._masDriveLetter)))
            {
                //FDが足りないので、装置選択を表示させる
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns Cancel when the dialog closes without OK. For a local drive, any failed
        /// readiness, write or free space test returns Check so the caller reopens the dialog. A
        /// depot drive is accepted without tests. On OK, _masDriveLetter is set to the choice in
        /// "X:\" form.
        /// </summary>
        private DriveCheckResult BootSelectDriveDialog(string tmpMasDirectoryPath)
        {
            using (SelectDriveDialog dialog = new SelectDriveDialog(this, this.SeqMenu, this.NMMenu))
            {
                SelectDriveDialogReturnData retData = dialog.ExecuteModal(TITLE_PATTERN3, MESSAGE_PATTERN6, new SSDriveVisibleType(true, false, true, true));

                if (retData.DialogResult != DialogResult.OK)
                {
                    return DriveCheckResult.Cancel;
                }

                #region ドライブチェック
                if (!DepotDriveMapUtility.IsDepotDrive(retData.SelectedDrive))
                {
                    if (!SelectTransferDataControl.IsReadyDrive(this, CreateDriveLetter(retData.SelectedDrive)))
                    {
                        return DriveCheckResult.Check;
                    }

                    if (!SelectTransferDataControl.IsWriteOkDrive(this, CreateDriveLetter(retData.SelectedDrive)))
                    {
                        return DriveCheckResult.Check;
                    }
                    #endregion

                    if (this._dataControl.GetDirectoryFileSize(tmpMasDirectoryPath) > this._dataControl.GetDriveFreeSpace(new DriveInfo(this.CreateDriveLetter(retData.SelectedDrive))))
                    {
                        CustomMessageBox.ShowError(this,
                                CommonResourceManager.Message0082,
                                ACMessageDialogButtons.OK,
                                ACMessageDialogButtons.OK,
                                CommonResourceManager.Error0726.Code);
                        return DriveCheckResult.Check;
                    }

                    this._masDriveLetter = this.CreateDriveLetter(retData.SelectedDrive);
                }
                else
                {
                    this._masDriveLetter = this.CreateDriveLetter(retData.SelectedDrive);
                }
                return DriveCheckResult.OK;
            }
        }

        /// <summary>
        /// Marks the row as created and records the chosen drive as its single letter, for example
        /// 'E' stored as "E", which DisplayData reads back through its first character. The
        /// file-check option is stored as 1 or 0.
        /// </summary>
        private void SetSelectTransferData()
        {
            this._dataSet.H_M_TRANSDATA[0].CAT_TRANSART = 2; //「１．再作成」「２．作成」の２を補正
            this._dataSet.H_C_TRANS[0].DRIVELETTER = this.driveComboBox.SelectedDrive.ToString();
            this._dataSet.H_C_TRANS[0].IS_CHECKFILE = this.checkBoxIsFileCheck.Checked ? 1 : 0;
        }

        /// <summary>
        /// Sends only changed rows. When GetChanges returns null, nothing is sent and false is
        /// returned, so the dialog closes with Cancel. A database error shows code 1001 with
        /// Error0580 and any other code through ShowDBErrorMsg, then reverts the dataset with
        /// RejectChanges and returns false. Success commits the dataset with AcceptChanges.
        /// </summary>
        private bool UpdateDB()
        {
            //変更内容の取得
            SelectTransferDataDataSet changeDataSet = (SelectTransferDataDataSet)this._dataSet.GetChanges();

            if (changeDataSet == null)
            {
                return false;
            }

            using (SelectTransferDataWebServiceExtension webService = new SelectTransferDataWebServiceExtension())
            {
                //データベースへの変更内容の登録
                DBError dbError = webService.PutSelectTransferData(changeDataSet, this.SeqMenu);
                if (dbError != null)
                {
                    if (dbError.ErrorCode == 1001)
                    {
                        CustomMessageBox.ShowError(this,
                            dbError.ErrorMessage,
                            ACMessageDialogButtons.OK,
                            ACMessageDialogButtons.OK,
                            CommonResourceManager.Error0580.Code);
                    }
                    else
                    {
                        CommonUtility.ShowDBErrorMsg(this, dbError.ErrorCode, dbError.ErrorMessage);
                    }
                    this._dataSet.RejectChanges();

                    return false;
                }

                this._dataSet.AcceptChanges();

                return true;
            }
        }
        #endregion

        #region key

        /// <summary>
        /// フォームでのキー押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectTransferDataDialog_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus from the drive combo to the file-check box, and from there to the
            // start button; Enter on other controls does nothing here.
            switch (e.KeyData)
            {
                case Keys.Return:
                    //作成先装置
                    if (this.ActiveControl == driveComboBox)
                    {
                        checkBoxIsFileCheck.Focus(); //書き込み後チェック
                    }
                    else if (this.ActiveControl == checkBoxIsFileCheck)
                    {
                        //複写開始する
                        buttonStartMaking.Focus();
                    }
                    break;
                // F1 moves focus backward through the tab order and wraps around at the ends.
                case Keys.F1:
                    //前のコントロールへ移動
                    this.SelectNextControl(this.ActiveControl, false, true, true, true);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region private method(ネットワークドライブ接続・切断)
        /// <summary>
        /// フォーム終了時にネットワークドライブを切断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectTransferDataDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            //オンラインDepotの切断
            DoDisConnectDepot();
            // Both temp folders are deleted recursively with their extracted files, whether or not
            // copying succeeded.
            DirectoryInfo info = new DirectoryInfo(this._tempTransferDataPath);
            if (info.Exists)
            {
                info.Delete(true);
            }

            info = new DirectoryInfo(this._tempMasDataPath);
            if (info.Exists)
            {
                info.Delete(true);
            }

        }

        /// <summary>
        /// Disconnects the online depot that ExecuteModal connected; it is called from FormClosing.
        /// </summary>
        private void DoDisConnectDepot()
        {
            //デポ切断
            OnlineDepotUtility.DisConnectOnlineDepot();
        }

        #endregion
    }
}
