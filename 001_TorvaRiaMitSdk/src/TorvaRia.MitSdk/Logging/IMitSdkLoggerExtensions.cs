/*
 * Shorthand writers, one per log level, each forwarding to WriteLog. A null logger is silently
 * ignored, and whether the level is enabled is decided by the logger itself.
 */
namespace TorvaRia.MitSdk.Logging
{
	internal static class IMitSdkLoggerExtensions
	{
		internal static void Error(this IMitSdkLogger logger, string message)
		{
			logger?.WriteLog(LogLevel.Error, message);
		}

		internal static void Warning(this IMitSdkLogger logger, string message)
		{
			logger?.WriteLog(LogLevel.Warning, message);
		}

		internal static void Api(this IMitSdkLogger logger, string message)
		{
			logger?.WriteLog(LogLevel.Api, message);
		}

		internal static void Debug(this IMitSdkLogger logger, string message)
		{
			logger?.WriteLog(LogLevel.Debug, message);
		}

		internal static void Production(this IMitSdkLogger logger, string message)
		{
			logger?.WriteLog(LogLevel.Production, message);
		}
	}
}
