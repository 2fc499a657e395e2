namespace LANDENIA.Models.BusinessCommon.Exceptions
{
    /// <summary>
    /// 業務中断例外（エラー画面へ遷移し、業務を中断する）
    /// </summary>
    public class BusinessAbortException : AppBusinessException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public BusinessAbortException()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        public BusinessAbortException(string errorCode)
            : base(errorCode)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="errorCode">エラーコード</param>
        public BusinessAbortException(string messageId, string errorCode)
            : base(messageId, errorCode)
        {
        }
    }
}
