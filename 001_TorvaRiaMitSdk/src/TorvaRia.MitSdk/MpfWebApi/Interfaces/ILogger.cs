namespace TorvaRia.MitSdk.MpfWebApi.Interfaces
{
    /// <summary>
    /// ロガー
    /// </summary>
    internal interface ILogger
    {
        /// <summary>
        /// Debugログ
        /// </summary>
        /// <param name="tag">タグ</param>
        /// <param name="message">メッセージ</param>
        void Debug(string tag, string message);

        /// <summary>
        /// Warnログ
        /// </summary>
        /// <param name="tag">タグ</param>
        /// <param name="message">メッセージ</param>
        void Warn(string tag, string message);

        /// <summary>
        /// Infoログ
        /// </summary>
        /// <param name="tag">タグ</param>
        /// <param name="message">メッセージ</param>
        void Info(string tag, string message);

        /// <summary>
        /// Errorログ
        /// </summary>
        /// <param name="tag">タグ</param>
        /// <param name="message">メッセージ</param>
        void Error(string tag, string message);
    }
}
