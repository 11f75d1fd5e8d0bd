namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// サーバーのデータベース処理のエラーです。
    /// </summary>
    public class DBError
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        /// <param name="errorMessage">エラーメッセージ</param>
        public DBError(int errorCode, string errorMessage)
        {
            this.ErrorCode = errorCode;
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// エラーコード
        /// </summary>
        public int ErrorCode { get; private set; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string ErrorMessage { get; private set; }
    }
}
