namespace LANDENIA.Models.BusinessCommon.Exceptions
{
    /// <summary>
    /// アプリ中断例外（エラー画面へ遷移し、アプリを終了する）
    /// </summary>
    public class AppAbortException : AppBusinessException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppAbortException()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        public AppAbortException(string errorCode)
            : base(errorCode)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="errorCode">エラーコード</param>
        public AppAbortException(string messageId, string errorCode)
            : base(messageId, errorCode)
        {
        }
    }
}
