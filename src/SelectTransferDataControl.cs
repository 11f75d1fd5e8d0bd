/*
 * Copies prepared transfer data from a local temporary directory to a destination chosen by drive
 * letter. There are three routes: a floppy through the Vbfile32 backup and restore calls, the
 * online depot through OnlineDepotUtility, or any other drive by a plain directory copy. The
 * destination path is built from the folder name, codes, processing year-month and count given to
 * the six-argument constructor. Before writing, an existing transfer file at the destination is
 * parsed with DriveTransferData, and the user decides whether it may be replaced. Copies can be
 * verified by comparing MD5 hashes file by file. Outcomes are reported as
 * CopyTransferDataFileResultType values, or as DepotReturnData for the depot-only master-balance
 * copy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using SELROTEC.ACLibrary.Util;
using SELROTEC.ACSystem.ACCommon.Windows.Forms;
using SELROTEC.ACSystem.Fxn.Security;
using SELROTEC.ACSystem.Fxn.Util;


namespace SELROTEC.ACSystem.Fxn.Client
{
	public class SelectTransferDataControl
	{
		/// <summary>
		/// Leaves every field at its default. The members that build destination paths or show
		/// dialogs read those fields, so they need the other constructor.
		/// </summary>
		public SelectTransferDataControl()
		{
		}

		public SelectTransferDataControl(IWin32Window owner, string nmTransDataFolder, string cdao, string cdCpny, int ymProc, int cntProcTrans)
		{
			this._owner = owner;
			this._nmTransDataFolder = nmTransDataFolder;
			this._cdAo = cdao;
			this._cdCpny = cdCpny;
			this._ymProc = ymProc;
			this._cntProcTrans = cntProcTrans;
		}

		/// <summary>
		/// Returns true at once when the drive is ready; otherwise it asks Retry/Cancel. Retry
		/// calls this method again, so each retry adds one recursion level. Cancel returns false.
		/// </summary>
		public static bool IsReadyDrive(IWin32Window owner, string driveLetter)
		{
			bool isReady = true;
			System.IO.DriveInfo driveInfo = new System.IO.DriveInfo(driveLetter);
			if (!driveInfo.IsReady)
			{
				string message = string.Format("装置{0}の準備ができていません\r\n確認してください", driveLetter);
				isReady = (CustomMessageBox.ShowWarning(owner, message, ACMessageDialogButtons.RetryCancel, ACMessageDialogButtons.Retry) == ACMessageDialogResult.Retry && SelectTransferDataControl.IsReadyDrive(owner, driveLetter));
			}
			return isReady;
		}

		/// <summary>
		/// Same retry pattern as IsReadyDrive, but it tests writability through SSDrive.IsWriteOK.
		/// </summary>
		public static bool IsWriteOkDrive(IWin32Window owner, string driveLetter)
		{
			bool isWriteOk = true;
			if (!SSDrive.IsWriteOK(driveLetter))
			{
				string message = string.Format("{0}{1}\r\n{2}", driveLetter, "に書き込みが出来ません", "書き込み可の状態にしてください");
				isWriteOk = (CustomMessageBox.ShowWarning(owner, message, ACMessageDialogButtons.RetryCancel, ACMessageDialogButtons.Retry) == ACMessageDialogResult.Retry && SelectTransferDataControl.IsWriteOkDrive(owner, driveLetter));
			}
			return isWriteOk;
		}

		/// <summary>
		/// Example with folder "\T", codes "A1" and "C2", _ymProc 1234 and _cntProcTrans 5: the
		/// depot path is "\T\A1C2\123405", and drive "E:" gives "E:\T\A1C2\123405". A floppy gets
		/// the bare drive letter. Only driveLetter[0] is used for the depot test, so an empty
		/// string throws.
		/// </summary>
		public string GetTransferDataDirectoryPath(string driveLetter)
		{
			if (DepotDriveMapUtility.IsDepotDrive(driveLetter[0]))
			{
				string depotCompanyDirectoryPath = System.IO.Path.Combine(this._nmTransDataFolder, string.Format("{0}{1}", this._cdAo, this._cdCpny));
				return System.IO.Path.Combine(depotCompanyDirectoryPath, string.Format("{0}{1}", this._ymProc, (this._cntProcTrans).ToString("00")));
			}
			if (SSDrive.IsFloppy(driveLetter))
			{
				return driveLetter;
			}
			// The folder name is concatenated straight onto the drive letter, so it must start
			// with a separator to land at the drive root.
			string companyDirectoryPath = System.IO.Path.Combine(string.Format("{0}{1}", driveLetter, this._nmTransDataFolder), string.Format("{0}{1}", this._cdAo, this._cdCpny));
			return System.IO.Path.Combine(companyDirectoryPath, string.Format("{0}{1}", this._ymProc, (this._cntProcTrans).ToString("00")));
		}

		public bool IsExistTransferDataFile(string filePath)
		{
		    System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
            return fileInfo.Exists;
		}

		/// <summary>
		/// YMTrans is parsed with decimal.Parse, so a non-numeric value throws FormatException
		/// before any dialog appears.
		/// </summary>
		public bool IsRewriteableTransferData(DriveTransferData driveData)
		{
			string ymd = CommonUtility.GetCloseYmd(decimal.Parse(driveData.YMTrans));
			string displayMonth = string.Format(CommonResourceManager.WordDisplayMonth4, new SSDate(ymd).FormatWareki(9, false));
			// Settled data can be overwritten only if the user answers Yes. Unsettled data only
			// triggers a warning and always returns false, so it is never replaced here.
			if (driveData.IsTransSettled)
			{
				string confirmMessage = string.Format("このディスクには既に以下の伝送データが存在しています。{3}{3}分類コード : {0}/{1}{3}データ年月 : {2}{3}{3}データを上書きしますか？", driveData.Cdao, driveData.CDCpny, displayMonth, "\r\n");
				return CustomMessageBox.ShowConfirmation(this._owner, confirmMessage, ACMessageDialogButtons.YesNo, ACMessageDialogButtons.Yes) == ACMessageDialogResult.Yes;
			}
			string warningMessage = string.Format("このディスクには既に以下の伝送データが存在しています。{3}{3}分類コード : {0}/{1}{3}データ年月 : {2}{3}{3}当データはまだ伝送処理されていません。", driveData.Cdao, driveData.CDCpny, displayMonth, "\r\n");
			CustomMessageBox.ShowWarning(this._owner, warningMessage, ACMessageDialogButtons.OK, ACMessageDialogButtons.OK);
			return false;
		}

		public ulong GetFileSize(string filePath)
		{
            System.IO.FileInfo fileInfo = new System.IO.FileInfo(filePath);
            // Adds a fixed 4096 bytes to the file length; a 10,000-byte file counts as 14,096.
            return (ulong)fileInfo.Length + 4096UL;
		}

		public int NeedFDCount(string filePath)
		{
			// The ulong size converts to decimal here. Example: 1,000,000 bytes becomes 1,004,096
			// / 1,400,000 ≈ 0.72, which is below 1, so one disk.
			decimal diskCount = this.GetFileSize(filePath) / 1400000m;
			if (diskCount < 1)
			{
				return 1;
			}
			// Any quotient of 1 or more goes through SSMath.Ceil with zero digits.
			return (int)SSMath.Ceil(diskCount, 0);
		}

		public ulong GetDirectoryFileSize(string directoryPath)
		{

            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(directoryPath);
            System.IO.FileInfo[] fileInfos;
            try
            {
                // Only the top-level files are counted, each with the same 4096-byte allowance as
                // GetFileSize. The upload and hash-check paths scan subdirectories as well.
                fileInfos = dirInfo.GetFiles();
                ulong fileSum = 0UL;
                foreach (System.IO.FileInfo fileInfo in fileInfos)
                {
                    fileSum += (ulong)fileInfo.Length + 4096UL;
                }
                return fileSum;
            }
            catch (System.IO.DirectoryNotFoundException dex)
            {
                throw new FxnAplicationException("指定ディレクトリがみつかりません。", dex);
            }
		}

		public ulong GetDriveFreeSpace(System.IO.DriveInfo drvInfo)
		{
			try
			{
                // AvailableFreeSpace throws IOException when the drive has no usable medium; the
                // handler turns that into FxnAplicationException and keeps the original message.
                return (ulong)drvInfo.AvailableFreeSpace;
			}
			catch (System.IO.IOException ex)
			{
				throw new FxnAplicationException(string.Format("{0}\r\nメディアがセットされていないか、フォーマットされていません。", ex.Message));
			}
		}

		/// <summary>
		/// The main entry point, which returns at the first failure or cancellation. The floppy
		/// branch does its own verify through a restore. The depot branch checks the remote file,
		/// then uploads. Any other drive gets a directory copy. The depot and other-drive branches
		/// end in an optional hash check.
		/// </summary>
		public CopyTransferDataFileResultType CopyTransferDataFile(string driveLetter, string nmTransferDataFile, string tmpDirectoryPath, bool isFileCheck, System.Windows.Forms.Form form)
		{
			string transferDataFilePath = System.IO.Path.Combine(this.GetTransferDataDirectoryPath(driveLetter), nmTransferDataFile);
			char driveChar = driveLetter[0];
			// Only a non-depot destination is read locally here. A depot destination is checked
			// further down by downloading it first.
			if (!DepotDriveMapUtility.IsDepotDrive(driveChar) && this.IsExistTransferDataFile(transferDataFilePath))
			{
				DriveTransferData driveData = new DriveTransferData(transferDataFilePath);
				if (!this.IsRewriteableTransferData(driveData))
				{
					// Refusing the overwrite prompt ends the copy before anything is written.
					return CopyTransferDataFileResultType.RewriteableError;
				}
			}
			if (SSDrive.IsFloppy(driveLetter))
			{
				// The disk count is based on the source file in the temporary directory, since the
				// destination copy may not exist yet.
				int fdCount = this.NeedFDCount(System.IO.Path.Combine(tmpDirectoryPath, nmTransferDataFile));
				string fdCountMessage = string.Format("伝送データを複写するために必要なＦＤの枚数はおよそ{0}枚です。{1}{1}ＦＤのラベルを用意し、NO.01，NO.02…と番号を記入しておいてください。", fdCount, "\r\n");
				if (CustomMessageBox.ShowInformation(this._owner, fdCountMessage, ACMessageDialogButtons.OKCancel, ACMessageDialogButtons.OK) == ACMessageDialogResult.OK)
				{
					// The message setup calls run before BcpyBackupEx, which uses them during the
					// backup.
					Vbfile32.BcpySetMsgInit('B');
					Vbfile32.BcpySetMsgTitle(form.Text);
					string fdSetMessage = string.Format("伝送データを複写するＦＤ NO.## をＦＤ装置に挿入してください。{0}【注意】セットしたＦＤに現在保存されているファイルがある場合は、{0}すべて削除されます。", "\r\n");
					Vbfile32.BcpySetMsgFdset(fdSetMessage);
                    // Read below as 0 for success and 1 for cancel; any other value becomes
                    // BcpyError.
                    int backupResult = Vbfile32.BcpyBackupEx(form, System.IO.Path.Combine(tmpDirectoryPath, nmTransferDataFile), driveLetter, 1);
					if (backupResult == 1)
					{
						return CopyTransferDataFileResultType.OperationCancel;
					}
					if (backupResult == 0)
					{
						if (isFileCheck)
						{
							// Answering No here leaves the copy in place but unverified, which is
							// reported as HashCheckCancelCopyOk.
							string fileCheckMessage = string.Format("伝送データが複写先装置に正常に書き込まれたか否かチェックします。{0}{0}書き込み後のファイルチェックは、ＦＤに複写されたデータを読み込んだ後{0}にチェックを行います。このまま処理を続行しますか？", "\r\n");
							if (CustomMessageBox.ShowInformation(this._owner, fileCheckMessage, ACMessageDialogButtons.YesNo, ACMessageDialogButtons.Yes) == ACMessageDialogResult.Yes)
							{
								try
								{
									// The restore target is a fresh GUID folder kept in
									// _bcpyTempDirPath. The finally block deletes it on every
									// exit, including the early returns.
									this._bcpyTempDirPath = this.GetFxnTempFolderPath();
									string restoreFdSetMessage = string.Format("今回複写した伝送データのファイルをチェックします。{0}伝送データＦＤ ##枚目をセットしてください。", "\r\n");
									Vbfile32.BcpySetMsgFdset(restoreFdSetMessage);
                                    int restoreResult = Vbfile32.BcpyRestoreEx(form, System.IO.Path.Combine(driveLetter, nmTransferDataFile), this._bcpyTempDirPath, 1);
									if (restoreResult == 1)
									{
										return CopyTransferDataFileResultType.OperationCancel;
									}
									if (restoreResult != 0)
									{
										return CopyTransferDataFileResultType.BcpyError;
									}
									// The restored files act as the source list, and each one is
									// compared with the same-named file in the temporary
									// directory.
									if (this.IsHashCheckOk(tmpDirectoryPath, this._bcpyTempDirPath))
									{
										return CopyTransferDataFileResultType.CopyOk;
									}
									return CopyTransferDataFileResultType.HashCheckError;
								}
								finally
								{
									this.DeleteTempFolder(this._bcpyTempDirPath);
								}
							}
							return CopyTransferDataFileResultType.HashCheckCancelCopyOk;
						}
						return CopyTransferDataFileResultType.CopyOk;
					}
					else
					{
						// This branch is reached only when backupResult is neither 0 nor 1, so it
						// always yields BcpyError.
						if (backupResult != 0)
						{
							return CopyTransferDataFileResultType.BcpyError;
						}
					}
				}
				// Reached when the disk-count dialog is not confirmed with OK.
				return CopyTransferDataFileResultType.OperationCancel;
			}
			else
			{
				if (DepotDriveMapUtility.IsDepotDrive(driveChar))
				{
					int errorLength = 1028;
					// One buffer gathers error text from every OnlineDepotUtility call in this
					// branch and is also passed on to the upload.
					System.Text.StringBuilder storeError = new System.Text.StringBuilder(errorLength);
					int errorCode = 0;
					bool isExist = false;
					string tempFolderPath = string.Empty;
					string depotDirectoryPath = this.GetTransferDataDirectoryPath(driveLetter);
					// A false return means the existence query itself failed (handled below). A
					// true return with isExist false skips the overwrite check.
					if (OnlineDepotUtility.FileColExists(System.IO.Path.Combine(depotDirectoryPath, nmTransferDataFile), ref isExist, ref errorCode, storeError))
					{
						if (isExist)
						{
							try
							{
								tempFolderPath = this.GetFxnTempFolderPath();
								ArrayList files = new ArrayList();
								if (!OnlineDepotUtility.GetFileList(files, ref errorCode, storeError))
								{
									CustomMessageBox.ShowError(this._owner, storeError.ToString(), ACMessageDialogButtons.OK, ACMessageDialogButtons.OK, OnlineDepotUtility.GetErrorCode(errorCode));
									return CopyTransferDataFileResultType.DepoRefError;
								}
								// Every depot file whose path begins with the destination path is
								// downloaded into a path joined under the temporary folder.
								foreach (string depotFilePath in files)
								{
									// The match is by prefix, so other paths that start with
									// depotDirectoryPath also get downloaded.
									if (depotFilePath.StartsWith(depotDirectoryPath, StringComparison.CurrentCultureIgnoreCase) && !OnlineDepotUtility.GetFile(System.IO.Path.Combine(tempFolderPath, depotFilePath), depotFilePath, ref errorCode, storeError))
									{
										CustomMessageBox.ShowError(this._owner, storeError.ToString(), ACMessageDialogButtons.OK, ACMessageDialogButtons.OK, OnlineDepotUtility.GetErrorCode(errorCode));
										return CopyTransferDataFileResultType.DepoRefError;
									}
								}
								string downloadedDirectoryPath = System.IO.Path.Combine(tempFolderPath, depotDirectoryPath);
								// The downloaded copy is parsed before the finally block removes
								// the temporary folder.
								DriveTransferData depotDriveData = new DriveTransferData(System.IO.Path.Combine(downloadedDirectoryPath, nmTransferDataFile));
								if (!this.IsRewriteableTransferData(depotDriveData))
								{
									// On a depot destination, refusing the overwrite is reported
									// as DepoRefError, not RewriteableError.
									return CopyTransferDataFileResultType.DepoRefError;
								}
							}
							finally
							{
								this.DeleteTempFolder(tempFolderPath);
							}
						}
					}
					else
					{
						CustomMessageBox.ShowError(this._owner, storeError.ToString(), ACMessageDialogButtons.OK, ACMessageDialogButtons.OK, OnlineDepotUtility.GetErrorCode(errorCode));
						return CopyTransferDataFileResultType.DepoRefError;
					}
					CopyTransferDataFileResultType copyResult = this.CopyTransDataAndMasBalanceDataDepo(storeError, tmpDirectoryPath, depotDirectoryPath);
					if (copyResult != CopyTransferDataFileResultType.CopyOk)
					{
						return copyResult;
					}
				}
				else
				{
					// The destination directory is created, and given access rights if needed,
					// before the copy.
					CopyTransferDataFileResultType copyResult = this.CopyTransDataAndMasBalanceData(driveLetter, tmpDirectoryPath, this.MakeTransferDataDirectory(this.GetTransferDataDirectoryPath(driveLetter)));
					if (copyResult != CopyTransferDataFileResultType.CopyOk)
					{
						return copyResult;
					}
				}
				if (isFileCheck)
				{
					// This check compares the destination against the temporary files, on top of
					// the check already run inside CopyTransDataAndMasBalanceData for local
					// drives.
					if (this.IsHashCheckOk(this.GetTransferDataDirectoryPath(driveLetter), tmpDirectoryPath))
					{
						return CopyTransferDataFileResultType.CopyOk;
					}
					return CopyTransferDataFileResultType.HashCheckError;
				}
				return CopyTransferDataFileResultType.CopyOk;
			}
		}

		private string GetKmSetLzhName()
		{
			// Both Hyper5ebA and Hyper5ebB use the B file name; every other system type uses the A
			// name.
			if (ClientApplicationInfo.AcctSystemType == AcctSystemType.Hyper5ebA || ClientApplicationInfo.AcctSystemType == AcctSystemType.Hyper5ebB)
			{
				return "KMSETDTB.LZH";
			}
			return "KMSETDTA.LZH";
		}

		private string GetKmSetZipName()
		{
			if (ClientApplicationInfo.AcctSystemType == AcctSystemType.Hyper5ebA || ClientApplicationInfo.AcctSystemType == AcctSystemType.Hyper5ebB)
			{
				return "KMSETDTB2.tzip";
			}
			return "KMSETDTA2.tzip";
		}

		/// <summary>
		/// Each call creates a new, unique subfolder under the shared temp folder right away; the
		/// caller must remove it with DeleteTempFolder.
		/// </summary>
		private string GetFxnTempFolderPath()
		{
			string tempFolderPath = System.IO.Path.Combine(CommonUtility.GetFxnTempFolder(), System.Guid.NewGuid().ToString());
            System.IO.Directory.CreateDirectory(tempFolderPath);
            return tempFolderPath;
		}

		private void DeleteTempFolder(string tempPath)
		{
			// A null or empty path is ignored, so the depot branch can call this with its initial
			// string.Empty even if no folder was ever created.
			if (!string.IsNullOrEmpty(tempPath))
			{
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(tempPath);
                if (dirInfo.Exists)
				{
					dirInfo.Delete(true);
				}
			}
		}

		public CopyTransferDataFileResultType CopyMasBalanceDataFile(string driveLetter, string tmpDirectoryPath)
		{
			// For a floppy the drive letter itself is the target directory; other drives get the
			// directory created first.
			if (SSDrive.IsFloppy(driveLetter))
			{
				return this.CopyTransDataAndMasBalanceData(driveLetter, tmpDirectoryPath, driveLetter);
			}
			return this.CopyTransDataAndMasBalanceData(driveLetter, tmpDirectoryPath, this.MakeTransferDataDirectory(this.GetTransferDataDirectoryPath(driveLetter)));
		}

		private CopyTransferDataFileResultType CopyTransDataAndMasBalanceData(string driveLetter, string tmpDirectoryPath, string transDataDirectoryPath)
		{
            System.IO.DriveInfo driveInfo = new System.IO.DriveInfo(driveLetter);
			// The size estimate counts only top-level files, each with its 4096-byte allowance,
			// against the drive's free space.
			if (this.GetDirectoryFileSize(tmpDirectoryPath) > this.GetDriveFreeSpace(driveInfo))
			{
				return CopyTransferDataFileResultType.OutOfDiskSpaceError;
			}

            System.IO.DirectoryInfo transDataDirInfo = new System.IO.DirectoryInfo(transDataDirectoryPath);
            // The destination listing happens outside the try, so its exceptions reach the caller
            // rather than becoming RewriteableError.
            List<System.IO.FileInfo> fileInfosTrans = new List<System.IO.FileInfo>(transDataDirInfo.GetFiles());
			try
			{
				foreach (System.IO.FileInfo fileInfo in fileInfosTrans)
				{
					if (string.Compare(fileInfo.Name, this.GetKmSetLzhName(), StringComparison.CurrentCultureIgnoreCase) == 0)
					{
                        System.IO.FileAttributes attr = fileInfo.Attributes;
                        // The ReadOnly flag is cleared first because FileInfo.Delete fails on
                        // read-only files.
                        attr &= ~System.IO.FileAttributes.ReadOnly;
                        fileInfo.Attributes = attr;
						fileInfo.Delete();
					}
				}
				foreach (System.IO.FileInfo fileInfo in fileInfosTrans)
				{
					if (string.Compare(fileInfo.Name, this.GetKmSetZipName(), StringComparison.CurrentCultureIgnoreCase) == 0)
					{
                        System.IO.FileAttributes attr = fileInfo.Attributes;
                        attr &= ~System.IO.FileAttributes.ReadOnly;
                        fileInfo.Attributes = attr;
						fileInfo.Delete();
					}
				}
                // The target path is recomputed from driveLetter rather than taken from
                // transDataDirectoryPath. The copy includes subdirectories and overwrites existing
                // files.
                Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(tmpDirectoryPath, this.MakeTransferDataDirectory(this.GetTransferDataDirectoryPath(driveLetter)), true);
			}
			catch (Exception)
			{
				// Any failure while deleting the old archives or copying is reported as
				// RewriteableError.
				return CopyTransferDataFileResultType.RewriteableError;
			}
			if (!this.IsHashCheckOk(transDataDirectoryPath, tmpDirectoryPath))
			{
				return CopyTransferDataFileResultType.HashCheckError;
			}
			return CopyTransferDataFileResultType.CopyOk;
		}

		private CopyTransferDataFileResultType CopyTransDataAndMasBalanceDataDepo(System.Text.StringBuilder errorMsg, string tmpDirectoryPath, string depoCopyFolderPath)
		{
			int errorCode = 0;

            System.IO.DirectoryInfo tmpDirInfo = new System.IO.DirectoryInfo(tmpDirectoryPath);
            // The local list includes subdirectories, but each file is uploaded below under its
            // bare name directly into depoCopyFolderPath.
            System.IO.FileInfo[] fileInfos = tmpDirInfo.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
            ArrayList files = new ArrayList();
			// This failure returns without a dialog; the failures further down show the error
			// before returning.
			if (!OnlineDepotUtility.GetFileList(files, ref errorCode, errorMsg))
			{
				return CopyTransferDataFileResultType.DepoRefError;
			}
            System.IO.FileInfo fileInfo;
			foreach (string depotFilePath in files)
			{
				// The old archives are deleted in two passes, LZH and then ZIP, and only among
				// depot paths that begin with the destination folder.
				if (depotFilePath.StartsWith(depoCopyFolderPath, StringComparison.CurrentCultureIgnoreCase))
				{
					fileInfo = new System.IO.FileInfo(depotFilePath);
					if (string.Compare(fileInfo.Name, this.GetKmSetLzhName(), StringComparison.CurrentCultureIgnoreCase) == 0 && !OnlineDepotUtility.DelFile(System.IO.Path.Combine(depoCopyFolderPath, fileInfo.Name), ref errorCode, errorMsg))
					{
						CustomMessageBox.ShowError(this._owner, errorMsg.ToString(), ACMessageDialogButtons.OK, ACMessageDialogButtons.OK, OnlineDepotUtility.GetErrorCode(errorCode));
						return CopyTransferDataFileResultType.DepoRefError;
					}
				}
			}
			foreach (string depotFilePath in files)
			{
				if (depotFilePath.StartsWith(depoCopyFolderPath, StringComparison.CurrentCultureIgnoreCase))
				{
					fileInfo = new System.IO.FileInfo(depotFilePath);
					if (string.Compare(fileInfo.Name, this.GetKmSetZipName(), StringComparison.CurrentCultureIgnoreCase) == 0 && !OnlineDepotUtility.DelFile(System.IO.Path.Combine(depoCopyFolderPath, fileInfo.Name), ref errorCode, errorMsg))
					{
						CustomMessageBox.ShowError(this._owner, errorMsg.ToString(), ACMessageDialogButtons.OK, ACMessageDialogButtons.OK, OnlineDepotUtility.GetErrorCode(errorCode));
						return CopyTransferDataFileResultType.DepoRefError;
					}
				}
			}
			foreach (System.IO.FileInfo tmpFileInfo in fileInfos)
			{
				if (!OnlineDepotUtility.PutFile(tmpFileInfo.FullName, System.IO.Path.Combine(depoCopyFolderPath, tmpFileInfo.Name), ref errorCode, errorMsg))
				{
					CustomMessageBox.ShowError(this._owner, errorMsg.ToString(), ACMessageDialogButtons.OK, ACMessageDialogButtons.OK, OnlineDepotUtility.GetErrorCode(errorCode));
					return CopyTransferDataFileResultType.DepoRefError;
				}
			}
			return CopyTransferDataFileResultType.CopyOk;
		}

		/// <summary>
		/// Follows the same delete-then-upload sequence as CopyTransDataAndMasBalanceDataDepo but
		/// shows no dialogs. Each failure returns its message and code in an ErrorInfo, and success
		/// returns a DepotReturnData with no error.
		/// </summary>
		public DepotReturnData DepoCopyMasBalanceDataFile(string driveLetter, string tmpDirectoryPath)
		{
			int errorLength = 1028;

            System.Text.StringBuilder storeError = new System.Text.StringBuilder(errorLength);
			int errorCode = 0;
			string transferDataDirectoryPath = this.GetTransferDataDirectoryPath(driveLetter);

            System.IO.DirectoryInfo tmpDirInfo = new System.IO.DirectoryInfo(tmpDirectoryPath);
            System.IO.FileInfo[] fileInfosTmp = tmpDirInfo.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
            ArrayList files = new ArrayList();
			if (!OnlineDepotUtility.GetFileList(files, ref errorCode, storeError))
			{
				return new DepotReturnData(false, new ErrorInfo(storeError.ToString(), errorCode));
			}
            System.IO.FileInfo fileInfo;
            foreach (string depotFilePath in files)
			{
				if (depotFilePath.StartsWith(transferDataDirectoryPath, StringComparison.CurrentCultureIgnoreCase))
				{
					fileInfo = new System.IO.FileInfo(depotFilePath);
					if (string.Compare(fileInfo.Name, this.GetKmSetLzhName(), StringComparison.CurrentCultureIgnoreCase) == 0 && !OnlineDepotUtility.DelFile(System.IO.Path.Combine(transferDataDirectoryPath, fileInfo.Name), ref errorCode, storeError))
					{
						return new DepotReturnData(false, new ErrorInfo(storeError.ToString(), errorCode));
					}
				}
			}
			foreach (string depotFilePath in files)
			{
				if (depotFilePath.StartsWith(transferDataDirectoryPath, StringComparison.CurrentCultureIgnoreCase))
				{
					fileInfo = new System.IO.FileInfo(depotFilePath);
					if (string.Compare(fileInfo.Name, this.GetKmSetZipName(), StringComparison.CurrentCultureIgnoreCase) == 0 && !OnlineDepotUtility.DelFile(System.IO.Path.Combine(transferDataDirectoryPath, fileInfo.Name), ref errorCode, storeError))
					{
						return new DepotReturnData(false, new ErrorInfo(storeError.ToString(), errorCode));
					}
				}
			}
			foreach (System.IO.FileInfo tmpFileInfo in fileInfosTmp)
			{
				if (!OnlineDepotUtility.PutFile(tmpFileInfo.FullName, System.IO.Path.Combine(transferDataDirectoryPath, tmpFileInfo.Name), ref errorCode, storeError))
				{
					return new DepotReturnData(false, new ErrorInfo(storeError.ToString(), errorCode));
				}
			}
			return new DepotReturnData(true);
		}

		private string MakeTransferDataDirectory(string directoryPath)
		{
			System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(directoryPath);
			if (!directoryInfo.Exists)
			{
				System.IO.DirectoryInfo createdDirectoryInfo = System.IO.Directory.CreateDirectory(directoryPath);
				// Access is granted to USERS unless the online depot is connected and the
				// directory sits on the depot's drive letter. The condition reduces to: not
				// connected, or a different drive letter.
				if (!OnlineDepotUtility.IsConnectingOnlineDepot() || (OnlineDepotUtility.IsConnectingOnlineDepot() && OnlineDepotUtility.GetDriveLetter() != directoryPath[0]))
				{
					SelectTransferDataControl.AddDirectorySecurity(createdDirectoryInfo.FullName, "USERS", FileSystemRights.Modify, AccessControlType.Allow);
				}
			}
			// Returns the same path it was given, so calls can be nested inside copy calls.
			return directoryPath;
		}

		public static void AddDirectorySecurity(string directoryName, string account, FileSystemRights rights, AccessControlType controlType)
		{
            System.IO.DirectoryInfo directoryInfo = new System.IO.DirectoryInfo(directoryName);
			// Reading the current access control is not guarded; only the write below swallows its
			// two exception types and leaves the rule unapplied.
			DirectorySecurity accessControl = directoryInfo.GetAccessControl();
			accessControl.AddAccessRule(new FileSystemAccessRule(account, rights, controlType));
			try
			{
				directoryInfo.SetAccessControl(accessControl);
			}
			catch (PlatformNotSupportedException)
			{
			}
			catch (UnauthorizedAccessException)
			{
			}
		}

		private bool IsHashCheckOk(string dstDirPath, string srcDirPath)
		{
            System.IO.DirectoryInfo fromDirInfo = new System.IO.DirectoryInfo(srcDirPath);
            // Source files are collected recursively, but each is looked up in the destination by
            // name alone at its top level. An empty source directory yields true.
            System.IO.FileInfo[] fromFileInfos = fromDirInfo.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
			foreach (System.IO.FileInfo fromInfo in fromFileInfos)
			{
                System.IO.FileInfo srcFileInfo = new System.IO.FileInfo(fromInfo.FullName);
                System.IO.FileInfo dstFileInfo = new System.IO.FileInfo(System.IO.Path.Combine(dstDirPath, fromInfo.Name));
				// Compares the MD5 strings from CommonUtility.GetFileHashString and stops at the
				// first mismatch.
				if (string.Compare(CommonUtility.GetFileHashString(srcFileInfo, HashAlgorithmType.MD5), CommonUtility.GetFileHashString(dstFileInfo, HashAlgorithmType.MD5), StringComparison.CurrentCulture) != 0)
				{
					return false;
				}
			}
			return true;
		}

		private System.Windows.Forms.IWin32Window _owner;

		private string _nmTransDataFolder;

		private string _cdAo;

		private string _cdCpny;

		/// <summary>
		/// With _cntProcTrans, forms the last path segment; the count is always padded to two
		/// digits, so 5 becomes "05".
		/// </summary>
		private int _ymProc;

		private int _cntProcTrans;

		/// <summary>
		/// Holds the floppy restore folder only for the duration of the verify step in
		/// CopyTransferDataFile.
		/// </summary>
		private string _bcpyTempDirPath;
	}
}
