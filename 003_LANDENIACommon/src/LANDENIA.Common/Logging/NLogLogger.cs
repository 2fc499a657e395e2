using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Storage;
using NLog;
using NLog.Config;

namespace LANDENIA.Common.Logging
{
	/// <summary>
	/// NLogLogger
	/// </summary>
	public class NLogLogger : ILogger {
		/// <summary>
		/// 本アセンブリに埋め込んだNLog設定のリソース名
		/// </summary>
		private const string ConfigResourceName = "LANDENIA.Common.NLog.config";

		/// <summary>
		/// 呼び出し元メソッド名を付けたメッセージ
		/// </summary>
		private static string Format(string memberName, string msg) => $"[{memberName}] {msg}";

		/// <summary>
		/// 初期化メソッド
		/// </summary>
		/// <param name="assembly">呼び出し元アセンブリ情報</param>
		public void Initialize(Assembly assembly)
		{
			// 呼び出し元アセンブリにNLog.configが埋め込まれていればそれを、なければ本アセンブリのものを使用する
			var resourceName = assembly.GetManifestResourceNames().FirstOrDefault(name => name.EndsWith("NLog.config"));
			if (resourceName == null) {
				assembly = typeof(NLogLogger).Assembly;
				resourceName = ConfigResourceName;
			}
			using var reader = new StreamReader(assembly.GetManifestResourceStream(resourceName));
			var config = XmlLoggingConfiguration.CreateFromXmlString(reader.ReadToEnd());
			config.Variables["logDir"] = Path.Combine(FileSystem.AppDataDirectory, "logs");
			LogManager.Configuration = config;
		}
		/// <summary>
		/// デバッグログ出力
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="msg">出力メッセージ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void Debug(string className, string msg, [CallerMemberName] string memberName = "")
		{
			LogManager.GetLogger(className).Debug(Format(memberName, msg));
		}
		/// <summary>
		///  インフォログ出力
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="msg">出力メッセージ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void Info(string className, string msg, [CallerMemberName] string memberName = "")
		{
			LogManager.GetLogger(className).Info(Format(memberName, msg));
		}
		/// <summary>
		/// エラーログ出力
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="msg">出力メッセージ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void Error(string className, string msg, [CallerMemberName] string memberName = "")
		{
			LogManager.GetLogger(className).Error(Format(memberName, msg));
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
			LogManager.GetLogger(className).Error(exception, Format(memberName, msg));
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
			LogManager.GetLogger(className).Info(Format(memberName, $"[{sid}][{commandName}]"));
		}
		/// <summary>
		/// WebAPIリクエストログ
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="request">リクエストデータ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void WebAPIRequestLog(string className, string request, [CallerMemberName] string memberName = "")
		{
			LogManager.GetLogger(className).Debug(Format(memberName, "WebAPI Request" + Environment.NewLine + request));
		}
		/// <summary>
		/// WebAPIレスポンスログ
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="response">レスポンスデータ</param>
		/// <param name="memberName">呼び出し元メソッド名</param>
		public void WebAPIResponseLog(string className, string response, [CallerMemberName] string memberName = "")
		{
			LogManager.GetLogger(className).Debug(Format(memberName, "WebAPI Response" + Environment.NewLine + response));
		}
		/// <summary>
		/// セッションログ
		/// </summary>
		/// <param name="className">呼び出し元クラス名</param>
		/// <param name="sessionData">セッションデータ</param>
		public void SessionDataLog(string className, string sessionData, [CallerMemberName] string memberName = "")
		{
			LogManager.GetLogger(className).Debug(Format(memberName, "Session" + Environment.NewLine + sessionData));
		}
	}
}
