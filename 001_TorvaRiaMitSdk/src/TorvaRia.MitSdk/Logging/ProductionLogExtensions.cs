/*
 * Writes a framed, indented JSON dump of an API's parameters when it starts and of its result when
 * it ends, both at Production level.
 */
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace TorvaRia.MitSdk.Logging
{
	/// <summary>
	/// API呼び出し関連のログ出力拡張メソッドを提供する
	/// </summary>
	static class ProductionLogExtensions
	{
		/// <summary>
		/// CallerMemberName fills in the calling method's name, so a call from a method named Foo
		/// logs "Foo start".
		/// </summary>
		public static void BeginSdkApi(this IMitSdkLogger logger, object parameters, [CallerMemberName] string memberName = "")
		{
			// Checking first skips JSON serialization when Production is off. For a null logger
			// the comparison yields null, which is not true, so the method also returns.
			if (logger?.CanWriteLog(LogLevel.Production) != true)
			{
				return;
			}

			string paramJson = JsonConvert.SerializeObject(parameters, Formatting.Indented);
			string LINE = @"---------------------------------------------------------------------";
			string description = $@"{LINE}
{memberName} start
parameters:
{paramJson}
{LINE}
";

			logger?.WriteLog(LogLevel.Production, description);
		}

		public static void EndSdkApi(this IMitSdkLogger logger, object result, [CallerMemberName] string memberName = "")
		{
			if (logger?.CanWriteLog(LogLevel.Production) != true)
			{
				return;
			}

			string resultJson = JsonConvert.SerializeObject(result, Formatting.Indented);
			string LINE = @"---------------------------------------------------------------------";
			string description = $@"{LINE}
{memberName} end
result:
{resultJson}
{LINE}
";

			logger?.WriteLog(LogLevel.Production, description);
		}
	}
}
