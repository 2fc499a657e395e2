namespace TorvaRia.MitSdk.MpfWebApi.Constants
{
    /// <summary>
    /// リザルトコード
    /// </summary>
    internal static class ResultCode
    {
        /// <summary>正常終了</summary>
        public const string Succeeded = "0000";

        /// <summary>提供情報(基盤)</summary>
        public const string InfrastructureNotice = "1100";

        /// <summary>提供情報(アプリ)</summary>
        public const string NativeCommonNotice = "1200";

        /// <summary>提供情報(サービス)</summary>
        public const string ServiceNotice = "1300";

        /// <summary>警告(基盤)</summary>
        public const string InfrastructureWarning = "2100";

        /// <summary>警告(アプリ)</summary>
        public const string NativeCommonWarning = "2200";

        /// <summary>警告(サービス)</summary>
        public const string ServiceWarning = "2300";

        /// <summary>エラー(基盤)</summary>
        public const string InfrastructureError = "3100";

        /// <summary>エラー(基盤)(パラメタエラー)</summary>
        public const string InfrastructureParameterError = "3101";

        /// <summary>エラー(アプリ)</summary>
        public const string NativeCommonError = "3200";

        /// <summary>エラー(アプリ)(パラメタエラー)</summary>
        public const string NativeCommonParameterError = "3201";

        /// <summary>エラー(サービス)</summary>
        public const string ServiceError = "3300";

        /// <summary>エラー(サービス)(パラメタエラー)</summary>
        public const string ServiceParameterError = "3301";


        /// <summary>エラー(サービス)(サービス時間外)</summary>
        public const string OutOfServiceTimeError = "3303";

        /// <summary>エラー(サービス)(サービスを提供していない日時)</summary>
        public const string ServiceUnavailableError = "3304";
        /// <summary>重故障(基盤)</summary>
        public const string InfrastructureCriticalError = "4100";

        /// <summary>重故障(アプリ)</summary>
        public const string NativeCommonCriticalError = "4200";

        /// <summary>重故障(サービス)</summary>
        public const string ServiceCriticalError = "4300";

        /// <summary>カスタムエラー(アプリ)(未完了処理)</summary>
        public const string NativeCommonCustomUnfinishedProcessError = "9202";

        /// <summary>カスタムエラー(アプリ)(帳尻不一致)</summary>
        public const string NativeCommonCustomNegaError = "9203";

        /// <summary>カスタムエラー(アプリ)(サービス提供中止中)</summary>
        public const string NativeCommonCustomOutOfServiceError = "9204";

        /// <summary>カスタムエラー(サービス)(未完了処理)</summary>
        public const string UnfinishedProcessError = "9302";

        /// <summary>カスタムエラー(サービス)(帳尻不一致)</summary>
        public const string NegaError = "9303";

        /// <summary>カスタムエラー(サービス)(三者間認証リトライエラー)</summary>
        public const string CheckSSSError = "9800";
    }
}
