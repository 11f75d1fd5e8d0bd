using System;

namespace SELROTEC.ACSystem.Fxn.Util
{
    /// <summary>
    /// アプリケーションの例外です。
    /// </summary>
    public class FxnAplicationException : Exception
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FxnAplicationException()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ</param>
        public FxnAplicationException(string message) : base(message)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="innerException">原因の例外</param>
        public FxnAplicationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
