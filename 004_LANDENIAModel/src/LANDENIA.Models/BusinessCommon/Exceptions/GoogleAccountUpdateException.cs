namespace LANDENIA.Models.BusinessCommon.Exceptions
{
    /// <summary>
    /// Googleアカウント更新例外（アカウントの更新が必要）
    /// </summary>
    public class GoogleAccountUpdateException : AppBusinessException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GoogleAccountUpdateException()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        public GoogleAccountUpdateException(string errorCode)
            : base(errorCode)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="errorCode">エラーコード</param>
        public GoogleAccountUpdateException(string messageId, string errorCode)
            : base(messageId, errorCode)
        {
        }
    }
}
