/*
 * Builds the standard User-Agent string from the generator's fields. For example, Android, X1, 5,
 * 13, 2.0 and u give "Android/X1 (Ver 5; 13; 2.0) u". A null field renders as an empty string.
 */
namespace TorvaRia.MitSdk.MpfWebApi.Interfaces
{
    internal static class UserAgentGeneratorExtensions
    {
        #region メソッド

        /// <summary>
        /// MobileSuica標準仕様User-Agentを取得する
        /// </summary>
        /// <returns>User-Agent値</returns>
        /// <see cref="IUserAgentGenerator"/>
        public static string GenerateDefaultUserAgent(this IUserAgentGenerator userAgentGenerator) => $"{userAgentGenerator.OSName}/{userAgentGenerator.ModelName} (Ver {userAgentGenerator.SdkBuildVersion}; {userAgentGenerator.OSVersion}; {userAgentGenerator.AppVersion}) {userAgentGenerator.DeviceTrackingUuid}";

        #endregion
    }
}
