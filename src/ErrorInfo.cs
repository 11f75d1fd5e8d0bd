namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// エラー情報（メッセージとエラーコード）です。
    /// </summary>
    public class ErrorInfo
    {
        #region ctor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">エラーメッセージ</param>
        /// <param name="code">エラーコード</param>
        public ErrorInfo(string message, int code)
        {
            this.Message = message;
            this.Code = code;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// エラーコード
        /// </summary>
        public int Code { get; private set; }
        #endregion
    }
}
