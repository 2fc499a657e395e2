/*
 * Implements the web API library's ILogger on top of an IMitSdkLogger. Every method ignores its
 * arguments, so log calls from that library produce no output.
 */
using TorvaRia.MitSdk.MpfWebApi.Interfaces;

namespace TorvaRia.MitSdk.Logging
{
    /// <summary>
    /// The qualified name selects the web API interface rather than ILogger in this namespace.
    /// </summary>
    class WebApiLogger : MpfWebApi.Interfaces.ILogger
    {
        private readonly IMitSdkLogger _mitSdkLogger;

        public WebApiLogger(IMitSdkLogger mitSdkLogger)
        {
            _mitSdkLogger = mitSdkLogger;
        }

        public void Debug(string tag, string message)
        {
            // do nothing.
        }

        public void Error(string tag, string message)
        {
            // do nothing.
        }

        public void Info(string tag, string message)
        {
            // do nothing.
        }

        public void Warn(string tag, string message)
        {
            // do nothing.
        }
    }
}
