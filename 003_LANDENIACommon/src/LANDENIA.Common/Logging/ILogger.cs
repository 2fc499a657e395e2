using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace LANDENIA.Common.Logging
{
	public interface ILogger
	{
		/// <summary>
		/// インスタンス生成後直後に実施する処理
		/// </summary>
		public void Initialize(Assembly assembly);

		/// <summary>
		/// ログ出力（デバッグレベル）
		/// </summary>
		/// <param name="className">クラス名</param>
		/// <param name="msg">ログメッセージ</param>
		public void Debug(string className, string msg, [CallerMemberName] string memberName = "");

		/// <summary>
		/// ログ出力（情報レベル）
		/// </summary>
		/// <param name="className">クラス名</param>
		/// <param name="msg">ログメッセージ</param>
		public void Info(string className, string msg, [CallerMemberName] string memberName = "");

		/// <summary>
		/// ログ出力（エラーレベル）
		/// </summary>
		/// <param name="className">クラス名</param>
		/// <param name="msg">ログメッセージ</param>
		public void Error(string className, string msg, [CallerMemberName] string memberName = "");

		/// <summary>
		/// ログ出力（エラーレベル）
		/// </summary>
		/// <param name="className">クラス名</param>
		/// <param name="message">ログメッセージ</param>
		/// <param name="exception">例外</param>
		/// <param name="memberName"></param>
		public void Error(string className, string message, Exception exception, [CallerMemberName] string memberName = "");

		/// <summary>
		/// コマンドログ出力
		/// </summary>
		/// <param name="className">クラス名</param>
		/// <param name="sid">画面ID</param>
		/// <param name="commandName">コマンド名</param>
		public void CommandLog(string className, string sid, string commandName, [CallerMemberName] string memberName = "");

		/// <summary>
		/// WEB-APIリクエストログ
		/// </summary>
		/// <param name="className">クラス名</param>
		/// <param name="request">リクエスト</param>
		public void WebAPIRequestLog(string className, string request, [CallerMemberName] string memberName = "");

		/// <summary>
		/// WEB-APIレスポンスログ
		/// </summary>
		/// <param name="className">クラス名</param>
		/// <param name="response">レスポンス</param>
		public void WebAPIResponseLog(string className, string response, [CallerMemberName] string memberName = "");

        /// <summary>
        /// セッション情報詳細ログ
        /// </summary>
        /// <param name="className">クラス名</param>
        /// <param name="sessionData">セッション情報</param>
        public void SessionDataLog(string className, string sessionData, [CallerMemberName] string memberName = "");
    }
}
