using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using SELROTEC.ACSystem.ACCommon.LegacyUtil;
using SELROTEC.ACSystem.Fxn.Client;
using Xunit;

namespace Fxn.Client.Tests
{
    /// <summary>
    /// MAS 残高データの作成（ジョブ4）のテストです。
    /// </summary>
    public class MasBalanceJobTests
    {
        private static readonly Encoding ShiftJis = Encoding.GetEncoding(932);

        /// <summary>
        /// 開始コマンドと同じ呼び方で 202403 の MAS 残高データを作業フォルダに作成し、ZIP の中の DAT の行を返します。
        /// </summary>
        private static string[] MakeKmSetDta(string datName, string zipName)
        {
            new MasBalanceDataControl(null, null).MasBalanceDataControlExecute(new MasBalanceDataControlExecuteData(202403, TestEnvironment.Folder));
            Assert.False(File.Exists(Path.Combine(TestEnvironment.Folder, datName)));
            using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(TestEnvironment.Folder, zipName)))
            using (var reader = new StreamReader(zip.GetEntry(datName).Open(), ShiftJis))
            {
                return reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        /// <summary>
        /// 行のレコード種別（先頭２文字）を並べた文字列を返します。
        /// </summary>
        private static string Kinds(string[] lines)
        {
            return string.Join(" ", lines.Select(line => line.Substring(0, 2)));
        }

        [Fact]
        public void ZipHoldsCompanyAndDepartmentRecords()
        {
            TestEnvironment.Run(() =>
            {
                string[] lines = MakeKmSetDta("KMSETDTA.DAT", "KMSETDTA2.tzip");
                Assert.Equal("11000010012023/04/012024/03/3112W/FX2   2024.01000101", lines[0]);
                Assert.Equal("11 12 13 31 31 32 32 33 33 41 41 41 41 41 71 71 71 71 71 72 72 72 72 72 81 81 81 81 81", Kinds(lines));
                Assert.StartsWith("310011営業部", lines[3]);
                Assert.StartsWith("32002           4.0", lines[6]);
                Assert.Equal(new[] { "41ZEN1110", "41ZEN5110", "41ZEN6100", "410015110", "410025110" }, lines.Skip(9).Take(5).Select(line => line.Substring(0, 9)));
                Assert.EndsWith("       1850000", lines[11]);
                Assert.Equal(new[] { "81ZEN", "81ZEN", "81ZEN", "81001", "81002" }, lines.Skip(24).Select(line => line.Substring(0, 5)));
                Assert.False(File.Exists(Path.Combine(TestEnvironment.Folder, "KMSETDTA.LZH")));
            });
        }

        [Fact]
        public void DepartmentCodeWithLettersSelectsItsOwnRows()
        {
            TestEnvironment.Run(() =>
            {
                string xml = Path.Combine(TestEnvironment.Folder, "ServerData", "MasBalanceDataControlDataSet.xml");
                File.WriteAllText(xml, File.ReadAllText(xml).Replace("<CD_DEP>002</CD_DEP>", "<CD_DEP>A02</CD_DEP>"));
                string[] lines = MakeKmSetDta("KMSETDTA.DAT", "KMSETDTA2.tzip");
                Assert.StartsWith("32A02           4.0", lines[6]);
                Assert.StartsWith("33A02          56.0", lines[8]);
                Assert.StartsWith("41A025110       1190000", lines[13]);
                Assert.StartsWith("81A02", lines[28]);
            });
        }

        [Fact]
        public void DepartmentRecordsAreLeftOutWithoutDepartmentManagement()
        {
            TestEnvironment.Run(() =>
            {
                string[] lines = MakeKmSetDta("KMSETDTA.DAT", "KMSETDTA2.tzip");
                Assert.Equal("11 12 13 41 41 41 71 71 71 71 71 72 72 72 72 72 81 81 81", Kinds(lines));
                Assert.All(lines.Where(line => line.StartsWith("81")), line => Assert.StartsWith("81ZEN", line));
            }, "IsEnableDepartmentManagement=false");
        }

        [Fact]
        public void OldLayoutRecordsComeFirstWithoutLine69()
        {
            TestEnvironment.Run(() =>
            {
                string[] lines = MakeKmSetDta("KMSETDTA.DAT", "KMSETDTA2.tzip");
                Assert.Equal("11 12 13 31 31 32 32 33 33 41 41 41 41 41 51 51 51 51 52 52 52 52 61 61 61 61 71 71 71 71 71 72 72 72 72 72 81 81 81 81 81", Kinds(lines));
                Assert.DoesNotContain(lines, line => line.StartsWith("518110") || line.StartsWith("5269") || line.StartsWith("61ZEN69"));
                Assert.Contains("71811000069690000", lines);
            }, "IsMakeMasOldLayoutBefore201304=true");
        }

        [Fact]
        public void LzhIsMadeBesideTheZipWhenSet()
        {
            TestEnvironment.Run(() =>
            {
                string[] lines = MakeKmSetDta("KMSETDTA.DAT", "KMSETDTA2.tzip");
                string folder = Directory.CreateDirectory(Path.Combine(TestEnvironment.Folder, "lzh")).FullName;
                SSLHA32.Extract(Path.Combine(TestEnvironment.Folder, "KMSETDTA.LZH"), folder);
                Assert.Equal(lines, File.ReadAllLines(Path.Combine(folder, "KMSETDTA.DAT"), ShiftJis));
            }, "IsMakeMASLZH=true");
        }

        [Fact]
        public void SeniorWritesTheBFilesAndItsSystemCode()
        {
            TestEnvironment.Run(() =>
            {
                string[] lines = MakeKmSetDta("KMSETDTB.DAT", "KMSETDTB2.tzip");
                Assert.EndsWith("2024.01020101", lines[0]);
                Assert.False(File.Exists(Path.Combine(TestEnvironment.Folder, "KMSETDTA2.tzip")));
            }, "AcctSystemType=Senior");
        }
    }
}
