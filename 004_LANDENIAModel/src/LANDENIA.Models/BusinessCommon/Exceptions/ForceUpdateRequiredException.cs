namespace LANDENIA.Models.BusinessCommon.Exceptions
{
    /// <summary>
    /// 強制アップデート例外（アプリの更新が必要）
    /// </summary>
    public class ForceUpdateRequiredException : AppBusinessException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ForceUpdateRequiredException()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        public ForceUpdateRequiredException(string errorCode)
            : base(errorCode)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="errorCode">エラーコード</param>
        public ForceUpdateRequiredException(string messageId, string errorCode)
            : base(messageId, errorCode)
        {
        }
    }
}
