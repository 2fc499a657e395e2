using System.Runtime.CompilerServices;

namespace LANDENIA.Common.Session.Constants
{
	/// <summary>
	/// AppBaseで定義しているセッションキー
	/// </summary>
	public static class ApBaseSessionKey
	{
		private static string CreateKey([CallerMemberName] string memberName = "")
		{
			return $"{nameof(ApBaseSessionKey)}.{memberName}";
		}
		/// <summary>
		/// アプリケーションがフォアグラウンド状態かどうか
		/// </summary>
		public static string IsAppForeground { get; } = CreateKey();
		/// <summary>
		/// アプリケーションのフォアグラウンド移行時待ちが必要なタスクのリスト
		/// </summary>
		public static string WaitAppWillEnterForegroundTasks { get; } = CreateKey();
		/// <summary>
		/// WebView起動URI
		/// </summary>
		public static string WebViewStartUri { get; } = CreateKey();
		/// <summary>
		/// WebView起動ユーザーエージェント
		/// </summary>
		public static string WebViewUserAgent { get; } = CreateKey();
		/// <summary>
		/// WebView起動ヘッダデータ
		/// </summary>
		public static string WebViewHeaders { get; } = CreateKey();
		/// <summary>
		/// アプリ初期化パラメータ
		/// </summary>
		public static string InitializeParameterQuery { get; } = CreateKey();
		/// <summary>
		/// 前回操作日時
		/// </summary>
		public static string LastOperationDate { get; } = CreateKey();
	}
}
