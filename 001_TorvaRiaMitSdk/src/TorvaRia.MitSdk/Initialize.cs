namespace TorvaRia.MitSdk;

using System.Collections.Generic;


/// <summary>
/// Initialize メソッドの結果。
/// </summary>
public sealed class InitializeResult
{

    /// <summary>
    /// SDK チェック結果
    /// </summary>
    public SdkCheckResponse? SdkCheck { get; set; }


    /// <summary>
    /// Null-safe: two null SdkCheck values are equal, otherwise SdkCheckResponse.Equals decides.
    /// </summary>
    public override bool Equals(object? obj)
        => obj is InitializeResult r
            && EqualityComparer<SdkCheckResponse?>.Default.Equals(SdkCheck, r.SdkCheck);


    public sealed class SdkCheckResponse
    {

        /// <summary>
        /// SDK チェック結果
        /// </summary>
        public string? SdkCheckResult { get; set; }


        /// <summary>
        /// The result string is compared exactly, so its case must match the values in
        /// SdkCheckResults.
        /// </summary>
        public override bool Equals(object? obj)
            => obj is SdkCheckResponse r
                && SdkCheckResult == r.SdkCheckResult;


        /// <summary>
        /// These are static readonly fields, not constants, so they cannot be switch case labels;
        /// compare them with == or Equals instead.
        /// </summary>
        public static class SdkCheckResults
        {

            /// <summary>
            /// (SDK チェック結果用)
            /// </summary>
            public static readonly string OK = "OK";

            /// <summary>
            /// felica 搭載デバイスではない
            /// </summary>
            public static readonly string FELICA_NOT_SUPPORTED = "FelicaNotSupported";

            /// <summary>
            /// mfc が導入されていない
            /// </summary>
            public static readonly string MFC_NOT_FOUND = "MfcNotFound";

            /// <summary>
            /// アプリ上にクライアントが導入されていない
            /// </summary>
            public static readonly string MFI_CLIENT_NOT_FOUND = "MfiClientNotFound";

            /// <summary>
            /// 導入されているクライアントが古いバージョン
            /// </summary>
            public static readonly string OLD_MFI_CLIENT = "OldMfiClient";

            /// <summary>
            /// OS のバージョンが低い
            /// </summary>
            public static readonly string LOW_OS_VERSION = "LowOSVersion";
        }
    }
}
