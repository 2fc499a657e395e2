using LANDENIA.Common;
using LANDENIA.Common.Config;

namespace LANDENIA.Models.DataModel.DataClass
{
    /// <summary>
    /// システム管理ファイル
    /// </summary>
    public interface IAppMasterInfo
    {
        /// <summary>
        /// テストモード
        /// </summary>
        bool TestMode { get; }

        /// <summary>
        /// テスト情報
        /// </summary>
        AppMasterInfo.TestInfoInnerClass TestInfo { get; }

        /// <summary>
        /// ストアアプリケーション識別用ID
        /// </summary>
        string StoreAppId { get; }

        /// <summary>
        /// アプリケーションバージョン
        /// </summary>
        string AppVersion { get; set; }

        /// <summary>
        /// ストアURL
        /// </summary>
        string StoreUrl { get; }

        /// <summary>
        /// OAuth ディスカバリー用エンドポイント
        /// </summary>
        string OAuthDiscoveryEndpointUrl { get; }

        /// <summary>
        /// モバイルICOCA WebAPIルートURL
        /// </summary>
        string MobileLANDENIAWebAPIRootUrl { get; }

        /// <summary>
        /// HTTPクライアントリクエストタイムアウト(秒)
        /// </summary>
        int HttpClientRequestTimeoutSec { get; }

        /// <summary>
        /// アプリで使用するデバイス識別子（UUID)
        /// </summary>
        string Uuid { get; set; }

        /// <summary>
        /// お知らせ一覧更新日時
        /// </summary>
        string PublicNoticeListLastModified { get; set; }

        /// <summary>
        /// 購入金額
        /// </summary>
        string PreChargeAmount { get; set; }

        /// <summary>
        /// 生体認証設定
        /// </summary>
        bool BiometricSetting { get; set; }

        /// <summary>
        /// Apple Pay決済シート情報
        /// </summary>
        AppMasterInfo.PaymentSheetInfoInnerClass PaymentSheetInfo { get; }

        /// <summary>
        /// Apple Pay チャージ金額選択釦情報
        /// </summary>
        AppMasterInfo.ChargeAmountButtonInnerClass ChargeAmountButton { get; }

        /// <summary>
        /// 事前に入力された学校名
        /// </summary>
        string PreInputSchoolName { get; set; }

        /// <summary>
        /// 事前に入力された学校住所
        /// </summary>
        string PreInputSchoolAddress { get; set; }

        /// <summary>
        /// アカウントハッシュ
        /// </summary>
        string AccountHash { get; set; }

        /// <summary>
        /// OpenSourceLicenseのファイルパス
        /// </summary>
        string LicenseFilePath { get; }

        /// <summary>
        /// GPケータイが対応しているかどうかのデバイスが持ちます
        /// </summary>
        IsFeliCaSupported GPSupportedDevice { get; set; }

        /// <summary>
        /// クレジットカードブランドリスト
        /// </summary>
        Dictionary<string, string> CreditCardBrandList { get; }

        /// <summary>
        /// ブラウザリンク
        /// </summary>
        AppMasterInfo.BrowseUrlsInnerClass BrowseUrls { get; }

        /// <summary>
        /// WALLETのURL
        /// </summary>
        string WalletUrl { get; }

        /// <summary>
        /// TokenExpirationDatesとServer日時の差分閾値秒数
        /// </summary>
        int TimeDiffThresholdSecForSynchronizeTokenExpirationDates { get; }

        /// <summary>
        /// 無操作タイムアウト秒数
        /// </summary>
        int NoOperationTimeoutSec { get; }

        /// <summary>
        /// サービス識別子
        /// </summary>
        string ServiceId { get; }

        /// <summary>
        /// モバイルICOCA WebViewルートURL
        /// </summary>
        string MobileLANDENIAWebViewRootUrl { get; }

        /// <summary>
        /// ビルドバージョン
        /// </summary>
        string SdkBuildVersion { get; }

        /// <summary>
        /// お知らせの未読件数
        /// </summary>
        int PublicaNoticeUnReadCount { get; set; }

        /// <summary>
        /// メンバー番号
        /// </summary>
        int MemberNumber { get; set; }

        /// <summary>
        /// お知らせのURL
        /// </summary>
        string PublicNotificationUrl { get; set; }

        /// <summary>
        /// プッシュ通知トークン（プリファレンス「AppMasterInfo.PnsToken」、未登録時はnull）
        /// </summary>
        string PnsToken
        {
            // This is a default interface body with no backing field. Every implementer that does
            // not declare its own PnsToken reads and writes this same preference entry.
            get
            {
                // The preferences manager is looked up on every access rather than cached, so it
                // must be registered in the container before this property is first used.
                var preference = ServiceContainer.GetInstance<IPreferencesManager>();
                // The key is checked before Get so that a token never stored comes back as null,
                // which marks it as unregistered. The key string must match the setter exactly;
                // renaming it in only one place leaves the stored token unreachable.
                return preference.ContainsKey("AppMasterInfo.PnsToken") ? preference.Get<string>("AppMasterInfo.PnsToken") : null;
            }
            // Any value, null included, is passed straight to SetValue with no check here.
            set => ServiceContainer.GetInstance<IPreferencesManager>().SetValue("AppMasterInfo.PnsToken", value);
        }
    }
}
