using LANDENIA.Common.Logging;

namespace LANDENIA.Common.Logger
{
    /// <summary>
    /// 簡易ログ出力（DIコンテナのロガーへ情報ログを出力する）
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// 情報ログを出力する
        /// </summary>
        /// <param name="message">メッセージ</param>
        public static void Info(string message)
            => ServiceContainer.GetInstance<ILogger>()?.Info(typeof(Logger).FullName, message, nameof(Info));
    }
}
