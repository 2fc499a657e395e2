namespace LANDENIA.Models.BusinessCommon.Exceptions
{
    /// <summary>
    /// 再起動例外（エラー画面へ遷移し、アプリを再起動する）
    /// </summary>
    public class RestartException : AppBusinessException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RestartException()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        public RestartException(string errorCode)
            : base(errorCode)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="errorCode">エラーコード</param>
        public RestartException(string messageId, string errorCode)
            : base(messageId, errorCode)
        {
        }
    }
}
