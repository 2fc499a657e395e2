/*
 * Writes logs to the Android system log and, when a log directory is given, to files as well. Both
 * loggers are built with the same target levels.
 */
using System;
using System.Collections.Generic;
using TorvaRia.MitSdk.Logging;

namespace TorvaRia.MitSdk.Android.Logging;

internal class AndroidMitSdkLogger : IMitSdkLogger
{
    private readonly SystemLogger _systemLogger;
    private readonly FileLogger _fileLogger;

    public AndroidMitSdkLogger(IEnumerable<LogLevel> targetLogLevels, string logDirectoryPath)
    {
        _systemLogger = new SystemLogger(targetLogLevels);
        if (String.IsNullOrEmpty(logDirectoryPath))
        {
            _fileLogger = null;
            return;
        }
        _fileLogger = new FileLogger(targetLogLevels, logDirectoryPath, null);
    }

    /// <summary>
    /// Only the system logger is asked, which relies on both loggers sharing targetLogLevels.
    /// </summary>
    public bool CanWriteLog(LogLevel logLevel)
    {
        return _systemLogger.CanWriteLog(logLevel);
    }

    public void WriteLog(LogLevel logLevel, string message)
    {
        // This is null when logDirectoryPath was null or empty, so then only the system log is
        // written.
        _fileLogger?.WriteLog(logLevel, message);
        _systemLogger.WriteLog(logLevel, message);
    }
}
