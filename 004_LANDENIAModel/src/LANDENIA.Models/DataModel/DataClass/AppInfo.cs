using TorvaRia.MitSdk;

namespace LANDENIA.Models.DataModel.DataClass
{
    /// <summary>
    /// アプリセッション情報
    /// </summary>
    public class AppInfo
    {
        /// <summary>
        /// 端末情報
        /// </summary>
        public TerminalInfoInnerClass TerminalInfo { get; set; } = new TerminalInfoInnerClass();

        /// <summary>
        /// ユーザーエージェント情報
        /// </summary>
        public UserAgentInnerClass UserAgent { get; set; } = new UserAgentInnerClass();

        /// <summary>
        /// アプリ起動区分
        /// </summary>
        public AppStartupKbn AppStartupKbn { get; set; }

        /// <summary>
        /// アプリ起動時情報（SDK）
        /// </summary>
        public StartupResult.StartupInfoResponse AppStartupInfo { get; set; }

        /// <summary>
        /// アプリ起動URLクエリ
        /// </summary>
        public string AppStartupUrlQuery { get; set; }

        /// <summary>
        /// 初回起動フラグ
        /// </summary>
        public bool IsFirstLaunch { get; set; }

        /// <summary>
        /// 認可コード
        /// </summary>
        public string AuthCode { get; set; }

        /// <summary>
        /// state
        /// </summary>
        public string State { get; set; }

        /// <summary>
        /// ワンタイムパスワード
        /// </summary>
        public string OnetimePassword { get; set; }

        /// <summary>
        /// PKCE コードベリファイア
        /// </summary>
        public string CodeVerifier { get; set; }

        /// <summary>
        /// nonce
        /// </summary>
        public string Nonce { get; set; }

        /// <summary>
        /// 端末内ICカード識別情報一覧
        /// </summary>
        public ReadDeviceICCardIdentifiersResult.CardListItem[] DeviceCardList { get; set; }

        /// <summary>
        /// ICOCAアプリ起動時情報
        /// </summary>
        public LandeniaAppStartupInfoInnerClass LandeniaAppStartupInfo { get; set; } = new LandeniaAppStartupInfoInnerClass();

        /// <summary>
        /// 端末情報クラス
        /// </summary>
        public class TerminalInfoInnerClass
        {
            /// <summary>
            /// 端末OS：iOS
            /// </summary>
            public const string TerminalOsIOs = "1";

            /// <summary>
            /// 端末OS：Android
            /// </summary>
            public const string TerminalOsAndroid = "2";

            /// <summary>
            /// 端末OS
            /// </summary>
            public string TerminalOs { get; set; }
        }

        /// <summary>
        /// ユーザーエージェント情報クラス
        /// </summary>
        public class UserAgentInnerClass
        {
            /// <summary>OS名</summary>
            public string OsName { get; set; }

            /// <summary>端末名</summary>
            public string DeviceName { get; set; }

            /// <summary>SDKバージョン</summary>
            public string SdkVersion { get; set; }

            /// <summary>OSバージョン</summary>
            public string OsVersion { get; set; }

            /// <summary>アプリバージョン</summary>
            public string AppVersion { get; set; }

            /// <summary>付加情報</summary>
            public string ExtraInfo { get; set; }
        }

        /// <summary>
        /// ICOCAアプリ起動時情報クラス（項目名はアプリ起動時情報APIのキーと一致する）
        /// </summary>
        public class LandeniaAppStartupInfoInnerClass
        {
            /// <summary>キャンペーン画像</summary>
            public byte[] CampaignImage { get; set; }

            /// <summary>クレジットカード有効期限切れ間近の基準日</summary>
            public int? CreditExpirationThreshold { get; set; }

            /// <summary>通学定期券確認リードタイム（日）</summary>
            public int? ScConfirmationLeadTimeDays { get; set; }

            /// <summary>チャージ金額情報</summary>
            public ChargeAmountInfoInnerClass ChargeAmountInfo { get; set; } = new ChargeAmountInfoInnerClass();
        }

        /// <summary>
        /// チャージ金額情報クラス
        /// </summary>
        public class ChargeAmountInfoInnerClass
        {
            /// <summary>新規発行時</summary>
            public AmountInnerClass NewIssue { get; set; } = new AmountInnerClass();

            /// <summary>SFチャージ時</summary>
            public AmountInnerClass SfCharge { get; set; } = new AmountInnerClass();

            /// <summary>SF上限額</summary>
            public int? SfLimitValue { get; set; }
        }

        /// <summary>
        /// 金額範囲クラス
        /// </summary>
        public class AmountInnerClass
        {
            /// <summary>上限額</summary>
            public int? MaxAmount { get; set; }

            /// <summary>下限額</summary>
            public int? MinAmount { get; set; }

            /// <summary>単位額</summary>
            public int? UnitAmount { get; set; }
        }
    }
}
