using LANDENIA.Common;

namespace LANDENIA.Models.BusinessCommon
{
    /// <summary>
    /// 外部アプリ起動（ホストが実装する）
    /// </summary>
    public interface ILaunchExternalAppManager : ISingletonService
    {
        /// <summary>
        /// iPhone FeliCa ICリーダー/ライター 設定アプリを起動する
        /// </summary>
        Task LaunchMobileFelicaIcSettingApp();

        /// <summary>
        /// モバイルウォレットを起動する
        /// </summary>
        /// <param name="service">サービスID</param>
        /// <param name="cid">カード識別子</param>
        void LaunchMobileWalletApp(string service, string? cid);

        /// <summary>
        /// モバイルウォレットの配布ページを開く
        /// </summary>
        void LaunchMobileWalletAppSetup();
    }
}
