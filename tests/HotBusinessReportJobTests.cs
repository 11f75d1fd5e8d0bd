using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using SELROTEC.ACSystem.Fxn.Client;
using Xunit;

namespace Fxn.Client.Tests
{
    /// <summary>
    /// 速報ビジネスレポートの作成（ジョブ5）のテストです。
    /// </summary>
    public class HotBusinessReportJobTests
    {
        /// <summary>
        /// 開始コマンドと同じ呼び方で 202403 のレポートを作業フォルダに作成し、DAT（ZIP）の中の CSV をセルに分けて返します。
        /// </summary>
        private static string[][] MakeReport()
        {
            using (var control = new HotBusinessReportDataControl())
            {
                control.HotBusinessReportExecute(202403, "00001", "001", TestEnvironment.Folder);
            }
            Assert.False(File.Exists(Path.Combine(TestEnvironment.Folder, "HTBIZRPT.CSV")));
            using (ZipArchive zip = ZipFile.OpenRead(Path.Combine(TestEnvironment.Folder, "HTBIZRPT.DAT")))
            using (var reader = new StreamReader(zip.GetEntry("HTBIZRPT.CSV").Open(), Encoding.GetEncoding(932)))
            {
                return reader.ReadToEnd().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(line => line.Substring(1, line.Length - 2).Split(new[] { "\"\t\"" }, StringSplitOptions.None)).ToArray();
            }
        }

        [Fact]
        public void ReportIsAZippedShiftJisCsvWithHeaderAndRows()
        {
            TestEnvironment.Run(() =>
            {
                string[][] rows = MakeReport();
                Assert.Equal(new[] { "1", "2", "00001", "001", "FX2", "202403", "20230401", "20240331", "12", "1", "0", "各種商品小売業", "2023" }, rows[0].Take(13));
                Assert.Matches("^[0-9]{14}$", rows[0][13]);
                Assert.Equal("総括表", rows[1][1]);
                Assert.Equal(new[] { 48, 22, 12 }, new[] { "3", "4", "5" }.Select(kind => rows.Count(row => row[0] == kind)));
                Assert.Equal("営業外損益計", rows.Single(row => row[0] == "3" && row[1] == "3" && row[2] == "10")[3]);
                Assert.Equal("固定費合計", rows.Single(row => row[0] == "3" && row[1] == "4" && row[2] == "6")[3]);
                string[] breakEven = rows.Single(row => row[0] == "5" && row[2] == "5");
                Assert.Equal(new[] { "―", "―", "" }, breakEven.Skip(19));
            });
        }

        [Fact]
        public void EMeisterMenuWritesItsProductKind()
        {
            TestEnvironment.Run(() =>
            {
                Assert.Equal("EMS", MakeReport()[0][4]);
            }, "IseMeisterMenu=true");
        }
    }
}
