namespace LANDENIA.Models.BusinessCommon.Exceptions
{
    /// <summary>
    /// 業務例外の基底クラス
    /// </summary>
    public class AppBusinessException : Exception
    {
        /// <summary>
        /// メッセージID
        /// </summary>
        public string MessageId { get; }

        /// <summary>
        /// エラーコード
        /// </summary>
        public string ErrorCode { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AppBusinessException()
            : this(null, null)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="errorCode">エラーコード</param>
        public AppBusinessException(string errorCode)
            : this(null, errorCode)
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="errorCode">エラーコード</param>
        public AppBusinessException(string messageId, string errorCode)
            : base($"MessageId:{messageId}, ErrorCode:{errorCode}")
        {
            // The base message embeds both values. The parameterless and one-argument constructors
            // pass null, which interpolates as empty text, e.g. "MessageId:, ErrorCode:E01".
            this.MessageId = messageId;
            this.ErrorCode = errorCode;
        }
    }
}
