/*
 * Writes SDK messages to the Android log under the MITSDK tag and maps each LogLevel to a log
 * priority.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.Logging;

namespace TorvaRia.MitSdk.Android.Logging;

internal class SystemLogger : MitSdkLoggerBase
{
    private readonly string _tag = "MITSDK";

    public SystemLogger(IEnumerable<LogLevel> targetLogLevels) : base(targetLogLevels)
    {
    }

    private string BuildLogText(string message)
    {
        // A null message is logged as an empty string.
        return message ?? "";
    }

    protected override void WriteLogInternal(LogLevel logLevel, string message)
    {
        var builtMessage = BuildLogText(message);

        // Api, Debug and Production all go to Info. A level with no case here writes nothing,
        // because the switch has no default.
        switch (logLevel)
        {
            case LogLevel.Error:
                global::Android.Util.Log.Error(_tag, builtMessage);
                break;
            case LogLevel.Warning:
                global::Android.Util.Log.Warn(_tag, builtMessage);
                break;
            case LogLevel.Api:
                global::Android.Util.Log.Info(_tag, builtMessage);
                break;
            case LogLevel.Debug:
                global::Android.Util.Log.Info(_tag, builtMessage);
                break;
            case LogLevel.Production:
                global::Android.Util.Log.Info(_tag, builtMessage);
                break;
        }
    }
}
