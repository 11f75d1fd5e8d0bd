using System.IO;
using System.Windows.Forms;
using SELROTEC.ACSystem.Fxn.Client;
using SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService;
using Xunit;

namespace Fxn.Client.Tests
{
    /// <summary>
    /// 初度マスター登録データをドライブに複写する画面（ジョブ2）のテストです。
    /// </summary>
    public class MasterDataDialogTests
    {
        /// <summary>
        /// The owner arguments are null because these tests have no parent window.
        /// </summary>
        private static DialogResult Execute(int cntTrans, bool isRecreate)
        {
            using (var dialog = new SelectMasterDataDialog(null, null, "初度マスター登録"))
            {
                return dialog.ExecuteModal(new SelectMasterDataExecuteData(cntTrans, isRecreate));
            }
        }

        [Fact]
        public void MasterDataIsCopiedToTheDepotDrive()
        {
            TestEnvironment.Run(() =>
            {
                using (var driver = new DialogDriver(form =>
                {
                    // Every form other than the copy dialog is a message box, and it is closed
                    // with OK.
                    if (!(form is SelectMasterDataDialog)) return DialogDriver.Click(form, "OK");
                    // Ticking the file check is what makes IS_CHECKFILE read back as 1 below.
                    DialogDriver.Find<CheckBox>(form, "checkBoxIsFileCheck").Checked = true;
                    return DialogDriver.Click(form, "buttonStartMaking");
                }))
                {
                    Assert.Equal(DialogResult.OK, Execute(4, true));
                    // Only message-box captions are recorded, so a single "情報" means the copy
                    // raised no warning or error.
                    Assert.Equal(new[] { "情報" }, driver.Captions);
                }
                // 00001001 joins the Cdao 00001 and CDCpny 001 that are read back from the copied
                // file below.
                string folder = Path.Combine(TestEnvironment.Folder, "Depot", "FXMASTER", "00001001", "MASTER01");
                var drive = new DriveMasterData(Path.Combine(folder, "MASTDATA.DAT"));
                Assert.Equal(new[] { "00001", "001", "株式会社さくら商事" }, new[] { drive.Cdao, drive.CDCpny, drive.NMCpny });
                Assert.True(File.Exists(Path.Combine(folder, "TRNHEAD.CSV")));
                SelectTransferDataDataSet saved = new SelectTransferDataWebServiceExtension().GetSelectTransferData(4);
                // The online depot is seen as drive Z, and that letter is saved with the transfer
                // record.
                Assert.Equal("Z", saved.H_C_TRANS[0].DRIVELETTER);
                Assert.Equal(1, saved.H_C_TRANS[0].IS_CHECKFILE);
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
                    // The record is deleted while the dialog is already open, so the dialog passed
                    // its own checks before the copy finds nothing to copy.
                    if (form is SelectMasterDataDialog) new MasterDataControl(null).DeleteMasterDataRecordFromDB(4);
                    return DialogDriver.Click(form, form is SelectMasterDataDialog ? "buttonStartMaking" : "OK");
                }))
                {
                    Assert.Equal(DialogResult.Cancel, Execute(4, true));
                    Assert.Equal(new[] { "情報", "エラー" }, driver.Captions);
                }
            });
        }

        [Fact]
        public void FailedCopyDeletesTheRecordOfAFirstTimeRunOnly()
        {
            // デポを使わないとき、ドライブ文字のないこのマシンでは複写先の装置の確認で例外になる
            TestEnvironment.Run(() =>
            {
                var service = new SelectTransferDataWebServiceExtension();
                using (var driver = new DialogDriver(form => DialogDriver.Click(form, form is SelectMasterDataDialog ? "buttonStartMaking" : "OK")))
                {
                    // The run with isRecreate true has to come first: the run with false deletes
                    // the record, and transfer 4 would then have nothing left to fail on.
                    Assert.Equal(DialogResult.Cancel, Execute(4, true));
                    Assert.Equal(1, service.GetSelectTransferData(4).H_M_TRANSDATA.Count);
                    Assert.Equal(DialogResult.Cancel, Execute(4, false));
                    Assert.Equal(0, service.GetSelectTransferData(4).H_M_TRANSDATA.Count);
                    Assert.Equal(new[] { "エラー", "エラー" }, driver.Captions);
                }
            }, "OnlineDepotUse=false");
        }
    }
}
