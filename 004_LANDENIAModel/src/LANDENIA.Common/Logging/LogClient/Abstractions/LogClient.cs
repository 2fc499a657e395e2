using LANDENIA.Common.Logging;

namespace LANDENIA.Common.Logging.LogClient.Abstractions
{
    /// <summary>
    /// 簡易ログクライアント（DIコンテナのロガーへ出力する）
    /// </summary>
    public static class LogClient
    {
        /// <summary>
        /// 情報ログを出力する
        /// </summary>
        /// <param name="message">メッセージ</param>
        public static void WriteInfoLog(string message)
            => ServiceContainer.GetInstance<ILogger>()?.Info(typeof(LogClient).FullName, message, nameof(WriteInfoLog));

        /// <summary>
        /// デバッグログを出力する
        /// </summary>
        /// <param name="message">メッセージ</param>
        public static void WriteDebugLog(string message)
            => ServiceContainer.GetInstance<ILogger>()?.Debug(typeof(LogClient).FullName, message, nameof(WriteDebugLog));
    }
}
