using System.Configuration;

namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// アプリケーション共通の状態です。
    /// </summary>
    public static class CommonApplicationState
    {
        /// <summary>
        /// 商品コード（App.config の ProductAppCode）
        /// </summary>
        public static string ProductAppCode
        {
            get { return ConfigurationManager.AppSettings["ProductAppCode"] ?? "FXN"; }
        }
    }
}
