namespace LANDENIA.Models.BusinessCommon.Exceptions
{
    /// <summary>
    /// 再実行可能例外（メッセージを表示し、操作を再実行できる）
    /// </summary>
    public class ReExecutableException : AppBusinessException
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReExecutableException()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        public ReExecutableException(string errorCode)
            : base(errorCode)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="errorCode">エラーコード</param>
        public ReExecutableException(string messageId, string errorCode)
            : base(messageId, errorCode)
        {
        }
    }
}
