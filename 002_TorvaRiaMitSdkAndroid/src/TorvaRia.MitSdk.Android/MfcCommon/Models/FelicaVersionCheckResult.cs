/*
 * Immutable holder for a version check outcome: every value is fixed by the constructor and read
 * through get-only properties.
 */
namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    /// <summary>
    /// Felicaバージョンチェック結果
    /// </summary>
    class FelicaVersionCheckResult
    {
        /// <summary>チェック結果</summary>
        public eFelicaVersionCheckResult Result { get; }

        /// <summary>端末がFeliCaをサポートしているか</summary>
        public bool IsFelicaSupported { get; }

        /// <summary>MFCバージョン</summary>
        public string MfcVersion { get; }

        /// <summary>MFiクライアントバージョン</summary>
        public string MfiClientVersion { get; }

        /// <summary>
        /// Stores the arguments as given, with no validation, so null version strings stay null.
        /// </summary>
        public FelicaVersionCheckResult(eFelicaVersionCheckResult result, bool isFelicaSupported, string mfcVersion, string mfiClientVersion)
        {
            Result = result;
            IsFelicaSupported = isFelicaSupported;
            MfcVersion = mfcVersion;
            MfiClientVersion = mfiClientVersion;
        }
    }
}
