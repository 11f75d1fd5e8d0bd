using System.Configuration;
using SELROTEC.ACSystem.Fxn.Util;

namespace SELROTEC.ACSystem.Fxn.Client
{
    /// <summary>
    /// クライアントアプリケーションの情報です。値は App.config の appSettings から読み込みます。
    /// </summary>
    public static class ClientApplicationInfo
    {
        #region プロパティ
        /// <summary>
        /// 会計システム種別
        /// </summary>
        public static AcctSystemType AcctSystemType
        {
            get { return (AcctSystemType)System.Enum.Parse(typeof(AcctSystemType), GetSetting("AcctSystemType", "Standard")); }
        }

        /// <summary>
        /// 表示用バージョン
        /// </summary>
        public static string DisplayVersion
        {
            get { return GetSetting("DisplayVersion", "2024010"); }
        }

        /// <summary>
        /// ログフォルダのパス
        /// </summary>
        public static string LogFolderPath
        {
            get { return GetSetting("LogFolderPath", System.IO.Path.Combine(System.IO.Path.GetTempPath(), "FxnLog")); }
        }

        /// <summary>
        /// 伝送データをＦＤに作成できるかどうか
        /// </summary>
        public static bool IsCanMakeTransferDataToFD
        {
            get { return GetFlag("IsCanMakeTransferDataToFD"); }
        }

        /// <summary>
        /// 過年度試算表を送信できるかどうか
        /// </summary>
        public static bool IsCanSendPassed
        {
            get { return GetFlag("IsCanSendPassed"); }
        }

        /// <summary>
        /// 部門管理を行うかどうか
        /// </summary>
        public static bool IsEnableDepartmentManagement
        {
            get { return GetFlag("IsEnableDepartmentManagement"); }
        }

        /// <summary>
        /// 農業版かどうか
        /// </summary>
        public static bool IsFxAg
        {
            get { return GetFlag("IsFxAg"); }
        }

        /// <summary>
        /// 農業版（個人）かどうか
        /// </summary>
        public static bool IsFxAgKz
        {
            get { return GetFlag("IsFxAgKz"); }
        }

        /// <summary>
        /// MAS 残高データの LZH を作成するかどうか
        /// </summary>
        public static bool IsMakeMASLZH
        {
            get { return GetFlag("IsMakeMASLZH"); }
        }

        /// <summary>
        /// MAS 残高データを 2013年4月改版前のレイアウトでも作成するかどうか
        /// </summary>
        public static bool IsMakeMasOldLayoutBefore201304
        {
            get { return GetFlag("IsMakeMasOldLayoutBefore201304"); }
        }

        /// <summary>
        /// e-メイスターのメニューかどうか
        /// </summary>
        public static bool IseMeisterMenu
        {
            get { return GetFlag("IseMeisterMenu"); }
        }
        #endregion

        #region メソッド
        /// <summary>
        /// 設定値を取得します。
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="defaultValue">設定がないときの値</param>
        /// <returns>設定値</returns>
        internal static string GetSetting(string key, string defaultValue)
        {
            return ConfigurationManager.AppSettings[key] ?? defaultValue;
        }

        /// <summary>
        /// 真偽値の設定を取得します（設定がないときは false）。
        /// </summary>
        /// <param name="key">キー</param>
        /// <returns>設定値</returns>
        private static bool GetFlag(string key)
        {
            return bool.Parse(GetSetting(key, bool.FalseString));
        }
        #endregion
    }
}
