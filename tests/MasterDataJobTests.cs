/*
 * Tests the first master-data job end to end, with each test running inside TestEnvironment.Run so
 * that the server data folder is a fresh copy of the sample. MakeMasterData drives
 * MasterDataControl the way the start command does, fetches the ZIP the server saved for the new
 * transfer number and unpacks it. RecordIds and CheckEntry then decode MASTDATA.DAT from that
 * unpacked folder. RemoveRows edits the sample copy beforehand, so it must run before
 * MakeMasterData to change what goes into the file.
 */
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using SELROTEC.ACSystem.Fxn.Client;
using SELROTEC.ACSystem.Fxn.Client.MasterDataControlWebService;
using SELROTEC.ACSystem.Fxn.Client.SelectTransferDataWebService;
using Xunit;

namespace Fxn.Client.Tests
{
    /// <summary>
    /// 初度マスター登録データの作成（ジョブ1）のテストです。
    /// </summary>
    public class MasterDataJobTests
    {
        /// <summary>
        /// Code page 932 is Shift_JIS. Fields are decoded by byte offset and length, where a
        /// full-width character takes two bytes.
        /// </summary>
        private static readonly Encoding ShiftJis = Encoding.GetEncoding(932);

        /// <summary>
        /// サンプルのマスター（作業フォルダのコピー）から指定した表の行を消します。
        /// </summary>
        private static void RemoveRows(params string[] tables)
        {
            // Edits the copy under the run's ServerData folder, which Run points ServerDataFolder
            // at, so the sample itself is untouched and each test starts with full tables.
            string path = Path.Combine(TestEnvironment.Folder, "ServerData", "MasterDataControlDataSet.xml");
            var dataSet = new MasterDataControlDataSet();
            // IgnoreSchema keeps the typed dataset's own schema and loads only the data. WriteXml
            // then rewrites the whole file.
            dataSet.ReadXml(path, XmlReadMode.IgnoreSchema);
            foreach (string table in tables) dataSet.Tables[table].Clear();
            dataSet.WriteXml(path);
        }

        /// <summary>
        /// 開始コマンドと同じ呼び方でマスター登録データを作成し、サーバーに保存された ZIP を展開したフォルダを返します。
        /// </summary>
        private static string MakeMasterData()
        {
            var control = new MasterDataControl(null);
            // The work folder must exist before the call, hence CreateDirectory, whose FullName
            // gives the absolute path.
            control.ExecuteMasterDataControl(Directory.CreateDirectory(Path.Combine(TestEnvironment.Folder, "work")).FullName);
            // With the sample data the new transfer is numbered 6. The same number selects the
            // saved record below, so a different count would fetch another transfer's ZIP.
            Assert.Equal(6, control.CntTrans);
            string zipPath = Path.Combine(TestEnvironment.Folder, "saved.zip");
            using (var service = new SelectTransferDataWebServiceExtension())
            {
                File.WriteAllBytes(zipPath, service.GetSelectTransferData(control.CntTrans).H_M_TRANSDATA[0].BLOB_SAVETRANS);
            }
            string folder = Path.Combine(TestEnvironment.Folder, "saved");
            // Extraction fails if the target already holds the same files. Each Run gets a new
            // folder, so calling this once per test keeps it empty.
            ZipFile.ExtractToDirectory(zipPath, folder);
            return folder;
        }

        /// <summary>
        /// マスターデータファイルの各レコード（サイズ 0 のものを除く）の先頭４文字を返します。
        /// </summary>
        private static string[] RecordIds(string folder)
        {
            byte[] data = File.ReadAllBytes(Path.Combine(folder, "MASTDATA.DAT"));
            // Walks the file in RecordSize steps, dropping any trailing partial record. The first
            // two bytes of a record are its area size, and records where both bytes are zero are
            // skipped; for example, a prefix 0x00 0x7D keeps the record and yields the 4
            // characters from byte 2.
            return Enumerable.Range(0, data.Length / TransferData.RecordSize)
                .Select(i => i * TransferData.RecordSize)
                .Where(p => data[p] != 0 || data[p + 1] != 0)
                .Select(p => ShiftJis.GetString(data, p + 2, 4)).ToArray();
        }

