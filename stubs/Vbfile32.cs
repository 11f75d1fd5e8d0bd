// スタブ: フロッピーディスクへの分割複写ライブラリ（装置）の代替。ファイル全体を１枚にそのまま複写する。
using System.IO;
using System.Windows.Forms;

namespace SELROTEC.ACLibrary.Util
{
    /// <summary>
    /// フロッピーディスクへの分割複写です。戻り値は 0:正常、1:取消、それ以外:エラーです。
    /// </summary>
    public static class Vbfile32
    {
        /// <summary>入出力エラーの戻り値</summary>
        private const int RESULT_IOERROR = 2;

        /// <summary>メッセージを初期化します（代替品はメッセージを表示しないため、何もしません）。</summary>
        public static void BcpySetMsgInit(char kind)
        {
        }

        /// <summary>メッセージのタイトルを設定します（代替品では使いません）。</summary>
        public static void BcpySetMsgTitle(string title)
        {
        }

        /// <summary>ＦＤ挿入のメッセージを設定します（代替品では使いません）。</summary>
        public static void BcpySetMsgFdset(string message)
        {
        }

        /// <summary>
        /// ファイルをドライブに複写します。
        /// </summary>
        public static int BcpyBackupEx(Form form, string srcFile, string driveLetter, int startNo)
        {
            return Copy(srcFile, Path.Combine(driveLetter, Path.GetFileName(srcFile)));
        }

        /// <summary>
        /// ドライブのファイルをフォルダに復元します。
        /// </summary>
        public static int BcpyRestoreEx(Form form, string srcPath, string destDir, int startNo)
        {
            return Copy(srcPath, Path.Combine(destDir, Path.GetFileName(srcPath)));
        }

        /// <summary>
        /// ファイルを複写します。
        /// </summary>
        private static int Copy(string source, string destination)
        {
            try
            {
                File.Copy(source, destination, true);
                return 0;
            }
            catch (IOException)
            {
                return RESULT_IOERROR;
            }
        }
    }
}
