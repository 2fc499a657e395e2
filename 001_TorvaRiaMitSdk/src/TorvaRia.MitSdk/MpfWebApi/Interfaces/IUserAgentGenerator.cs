namespace TorvaRia.MitSdk.MpfWebApi.Interfaces
{
    /// <summary>
    /// UserAgentジェネレータ
    /// </summary>
    internal interface IUserAgentGenerator
    {
        /// <summary>
        /// OS名称
        /// </summary>
        string OSName { get; }

        /// <summary>
        /// 機種名
        /// </summary>
        string ModelName { get; }

        /// <summary>
        /// SDKビルドバージョン
        /// </summary>
        string SdkBuildVersion { get; }

        /// <summary>
        /// OSバージョン
        /// </summary>
        string OSVersion { get; }

        /// <summary>
        /// アプリバージョン
        /// </summary>
        string AppVersion { get; }
        /// <summary>
        /// Read-only device tracking identifier supplied by the implementer alongside the other
        /// inputs; callers can read it but cannot set it through this interface.
        /// </summary>
        string DeviceTrackingUuid { get; }
        /// <summary>
        /// UserAgentを生成する
        /// </summary>
        /// <returns>UserAgent</returns>
        string GenerateUserAgent();
    }
}
