/*
 * Prepares master registration transfer data and writes it to a chosen drive. Static helpers check
 * that a drive is ready and writable, prompting Retry/Cancel until it is or the user gives up. An
 * instance holds the owner window, folder name and two codes from the four-argument constructor,
 * and GetMasterDataDirectoryPath joins them into the target folder. CopyMasterDataFile sends every
 * file of a temporary directory either to an online depot or, after a free-space check, to the
 * local drive, and can then verify the copies by comparing hashes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Security.AccessControl;
using SELROTEC.ACSystem.ACCommon.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using SELROTEC.ACLibrary.Util;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// マスター登録データ選択コントロール
    /// </summary>
    public class SelectMasterDataControl
    {

        /// <summary>
        /// Owner for every dialog shown by the instance methods; like the three fields below it, it
        /// is set only by the four-argument constructor and stays null after the parameterless one.
        /// </summary>
        private IWin32Window _owner;

        private String _nmMasterDataFolder;
        private String _cdAo;
        private String _cdCpny;

        #region 初期化処理
        /// <summary>
        /// <see cref="SelectMasterDataControl" />クラスの
        /// 新しいインスタンスを初期化します。
        /// </summary>
        public SelectMasterDataControl()
        {
        }

        public SelectMasterDataControl(IWin32Window owner, String nmMasterDataFolder, String cdao, String cdCpny)
        {
            this._owner = owner;
            this._nmMasterDataFolder = nmMasterDataFolder;
            this._cdAo = cdao;
            this._cdCpny = cdCpny;
        }

        #endregion 初期化処理

        #region Public メソッド
        /// <summary>
        /// Returns true as soon as the drive reports ready. Otherwise it shows a Retry/Cancel
        /// warning, and on Button1 it calls itself again, so each retry re-checks the drive and
        /// nests one more call; it returns false only when the user cancels.
        /// </summary>
        public static bool IsReadyDrive(IWin32Window owner ,String driveLetter)
        {
            bool result = true;
            DriveInfo drvInfo = new DriveInfo(driveLetter);
            if (!drvInfo.IsReady)
            {
                String message = string.Format("装置{0}の準備ができていません\r\n確認してください",driveLetter);

                result = (CustomMessageBox.ShowWarning(owner, message,
                    ACMessageDialogButtons.RetryCancel, ACMessageDialogButtons.Retry) == ACMessageDialogResult.Button1);

                if(result) result = IsReadyDrive(owner,driveLetter);
            }

            return result;
        }

        /// <summary>
        /// Uses the same retry pattern as IsReadyDrive with SSDrive.IsWriteOK as the check, so a
        /// writable drive returns true without any dialog.
        /// </summary>
        public static bool IsWriteOkDrive(IWin32Window owner, String driveLetter)
        {
            bool result = true;
            if (!SSDrive.IsWriteOK(driveLetter))
            {
                String message = string.Format("{0}{1}\r\n{2}",
                    driveLetter, "に書き込みが出来ません", "書き込み可の状態にしてください");

                result = (CustomMessageBox.ShowWarning(owner, message,
                    ACMessageDialogButtons.RetryCancel, ACMessageDialogButtons.Retry) == ACMessageDialogResult.Button1);

                if (result) result = IsWriteOkDrive(owner, driveLetter);

            }
            return result;
        }


        /// <summary>
        /// マスター登録データのディレクトリパスを取得します。
        /// </summary>
        /// <param name="driveLetter">装置名</param>
        /// <returns>マスター登録データのディレクトリパス</returns>
        public String GetMasterDataDirectoryPath(String driveLetter)
        {
            // The drive letter is joined to the folder name by plain concatenation, so one of them
            // must carry the separator; for example "E:\" with "FXN" and codes "123" and "45"
            // gives E:\FXN\12345 and then E:\FXN\12345\MASTER01.
            String parentDirectoryPath = Path.Combine(string.Format(@"{0}{1}", driveLetter, _nmMasterDataFolder), string.Format("{0}{1}",_cdAo,_cdCpny));
            return Path.Combine(parentDirectoryPath, "MASTER01");
        }
        /// <summary>
        /// 伝送ファイルが、既に存在するか否か
        /// </summary>
        /// <param name="filePath">File path.</param>
        public bool IsExistTransferDataFile(String filePath)
        {
            FileInfo fi = new FileInfo(filePath);
            return fi.Exists;
        }

        /// <summary>
        /// ファイルサイズを取得します。
        /// </summary>
        /// <param name="directoryPath">directoryPath.</param>
        /// <returns></returns>
        public ulong GetDirectoryFileSize(String directoryPath)
        {
            DirectoryInfo dir = new DirectoryInfo(directoryPath);
            FileInfo[] tmpDirFiles;
            try
            {
                // Only files directly in the directory are counted; subdirectories are not
                // searched.
                tmpDirFiles = dir.GetFiles();
                ulong size = 0;
                //実際のファイルサイズと、メディアに記録するために必要なサイズが異なるため
                //1ファイル4KB=4096バイトのマージンを取って、サイズ計算を行う
                //これはFat32の場合でかなり多めのマージン
                foreach (FileInfo file in tmpDirFiles)
                {
                    // Each file is padded by 4096 bytes, so files of 1000 and 10000 bytes give
                    // 5096 + 14096 = 19192.
                    size += ((ulong)file.Length + (1024 * 4));
                }
                return size;
            }
            catch (DirectoryNotFoundException ex)
            {
                // A missing directory becomes FxnAplicationException with the original as its
                // inner exception, so callers catch one type.
                throw new FxnAplicationException("指定ディレクトリがみつかりません。", ex);
            }
        }

        /// <summary>
        /// ドライブの、空き領域を取得します
        /// </summary>
        /// <param name="drvInfo">DriveInfo</param>
        /// <returns>ドライブの空き容量</returns>
        public ulong GetDriveFreeSpace(DriveInfo drvInfo)
        {
            try
            {
                // AvailableFreeSpace is a long; the cast lets it be compared directly with the
                // ulong from GetDirectoryFileSize.
                return (ulong)drvInfo.AvailableFreeSpace;
            }
            catch (IOException ex)
            {
                // Only the IOException's message is kept in the new exception, with the no-media
                // text appended.
                throw new FxnAplicationException(string.Format("{0}\r\nメディアがセットされていないか、フォーマットされていません。", ex.Message));
            }
        }

        /// <summary>
        /// マスターデータファイルをCOPYする
        /// </summary>
        /// <param name="driveLetter">選択装置</param>
        /// <param name="nmMasterDataFile">マスタ登録伝送データファイル名</param>
        /// <param name="tmpDirectoryPath">一時マスター登録用伝送ファイルパス</param>
        /// <param name="isFileCheck">チェックフラグ</param>
        /// <returns>コピー結果</returns>
        public CopyMasterDataFileResultType CopyMasterDataFile(string driveLetter,string nmMasterDataFile, string tmpDirectoryPath,bool isFileCheck)
        {
            // Full path of the named file under the drive's MASTER01 folder, used for the
            // existence check on local drives.
            string masterDataFilePath = Path.Combine(GetMasterDataDirectoryPath(driveLetter), nmMasterDataFile);

            // Only the first character decides whether the target is a depot drive.
            char driveChar = driveLetter[0];

            //デポドライブの場合
            if (DepotDriveMapUtility.IsDepotDrive(driveChar))
            {
                const int DEPOT_MESSAGE_MAX_LEN = 1024 + 4;
                // The depot calls fill this buffer with error text, and the same builder is reused
                // for the existence check and every upload.
                StringBuilder errMsg = new StringBuilder(DEPOT_MESSAGE_MAX_LEN);
                int errCode = 0;
                bool isFileExists = false;

                // Depot paths leave out the drive letter but keep the same folder, codes and
                // MASTER01 layout as GetMasterDataDirectoryPath.
                string folderPath = string.Format(@"{0}\{1}\MASTER01", _nmMasterDataFolder, _cdAo + _cdCpny);
                // A false return means the lookup itself failed, not that the file is absent;
                // presence is reported through isFileExists.
                if (OnlineDepotUtility.FileColExists(Path.Combine(folderPath, nmMasterDataFile), ref isFileExists, ref errCode, errMsg))
                {
                    if (isFileExists)
                    {
                        // Button2 is No, so declining the overwrite ends the copy without touching
                        // the depot.
                        if (CustomMessageBox.ShowConfirmation(this._owner,
                                "このディスクには既に初度マスター登録用伝送データが存在します。\r\n\r\n上書きしてもよろしいですか？",
                                ACMessageDialogButtons.YesNo, ACMessageDialogButtons.Yes) == ACMessageDialogResult.Button2)
                        {
                            return CopyMasterDataFileResultType.DepoRefError;
                        }
                    }
                }
                else
                {
                    CustomMessageBox.ShowError(this._owner, errMsg.ToString(),
                            ACMessageDialogButtons.OK, ACMessageDialogButtons.OK, OnlineDepotUtility.GetErrorCode(errCode));

                    return CopyMasterDataFileResultType.DepoRefError;
                }

                DirectoryInfo tempSourceDir = new DirectoryInfo(tmpDirectoryPath);
                // Files from subfolders of the temporary directory are uploaded too, but are
                // placed flat in folderPath under their own names.
                FileInfo[] files = tempSourceDir.GetFiles("*.*", System.IO.SearchOption.AllDirectories);

                foreach (FileInfo file in files)
                {
                    // The first failed upload stops the loop, and files already uploaded stay in
                    // the depot.
                    if (!OnlineDepotUtility.PutFile(file.FullName, Path.Combine(folderPath, file.Name), ref errCode, errMsg))
                    {
                        CustomMessageBox.ShowError(this._owner, errMsg.ToString(),
                            ACMessageDialogButtons.OK, ACMessageDialogButtons.OK, OnlineDepotUtility.GetErrorCode(errCode));
                        return CopyMasterDataFileResultType.DepoRefError;
                    }
                }
            }
            else
            {
                //ファイル存在チェック
                if (IsExistTransferDataFile(masterDataFilePath))
                {
                    // Declining the overwrite returns RewriteableError before any space check or
                    // copy.
                    if (CustomMessageBox.ShowConfirmation(this._owner,
                        "このディスクには既に初度マスター登録用伝送データが存在します。\r\n\r\n上書きしてもよろしいですか？",
                        ACMessageDialogButtons.YesNo, ACMessageDialogButtons.Yes) == ACMessageDialogResult.Button2) return CopyMasterDataFileResultType.RewriteableError;
                }

                DriveInfo drvInfo = new DriveInfo(driveLetter);

                // The padded size from GetDirectoryFileSize must fit in the free space, and equal
                // sizes still pass; the depot branch has no such check.
                if (GetDirectoryFileSize(tmpDirectoryPath) <= GetDriveFreeSpace(drvInfo))
                {

                    // MakeMasterDataDirectory runs first and creates the target folder if needed;
                    // the true argument lets existing files be overwritten.
                    FileSystem.CopyDirectory(tmpDirectoryPath,MakeMasterDataDirectory(GetMasterDataDirectoryPath(driveLetter)),true);
                   
                }

                else
                {
                    return CopyMasterDataFileResultType.OutOfDiskSpaceError;
                }
                    
            }

            // The hash check reads the folder under the drive letter for both branches, after the
            // copy has completed.
            if (isFileCheck)
            {
                if (IsHashCheckOk(GetMasterDataDirectoryPath(driveLetter), tmpDirectoryPath))
                {
                    return CopyMasterDataFileResultType.CopyOk;
                }
                else
                {
                    return CopyMasterDataFileResultType.HashCheckError;
                }
            }
            else
            {
                return CopyMasterDataFileResultType.CopyOk;
            }


        }


        #endregion Public メソッド

        #region Private メソッド

        /// <summary>
        /// マスター登録データのディレクトリを作成します
        /// </summary>
        /// <param name="directoryPath">パス</param>
        /// <returns>マスター登録データパス</returns>
        private string MakeMasterDataDirectory(String directoryPath)
        {
            // Permissions are added only when this call creates the folder; an existing folder is
            // returned as it is.
            DirectoryInfo di = new DirectoryInfo(directoryPath);
            if (!di.Exists)
            {
                DirectoryInfo diInfo = Directory.CreateDirectory(directoryPath);
                // USERS gets Modify unless an online depot is connected and its drive letter
                // equals the path's first character.
                if (!OnlineDepotUtility.IsConnectingOnlineDepot() ||
                  (OnlineDepotUtility.IsConnectingOnlineDepot() && OnlineDepotUtility.GetDriveLetter() != directoryPath[0]))
                {
                    AddDirectorySecurity(diInfo.FullName, "USERS", FileSystemRights.Modify, AccessControlType.Allow);
                }
            }
            // Returns its input so it can be used inline as the CopyDirectory destination.
            return directoryPath;
        }

        public static void AddDirectorySecurity(String directoryName, String account,
             FileSystemRights rights, AccessControlType controlType)
        {
            //dirに新しく設定するセキュリティ情報を作成する
            DirectoryInfo di = new DirectoryInfo(directoryName);
            //DirectorySecurityオブジェクトの作成
            DirectorySecurity ds = di.GetAccessControl();
            //FileSystemAccessRuleオブジェクトの作成
            FileSystemAccessRule fsar = new FileSystemAccessRule(account, rights, controlType);
            //NTFSアクセス権に、FileSystemAccessRuleを追加
            ds.AddAccessRule(fsar);
            //NTFSアクセス権を、dirに設定する
            try
            {
                // Both caught exceptions are ignored, so the folder keeps its inherited
                // permissions and the caller is not told.
                di.SetAccessControl(ds);
            }
            //Windows98では使用できないため、PlatformNotSupportedExceptionをキャッチして無視する
            catch (PlatformNotSupportedException)
            {

            }
            catch (UnauthorizedAccessException)
            {
            }
        } 

        /// <summary>
        /// Walks every file of the source tree and compares it with the file of the same name
        /// directly in dstDirPath. The first mismatch returns false, and an empty source returns
        /// true.
        /// </summary>
        private bool IsHashCheckOk(string dstDirPath, String srcDirPath)
        { 

            DirectoryInfo di = new DirectoryInfo(srcDirPath);
            FileInfo[] tmpFiles = di.GetFiles("*.*",System.IO.SearchOption.AllDirectories);
            foreach (FileInfo file in tmpFiles)
            {
                FileInfo tmpSaveFile = new FileInfo(file.FullName);
                FileInfo dstFile = new FileInfo(Path.Combine(dstDirPath,file.Name));
                // ファイルのハッシュ値を比較
                if (string.Compare(tmpSaveFile.GetFileHashString(), dstFile.GetFileHashString()) != 0)
                {
                    return false;
                }
            }
            return true;
        }
        #endregion Private メソッド 
    }
}
