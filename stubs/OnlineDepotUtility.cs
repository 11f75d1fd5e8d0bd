// スタブ: オンラインデポ（ドライブ文字で見せるリモートの保管場所）の接続ライブラリの代替。
// 保管場所は設定 OnlineDepotFolder のローカルフォルダ、ドライブ文字は設定 OnlineDepotDriveLetter、利用の有無は設定 OnlineDepotUse。
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.Text;

namespace SELROTEC.ACLibrary.Util
{
    /// <summary>
    /// オンラインデポのユーティリティです。デポ上のパスはデポのルートからの相対パスで、\ と / を区別しません。
    /// </summary>
    public static class OnlineDepotUtility
    {
        #region 定数定義
        /// <summary>接続していないときのエラーコード</summary>
        private const int ERRORCODE_NOTCONNECTED = 1;

        /// <summary>入出力に失敗したときのエラーコード</summary>
        private const int ERRORCODE_IO = 2;
        #endregion

        #region フィールド
        /// <summary>接続中かどうか</summary>
        private static bool _isConnecting;

        /// <summary>接続のエラーメッセージ</summary>
        private static string _errorMessage = string.Empty;

        /// <summary>接続のエラーコード</summary>
        private static int _errorCode;
        #endregion

        #region 接続
        /// <summary>
        /// オンラインデポを利用するかどうかを取得します。
        /// </summary>
        public static bool IsUseOnlineDepot()
        {
            return bool.Parse(ConfigurationManager.AppSettings["OnlineDepotUse"] ?? bool.FalseString);
        }

        /// <summary>
        /// オンラインデポに接続します（利用しないときは何もしません）。保管場所のフォルダがないときは作成します。
        /// </summary>
        public static void ConnectOnlineDepot()
        {
            if (!IsUseOnlineDepot()) return;
            try
            {
                Directory.CreateDirectory(GetRootPath());
                _isConnecting = true;
                _errorMessage = string.Empty;
                _errorCode = 0;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                _isConnecting = false;
                _errorMessage = string.Format("オンラインデポに接続できません。\r\n{0}", ex.Message);
                _errorCode = ERRORCODE_NOTCONNECTED;
            }
        }

        /// <summary>
        /// オンラインデポを切断します。
        /// </summary>
        public static void DisConnectOnlineDepot()
        {
            _isConnecting = false;
        }

        /// <summary>
        /// 接続中かどうかを取得します。
        /// </summary>
        public static bool IsConnectingOnlineDepot()
        {
            return _isConnecting;
        }

        /// <summary>
        /// 接続のエラーメッセージを取得します。
        /// </summary>
        public static string GetErrorMessage()
        {
            return _errorMessage;
        }

        /// <summary>
        /// 接続のエラーコードを取得します。
        /// </summary>
        public static int GetErrorCode()
        {
            return _errorCode;
        }

        /// <summary>
        /// デポのエラーコードから表示するエラーコードを取得します。
        /// </summary>
        public static int GetErrorCode(int depotErrorCode)
        {
            return depotErrorCode;
        }

        /// <summary>
        /// オンラインデポのドライブ文字を取得します。
        /// </summary>
        public static char GetDriveLetter()
        {
            return char.ToUpper((ConfigurationManager.AppSettings["OnlineDepotDriveLetter"] ?? "Z")[0]);
        }
        #endregion

        #region ファイル操作
        /// <summary>
        /// デポ上のすべてのファイルの相対パスを取得します。
        /// </summary>
        public static bool GetFileList(ArrayList files, ref int errorCode, StringBuilder err)
        {
            return Execute(ref errorCode, err, root =>
            {
                foreach (string path in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    files.Add(path.Substring(root.Length).TrimStart(Path.DirectorySeparatorChar));
                }
            });
        }

        /// <summary>
        /// デポ上のファイルをローカルに取り出します。
        /// </summary>
        public static bool GetFile(string localPath, string depotPath, ref int errorCode, StringBuilder err)
        {
            return Execute(ref errorCode, err, root =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(localPath));
                File.Copy(ToLocalPath(root, depotPath), localPath, true);
            });
        }

        /// <summary>
        /// ローカルのファイルをデポに置きます（同名のファイルは上書きします）。
        /// </summary>
        public static bool PutFile(string localPath, string depotPath, ref int errorCode, StringBuilder err)
        {
            return Execute(ref errorCode, err, root =>
            {
                string path = ToLocalPath(root, depotPath);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.Copy(localPath, path, true);
            });
        }

        /// <summary>
        /// デポ上のファイルを削除します。
        /// </summary>
        public static bool DelFile(string depotPath, ref int errorCode, StringBuilder err)
        {
            return Execute(ref errorCode, err, root => File.Delete(ToLocalPath(root, depotPath)));
        }

        /// <summary>
        /// デポ上にファイルがあるかどうかを調べます。
        /// </summary>
        public static bool FileColExists(string depotPath, ref bool exists, ref int errorCode, StringBuilder err)
        {
            bool isExist = false;
            bool result = Execute(ref errorCode, err, root => isExist = File.Exists(ToLocalPath(root, depotPath)));
            exists = isExist;
            return result;
        }
        #endregion

        #region 内部処理
        /// <summary>
        /// 保管場所のフォルダのパスを取得します（相対パスは実行ファイルのフォルダから）。
        /// </summary>
        private static string GetRootPath()
        {
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["OnlineDepotFolder"] ?? "Depot"));
        }

        /// <summary>
        /// デポ上のパスを保管場所のローカルパスにします。
        /// </summary>
        private static string ToLocalPath(string root, string depotPath)
        {
            string relative = depotPath.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            return Path.Combine(root, relative.TrimStart(Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// 接続中なら操作を実行し、失敗したときはエラーコードとエラーメッセージを設定して false を返します。
        /// </summary>
        private static bool Execute(ref int errorCode, StringBuilder err, Action<string> operation)
        {
            err.Length = 0;
            if (!_isConnecting)
            {
                errorCode = ERRORCODE_NOTCONNECTED;
                err.Append("オンラインデポに接続していません。");
                return false;
            }
            try
            {
                operation(GetRootPath());
                errorCode = 0;
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                errorCode = ERRORCODE_IO;
                err.Append(ex.Message);
                return false;
            }
        }
        #endregion
    }
}
