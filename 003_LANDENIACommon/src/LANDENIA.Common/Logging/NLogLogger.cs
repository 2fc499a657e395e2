using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace LANDENIA.Common.Logging
{
	/// <summary>
	/// NLogLogger
	/// </summary>
	public class NLogLogger : ILogger {
		/// <summary>
		/// 初期化メソッド
		/// </summary>
		/// <param name="assembly">呼び出し元アセンブリ情報</param>
		public void Initialize(Assembly assembly)
		{
		}
		/// <summary>
		/// デバッグログ出力
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="msg">出力メッセージ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void Debug(string className, string msg, [CallerMemberName] string memberName = "")
		{
		}
		/// <summary>
		///  インフォログ出力
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="msg">出力メッセージ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void Info(string className, string msg, [CallerMemberName] string memberName = "")
		{
		}
		/// <summary>
		/// エラーログ出力
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="msg">出力メッセージ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void Error(string className, string msg, [CallerMemberName] string memberName = "")
		{
		}
		/// <summary>
		/// エラーログ出力
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="msg">出力メッセージ</param>
		/// <param name="exception">例外情報</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void Error(string className, string msg, Exception exception, [CallerMemberName] string memberName = "")
		{
		}
		/// <summary>
		/// 画面コマンドログ出力
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="sid">セッションID</param>
		/// <param name="commandName">画面コマンド情報</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void CommandLog(string className, string sid, string commandName, [CallerMemberName] string memberName = "")
		{
		}
		/// <summary>
		/// WebAPIリクエストログ
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="request">リクエストデータ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void WebAPIRequestLog(string className, string request, [CallerMemberName] string memberName = "")
		{
		}
		/// <summary>
		/// WebAPIレスポンスログ
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="response">レスポンスデータ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void WebAPIResponseLog(string className, string response, [CallerMemberName] string memberName = "")
		{
		}
		/// <summary>
		/// セッションログ
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="sessionData">セッションデータ</param>
		public void SessionDataLog(string className, string sessionData, [CallerMemberName] string memberName = "")
		{
		}
	}
}
