/*
 * Declares an empty public logger interface and the internal interface that SDK logging calls go
 * through.
 */
namespace TorvaRia.MitSdk.Logging
{
	/// <summary>
	/// ログ出力を提供するインターフェース
	/// </summary>
	public interface ILogger
	{
	}

	internal interface IMitSdkLogger
	{
		bool CanWriteLog(LogLevel logLevel);
		void WriteLog(LogLevel logLevel, string message);
	}
}
