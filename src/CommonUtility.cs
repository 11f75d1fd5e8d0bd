/*
 * Groups static helpers with no shared state: a temp folder under the system temp path, yyyyMM
 * formatting either as a Gregorian year/month or with a Japanese era letter, month-end dates, a
 * database error box, ZIP packing and unpacking with System.IO.Compression, and a hex file hash as
 * an extension on FileInfo. The single-file ZipCompress derives a name array and a folder from its
 * path and calls the folder overload.
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using SELROTEC.ACSystem.ACCommon.Windows.Forms;
using SELROTEC.ACSystem.Fxn.Security;

namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// 共通ユーティリティ
    /// </summary>
    public static class CommonUtility
    {
        #region 定数定義
        /// <summary>
        /// 一時フォルダ名
        /// </summary>
        private const string FXNTEMPFOLDERNAME = "Fxn";

        /// <summary>
        /// 元号の頭文字（明治、大正、昭和、平成、令和）
        /// </summary>
        private const string ERALETTERS = "MTSHR";
        #endregion

        #region メソッド
        /// <summary>
        /// システムの一時フォルダの下にあるこの製品の一時フォルダを取得します（なければ作成します）。
        /// </summary>
        /// <returns>一時フォルダのパス</returns>
        public static string GetFxnTempFolder()
        {
            // CreateDirectory returns the existing folder without error when it is already there,
            // so each call yields the same full path.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), FXNTEMPFOLDERNAME)).FullName;
        }

        /// <summary>
        /// 年月の表示文字列を取得します。
        /// </summary>
        /// <param name="ym">年月（yyyyMM）</param>
        /// <param name="type">表示形式</param>
        /// <returns>表示文字列</returns>
        public static string GetMonthDisplayText(int ym, MonthDisplayType type)
        {
            // Integer division splits yyyyMM: 202405 gives year 2024 and month 5; a month outside
            // 1 to 12 makes the DateTime constructor throw.
            DateTime date = new DateTime(ym / 100, ym % 100, 1);
            if (type == MonthDisplayType.YYYYslashMM) return date.ToString("yyyy/MM", CultureInfo.InvariantCulture);
            JapaneseCalendar calendar = new JapaneseCalendar();
            // GetEra numbers eras from 1 for Meiji, so subtracting 1 indexes ERALETTERS; 202405
            // falls in Reiwa, era 5, year 6, giving R06/05.
            return string.Format("{0}{1:00}/{2:00}", ERALETTERS[calendar.GetEra(date) - 1], calendar.GetYear(date), date.Month);
        }

        /// <summary>
        /// 年月の末日を取得します。
        /// </summary>
        /// <param name="ym">年月（yyyyMM）</param>
        /// <returns>末日（yyyyMMdd）</returns>
        public static string GetCloseYmd(decimal ym)
        {
            // The cast binds before the division, so 202402m becomes 2024 and 2; DaysInMonth then
            // gives 29 and the result is 20240229.
            int year = (int)ym / 100;
            int month = (int)ym % 100;
            return new DateTime(year, month, DateTime.DaysInMonth(year, month)).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 共通ユーティリティのキャッシュを更新します。
        /// このコードにはキャッシュした値を読むところがないため、何もしません。
        /// </summary>
        public static void RefreshCommonUtilityData()
        {
        }

        /// <summary>
        /// データベースのエラーを表示します。
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="message">エラーメッセージ</param>
        public static void ShowDBErrorMsg(IWin32Window owner, int errorCode, string message)
        {
            CustomMessageBox.ShowError(owner, message, ACMessageDialogButtons.OK, ACMessageDialogButtons.OK, errorCode);
        }

        /// <summary>
        /// ファイルを１つ ZIP に圧縮します。
        /// </summary>
        /// <param name="srcFile">圧縮するファイル</param>
        /// <param name="zipPath">ZIP ファイルのパス</param>
        public static void ZipCompress(string srcFile, string zipPath)
        {
            ZipCompress(new[] { Path.GetFileName(srcFile) }, Path.GetDirectoryName(srcFile), zipPath);
        }

        /// <summary>
        /// フォルダ内のファイルを ZIP に圧縮します。
        /// </summary>
        /// <param name="fileNames">ファイル名</param>
        /// <param name="baseDir">ファイルのあるフォルダ</param>
        /// <param name="zipPath">ZIP ファイルのパス</param>
        public static void ZipCompress(string[] fileNames, string baseDir, string zipPath)
        {
            // Create mode opens the file as new and fails if it exists, so any earlier ZIP at the
            // path is removed first; File.Delete does nothing when the file is absent.
            File.Delete(zipPath);
            using (ZipArchive archive = ZipFile.Open(zipPath, ZipArchiveMode.Create))
            {
                foreach (string fileName in fileNames)
                {
                    // Each entry is named by its bare file name, so the archive is flat.
                    archive.CreateEntryFromFile(Path.Combine(baseDir, fileName), fileName);
                }
            }
        }

        /// <summary>
        /// ZIP をフォルダに展開します（同名のファイルは上書きします）。
        /// </summary>
        /// <param name="zipPath">ZIP ファイルのパス</param>
        /// <param name="destDir">展開先のフォルダ</param>
        public static void ZipDecompress(string zipPath, string destDir)
        {
            using (ZipArchive archive = ZipFile.OpenRead(zipPath))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.Combine(destDir, entry.FullName);
                    // Entry names may hold subfolders, so each target's parent folder is created
                    // before the file is extracted.
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    entry.ExtractToFile(path, true);
                }
            }
        }

        /// <summary>
        /// ファイルのハッシュ値を16進文字列で取得します。
        /// </summary>
        /// <param name="fileInfo">ファイル</param>
        /// <param name="algorithmType">ハッシュアルゴリズム</param>
        /// <returns>ハッシュ値</returns>
        public static string GetFileHashString(this FileInfo fileInfo, HashAlgorithmType algorithmType = HashAlgorithmType.MD5)
        {
            using (HashAlgorithm algorithm = HashAlgorithm.Create(algorithmType.ToString()))
            using (FileStream stream = fileInfo.OpenRead())
            {
                StringBuilder builder = new StringBuilder();
                // Each byte becomes two lowercase hex digits, so a 16-byte MD5 digest gives a
                // 32-character string.
                foreach (byte b in algorithm.ComputeHash(stream)) builder.Append(b.ToString("x2"));
                return builder.ToString();
            }
        }
        #endregion
    }
}
