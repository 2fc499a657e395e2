/*
 * Log levels valued as distinct powers of two, from 1 to 16.
 */
namespace TorvaRia.MitSdk.Logging
{
    internal enum LogLevel
    {
        Error = 1,
        Warning = 2,
        Api = 4,
        Debug = 8,
        Production = 16
    }
}
