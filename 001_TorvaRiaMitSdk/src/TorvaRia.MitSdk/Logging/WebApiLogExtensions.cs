/*
 * Dumps HTTP traffic at Debug level: the HttpClient settings after creation, a request's JSON
 * payload, the method, URL, headers and body of outgoing requests, and the status, headers and
 * body of responses. Each method returns early unless Debug is enabled, so content is read and
 * strings are built only when they will actually be written.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Logging
{
	/// <summary>
	/// Web API 関連のログ出力拡張メソッドを提供する
	/// </summary>
	static class WebApiLogExtensions
	{
		/// <summary>
		/// HttpClient 生成直後
		/// </summary>
		public static Task HttpClient(this IMitSdkLogger logger, HttpClient httpClient)
		{
			// Returns a completed Task on both paths, so it can be awaited like the asynchronous
			// dumps below.
			if (logger?.CanWriteLog(LogLevel.Debug) != true)
			{
				return Task.CompletedTask;
			}

			string LINE = @"---------------------------------------------------------------------";
			// Timeout is printed in milliseconds, so a 100 second timeout shows as 100000 ms.
			string description = $@"{LINE}
HttpClient Timeout:
{httpClient.Timeout.TotalMilliseconds} ms
HttpClient BaseAddress:
{httpClient.BaseAddress}
HttpClient DefaultRequestHeaders:
{httpClient.DefaultRequestHeaders}
{LINE}
";
			// データをテキストに変換して通知する
			logger?.WriteLog(LogLevel.Debug, description);
			return Task.CompletedTask;
		}

		public static void BeforeJwsJson(this IMitSdkLogger logger, string jsonContent)
		{
			if (logger?.CanWriteLog(LogLevel.Debug) != true)
			{
				return;
			}

			// Unlike the framed dumps, the payload is written as a single prefixed line.
			string description = "request content :" + jsonContent;

			// データをテキストに変換して通知する
			logger?.WriteLog(LogLevel.Debug, description);
		}

		/// <summary>
		/// WebAPIに命令を送る直前
		/// </summary>
		/// <param name="requestMessage"></param>
		public async static Task BeforeSendRequestMessage(this IMitSdkLogger logger, HttpRequestMessage requestMessage)
		{
			if (logger?.CanWriteLog(LogLevel.Debug) != true)
			{
				return;
			}

			// Reading the request content as text is the only asynchronous step, which is why this
			// method returns Task.
			string requestContentJsonContent = await requestMessage.Content?.ReadAsStringAsync();

			string LINE = @"---------------------------------------------------------------------";
			string description = $@"{LINE}
request method:
{requestMessage.Method}
request url:
{requestMessage.RequestUri}
request header:
{requestMessage.Headers}
request body:
{requestContentJsonContent}
{LINE}
";
			// データをテキストに変換して通知する
			logger?.WriteLog(LogLevel.Debug, description);
		}

		/// <summary>
		/// Variant for requests without a body. It logs method, URL and headers only, needs no
		/// await and is therefore synchronous.
		/// </summary>
		public static void BeforeSendGetRequestMessage(this IMitSdkLogger logger, HttpRequestMessage requestMessage)
		{
			if (logger?.CanWriteLog(LogLevel.Debug) != true)
			{
				return;
			}

			string LINE = @"---------------------------------------------------------------------";
			string description = $@"{LINE}
request method:
{requestMessage.Method}
request url:
{requestMessage.RequestUri}
request header:
{requestMessage.Headers}
{LINE}
";
			// データをテキストに変換して通知する
			logger?.WriteLog(LogLevel.Debug, description);
		}

		/// <summary>
		/// WebAPIから結果を受け取った直後
		/// </summary>
		/// <param name="responseMessage"></param>
		public async static Task ResponseMessage(this IMitSdkLogger logger, HttpResponseMessage responseMessage)
		{
			if (logger?.CanWriteLog(LogLevel.Debug) != true)
			{
				return;
			}

			// The response body is read as text so it can be included in the dump.
			string responseContentJsonContent = await responseMessage.Content?.ReadAsStringAsync();

			string LINE = @"---------------------------------------------------------------------";
			// The status line prints both the numeric code and the enum name, for example 404
			// NotFound.
			string description = $@"{LINE}
response status code:
{(int)responseMessage.StatusCode} {responseMessage.StatusCode}
response reason phrase:
{responseMessage.ReasonPhrase}
response header:
{responseMessage.Headers}
response body:
{responseContentJsonContent}
{LINE}
";
			// データをテキストに変換して通知する
			logger?.WriteLog(LogLevel.Debug, description);
		}
	}
}
