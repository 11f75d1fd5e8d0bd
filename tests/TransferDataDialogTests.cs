/*
 * Drives SelectTransferDataDialog for transfer 5 of the sample server data through DialogDriver,
 * whose callback answers each form that appears by clicking named buttons. Each test then checks
 * the dialog result, the recorded captions, the files on the depot and the server record.
 * PutOnDepot prepares an existing TRANSDAT.DAT on the depot from the server's own saved ZIP, with
 * two fields patched. Later tests call SelectTransferDataControl directly for the file copy with
 * its hash check and for the size estimates. Every test except the last runs inside
 * TestEnvironment.Run, which DepotFolder depends on through TestEnvironment.Folder.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SELROTEC.ACLibrary.Util;
using SELROTEC.ACSystem.Fxn.Client;
using SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService;
using SELROTEC.ACSystem.Fxn.Util;
using Xunit;

namespace Fxn.Client.Tests
{
    /// <summary>
    /// 作成済みの伝送データをドライブに複写する画面（ジョブ3）のテストです。
    /// </summary>
    public class TransferDataDialogTests
    {
        /// <summary>
        /// 伝送 5 の複写先（オンラインデポ上のフォルダ）
        /// </summary>
        private static string DepotFolder
        {
            // Path on the depot that the copy of transfer 5 writes to.
            // HashCheckReportsADifferingCopy reaches the same path with company 00001, 001, 202403
            // and 1.
            get { return Path.Combine(TestEnvironment.Folder, "Depot", "FXTRANS", "00001001", "20240301"); }
        }

        private static DialogResult Execute(int cntTrans, bool isRecreate)
        {
            // The dialog is disposed after ExecuteModal returns, and its result is what each test
            // checks.
            using (var dialog = new SelectTransferDataDialog(null, null, "伝送データの複写"))
            {
                return dialog.ExecuteModal(new SelectTransferDataExecuteData(cntTrans, isRecreate));
            }
        }

        /// <summary>
        /// サーバーに保存された伝送 5 の伝送データファイルを、会社コードと伝送済み区分を変えてデポに置きます。
        /// </summary>
        private static void PutOnDepot(string cdCpny, string isTransSettled)
        {
            byte[] data;
            // Takes TRANSDAT.DAT out of the ZIP saved for transfer 5, so the depot file differs
            // from a fresh copy only in the two patched fields.
            using (var zip = new ZipArchive(new MemoryStream(new SelectTransferDataWebServiceExtension().GetSelectTransferData(5).H_M_TRANSDATA[0].BLOB_SAVETRANS)))
            using (var stream = new MemoryStream())
            {
                zip.GetEntry("TRANSDAT.DAT").Open().CopyTo(stream);
                data = stream.ToArray();
            }
            // Each offset adds the record's two-byte size prefix to a position within the area.
            // Area offset 39 holds the company code, as the Net85 record test checks.
            Encoding.ASCII.GetBytes(cdCpny).CopyTo(data, 2 + 39);
            // The settled flag is the single byte written at area offset 92.
            Encoding.ASCII.GetBytes(isTransSettled).CopyTo(data, 2 + 92);
            Directory.CreateDirectory(DepotFolder);
            File.WriteAllBytes(Path.Combine(DepotFolder, "TRANSDAT.DAT"), data);
        }

        [Fact]
        public void TransferAndMasBalanceDataAreCopiedToTheDepotDrive()
        {
            TestEnvironment.Run(() =>
            {
                // Each form gets one click: start in the main dialog, OK in drive selection, and
                // OK in any other form.
                using (var driver = new DialogDriver(form => DialogDriver.Click(form,
                    form is SelectTransferDataDialog ? "buttonStartMaking" : form is SelectDriveDialog ? "buttonOK" : "OK")))
                {
                    Assert.Equal(DialogResult.OK, Execute(5, true));
                    Assert.Equal(new[] { "情報" }, driver.Captions);
                }
                // Both the transfer file and the tzip must be on the depot, sorted by name so the
                // order from GetFiles does not matter.
                Assert.Equal(new[] { "KMSETDTA2.tzip", "TRANSDAT.DAT" }, Directory.GetFiles(DepotFolder).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal("00001", new DriveTransferData(Path.Combine(DepotFolder, "TRANSDAT.DAT")).Cdao);
                SelectTransferDataDataSet saved = new SelectTransferDataWebServiceExtension().GetSelectTransferData(5);
                // After a successful copy, the saved record has DRIVELETTER Z and CAT_TRANSART 2.
                Assert.Equal("Z", saved.H_C_TRANS[0].DRIVELETTER);
                Assert.Equal(2, saved.H_M_TRANSDATA[0].CAT_TRANSART);
            });
        }

        [Fact]
        public void CopyClosesWithCancelWhenItsRecordWasDeletedMeanwhile()
        {
            TestEnvironment.Run(() =>
            {
                using (var driver = new DialogDriver(form =>
                {
                    // Deletes transfer 5's record while the dialog is open, before start is
                    // clicked, so the copy that follows ends with an error message and Cancel.
                    if (form is SelectTransferDataDialog) new TransferDataControl(null, form).DeleteTransferDataRecordFromDB(5);
                    return DialogDriver.Click(form, form is SelectTransferDataDialog ? "buttonStartMaking" : form is SelectDriveDialog ? "buttonOK" : "OK");
                }))
                {
                    Assert.Equal(DialogResult.Cancel, Execute(5, true));
                    Assert.Equal(new[] { "情報", "エラー" }, driver.Captions);
                }
            });
        }

        [Fact]
        public void DataOnTheDriveIsOverwrittenOnlyWhenAlreadySent()
        {
            TestEnvironment.Run(() =>
            {
                // 未伝送のデータは警告だけで上書きしない
                PutOnDepot("999", "1");
                // Because of &&, Cancel is clicked only if the click on start succeeded. Every
                // other form gets OK.
                using (var driver = new DialogDriver(form =>
                    form is SelectTransferDataDialog ? DialogDriver.Click(form, "buttonStartMaking") && DialogDriver.Click(form, "buttonCancel")
                    : DialogDriver.Click(form, "OK")))
                {
                    Assert.Equal(DialogResult.Cancel, Execute(5, true));
                    Assert.Equal(new[] { "警告" }, driver.Captions);
                }
                // The company code 999 written by PutOnDepot is still there, so nothing was
                // copied.
                Assert.Equal("999", new DriveTransferData(Path.Combine(DepotFolder, "TRANSDAT.DAT")).CDCpny);

                // 伝送済みのデータは確認のうえ上書きする
                PutOnDepot("999", " ");
                // Answering Yes to the confirmation lets the copy overwrite. Clicking Cancel in
                // drive selection still ends the dialog with OK.
                using (var driver = new DialogDriver(form => DialogDriver.Click(form,
                    form is SelectTransferDataDialog ? "buttonStartMaking" : form is SelectDriveDialog ? "buttonCancel" : form.Text == "確認" ? "Yes" : "OK")))
                {
                    Assert.Equal(DialogResult.OK, Execute(5, true));
                    Assert.Equal(new[] { "確認", "情報" }, driver.Captions);
                }
                // 001 has replaced 999, so the file on the drive now comes from the server's data.
                Assert.Equal("001", new DriveTransferData(Path.Combine(DepotFolder, "TRANSDAT.DAT")).CDCpny);
            });
        }

        [Fact]
        public void ConfirmDialogEnablesStartOnlyForSentData()
        {
            TestEnvironment.Run(() =>
            {
                foreach (string isTransSettled in new[] { "1", " " })
                {
                    PutOnDepot("001", isTransSettled);
                    bool? isStartEnabled = null;
                    using (new DialogDriver(form =>
                    {
                        if (form is SelectTransferDataDialog)
                        {
                            // If start is disabled, the chain stops and no other button is
                            // clicked. That leaves isStartEnabled null and fails the check below.
                            return DialogDriver.Find<Button>(form, "buttonStartMaking").Enabled
                                && DialogDriver.Click(form, "buttonConfirmData") && DialogDriver.Click(form, "buttonCancel");
                        }
                        // In this branch, the form is the confirmation screen opened by
                        // buttonConfirmData. Its start button's state is captured before going
                        // back.
                        isStartEnabled = DialogDriver.Find<Button>(form, "buttonStart").Enabled;
                        return DialogDriver.Click(form, "buttonBack");
                    }))
                    {
                        Assert.Equal(DialogResult.Cancel, Execute(5, true));
                    }
                    // Start is expected to be enabled only when the flag on the drive is blank.
                    Assert.Equal(isTransSettled == " ", isStartEnabled);
                }
            });
        }

        [Fact]
        public void FailedCopyDeletesTheRecordOfAFirstTimeRunOnly()
        {
            // デポを使わないとき、ドライブ文字のないこのマシンでは複写先の装置の確認で例外になり、画面の外へ伝わる
            TestEnvironment.Run(() => Assert.Equal(1, FailCopy(true)), "OnlineDepotUse=false");
            TestEnvironment.Run(() => Assert.Equal(0, FailCopy(false)), "OnlineDepotUse=false");
        }

        /// <summary>
        /// 開始コマンドと同じ例外の扱いで複写を失敗させ、伝送 5 の記録の数を返します。
        /// </summary>
        private static int FailCopy(bool isRecreate)
        {
            // Makes an exception raised inside the modal loop propagate out of Execute. It is set
            // before the dialog is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            using (new DialogDriver(form => DialogDriver.Click(form, "buttonStartMaking")))
            {
                // With the depot turned off, the copy fails with an ArgumentException that leaves
                // the dialog.
                Assert.Throws<ArgumentException>(() => Execute(5, isRecreate));
            }
            // Counts the saved data rows for transfer 5: 1 after a recreate run and 0 after a
            // first run.
            return new SelectTransferDataWebServiceExtension().GetSelectTransferData(5).H_M_TRANSDATA.Count;
        }

        [Fact]
        public void HashCheckReportsADifferingCopy()
        {
            // デポへの複写の後の検査は、デポ上の相対パスを現在のフォルダから読む
            TestEnvironment.Run(() =>
            {
                OnlineDepotUtility.ConnectOnlineDepot();
                string source = Directory.CreateDirectory(Path.Combine(TestEnvironment.Folder, "source")).FullName;
                File.WriteAllText(Path.Combine(source, "TRANSDAT.DAT"), "transfer data");
                var control = new SelectTransferDataControl(null, "FXTRANS", "00001", "001", 202403, 1);
                string current = Environment.CurrentDirectory;
                // The copy lands in the depot, and its check reads the same relative path from
                // this current folder, so the hashes match.
                Environment.CurrentDirectory = Path.Combine(TestEnvironment.Folder, "Depot");
                Assert.Equal(CopyTransferDataFileResultType.CopyOk, control.CopyTransferDataFile("Z:\\", "TRANSDAT.DAT", source, true, null));
                File.Delete(Path.Combine(DepotFolder, "TRANSDAT.DAT"));
                // Same relative path as DepotFolder but with different content. After the real
                // copy is deleted, reading from here gives a differing hash.
                string stale = Directory.CreateDirectory(Path.Combine(TestEnvironment.Folder, "stale", "FXTRANS", "00001001", "20240301")).FullName;
                File.WriteAllText(Path.Combine(stale, "TRANSDAT.DAT"), "older transfer data");
                Environment.CurrentDirectory = Path.Combine(TestEnvironment.Folder, "stale");
                Assert.Equal(CopyTransferDataFileResultType.HashCheckError, control.CopyTransferDataFile("Z:\\", "TRANSDAT.DAT", source, true, null));
                // Restored because the current directory is process-wide.
                Environment.CurrentDirectory = current;
            });
        }

        [Fact]
        public void FloppyCountAndSpaceEstimatesPadEachFile()
        {
            // Runs outside Run, since only a temporary folder is needed, without the changed
            // configuration.
            string folder = TestEnvironment.NewFolder();
            File.WriteAllBytes(Path.Combine(folder, "small.dat"), new byte[10000]);
            File.WriteAllBytes(Path.Combine(folder, "large.dat"), new byte[2900000 - 4096]);
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            File.WriteAllBytes(Path.Combine(folder, "sub", "ignored.dat"), new byte[100]);
            var control = new SelectTransferDataControl();
            // Each file counts as its size plus 4096: 10000 + 4096 = 14096 and 2895904 + 4096 =
            // 2900000. The file in sub is not counted, so the directory total is 14096 + 2900000.
            Assert.Equal(1, control.NeedFDCount(Path.Combine(folder, "small.dat")));
            Assert.Equal(3, control.NeedFDCount(Path.Combine(folder, "large.dat")));
            Assert.Equal(14096UL + 2900000UL, control.GetDirectoryFileSize(folder));
            // A missing folder raises FxnAplicationException.
            Assert.Throws<FxnAplicationException>(() => control.GetDirectoryFileSize(Path.Combine(folder, "missing")));
        }
    }
}
