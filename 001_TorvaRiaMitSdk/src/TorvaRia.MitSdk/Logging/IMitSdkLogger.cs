/*
 * Contract shared by SDK loggers: check whether a level is enabled, then write.
 */
namespace TorvaRia.MitSdk.Logging
{
    internal interface IMitSdkLogger
    {
        bool CanWriteLog(LogLevel logLevel);

        void WriteLog(LogLevel logLevel, string message);
    }
}
