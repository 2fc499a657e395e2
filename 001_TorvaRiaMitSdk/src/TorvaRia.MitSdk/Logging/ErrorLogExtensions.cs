/*
 * Provides extension methods that write error and warning entries through IMitSdkLogger. Each
 * method does nothing when the logger is null.
 */
using System;

namespace TorvaRia.MitSdk.Logging
{
	/// <summary>
	/// エラー関連のログ出力拡張メソッドを提供する
	/// </summary>
	static class ErrorLogExtensions
	{
		/// <summary>
		/// FeliCa
		/// </summary>
		public static void DidCatchFelicaError(this IMitSdkLogger logger, string description, int? errorCode, int? errorType, string errorMessage)
		{
			// Null codes interpolate as empty. For example, (“Read failed”, null, 3, "x") gives
			// "Read failed id:, type:3, msg:x".
			logger?.WriteLog(LogLevel.Error, $"{description} id:{errorCode}, type:{errorType}, msg:{errorMessage}");
		}

		/// <summary>
		/// 何かの例外をキャッチした
		/// </summary>
		public static void DidCatchException(this IMitSdkLogger logger, string description, Exception exception)
		{
			// The exception is formatted with ToString, which includes its type, message and stack
			// trace.
			logger?.WriteLog(LogLevel.Error, $"{description} {exception}");
		}

		/// <summary>
		/// （想定の範囲の）何らかのエラーが発生したため復帰不能な例外をスローする直前で記録されるログが対象
		/// </summary>
		public static void WillThrowException(this IMitSdkLogger logger, string description)
		{
			// This method logs at Warning, not Error.
			logger?.WriteLog(LogLevel.Warning, description);
		}
	}
}