        /// <summary>
        /// 起動チェックの１レコードめにある ID の欄（ID と有無の区分）を返します。
        /// </summary>
        private static string CheckEntry(string folder, string id)
        {
            // Decodes 256 bytes of the third record, just past its two-byte size prefix, and
            // returns the id plus the one character after it: "32101" has the flag set and "3210 "
            // has it blank. If the id is absent, IndexOf gives -1 and Substring throws.
            string area = ShiftJis.GetString(File.ReadAllBytes(Path.Combine(folder, "MASTDATA.DAT")), TransferData.RecordSize * 2 + 2, 256);
            return area.Substring(area.IndexOf(id), 5);
        }

        [Fact]
        public void MasterDataIsStoredAsTheZipOfTheNextTransfer()
        {
            TestEnvironment.Run(() =>
            {
                string folder = MakeMasterData();
                var drive = new DriveMasterData(Path.Combine(folder, "MASTDATA.DAT"));
                Assert.Equal(new[] { "00001", "001", "株式会社さくら商事" }, new[] { drive.Cdao, drive.CDCpny, drive.NMCpny });
                // Repeated ids such as 3011 are separate records of the same section. The exact
                // order is compared, so adding or moving a section breaks this assertion.
                Assert.Equal(new[] { "NET9", "00N0", "0000", "0000", "0000", "HDR1", "3010", "3011", "3011", "3012", "3015", "3018", "3019",
                                     "3210", "3211", "3211", "3211", "3310", "3311", "3311", "3810", "3811", "3811", "EOF1" }, RecordIds(folder));
                Assert.Equal("32101", CheckEntry(folder, "3210"));
                Assert.Equal("33101", CheckEntry(folder, "3310"));
                string head = File.ReadAllText(Path.Combine(folder, "TRNHEAD.CSV"), ShiftJis);
                Assert.StartsWith("00001,001,000,0100,001,20230401,", head);
                Assert.EndsWith(",MASTER,01,1,FXMA,", head);
                using (var service = new MasterDataControlWebServiceExtension())
                {
                    Assert.Equal(6, service.GetMasterDataControl().H_C_TRANS[0].CNT_TOTALTRANS);
                }
            });
        }

        [Fact]
        public void PastTrialBalanceIsLeftOutWhenItMayNotBeSent()
        {
            TestEnvironment.Run(() =>
            {
                string folder = MakeMasterData();
                Assert.DoesNotContain("3210", RecordIds(folder));
                Assert.DoesNotContain("3211", RecordIds(folder));
                // The section leaves the records, and its flag in the check record stays blank.
                Assert.Equal("3210 ", CheckEntry(folder, "3210"));
            }, "IsCanSendPassed=false");
        }

        [Fact]
        public void OptionalSectionsAreLeftOutWhenTheirTablesAreEmpty()
        {
            TestEnvironment.Run(() =>
            {
                RemoveRows("H_UF_ACCTBODYMST", "H_UF_TPTNRESMST", "H_UF_SRBIZANALYSIS", "H_UF_PASSEDHEADMST",
                           "H_UF_LEDGERBODYMST", "H_UF_SRBIZANALYSISTYPEA", "H_UF_SRBIZANALYSISTYPEA_MI");
                string folder = MakeMasterData();
                // Skip(5) drops the five leading records checked in the first test, leaving the
                // header, the sections that remain without those tables, and EOF1.
                Assert.Equal(new[] { "HDR1", "3010", "3018", "3019", "EOF1" }, RecordIds(folder).Skip(5));
                Assert.Equal("3210 ", CheckEntry(folder, "3210"));
                Assert.Equal("3310 ", CheckEntry(folder, "3310"));
            });
        }
    }
}
