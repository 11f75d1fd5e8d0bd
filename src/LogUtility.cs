/*
 * Appends one timestamped line to Fxn.log inside a given folder, creating the folder and the file
 * when they are missing.
 */
using System;
using System.IO;

namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// ログ出力ユーティリティ
    /// </summary>
    public static class LogUtility
    {
        /// <summary>
        /// ログファイル名
        /// </summary>
        private const string LOGFILENAME = "Fxn.log";

        /// <summary>
        /// 日時を付けた１行をフォルダのログファイルに追記します。
        /// </summary>
        /// <param name="folderPath">ログフォルダのパス</param>
        /// <param name="message">メッセージ</param>
        public static void WriteToLog(string folderPath, string message)
        {
            // CreateDirectory builds every missing folder in the path and does nothing if the path
            // already exists.
            Directory.CreateDirectory(folderPath);
            File.AppendAllText(Path.Combine(folderPath, LOGFILENAME),
                string.Format("{0:yyyy/MM/dd HH:mm:ss} {1}{2}", DateTime.Now, message, Environment.NewLine));
        }
    }
}
