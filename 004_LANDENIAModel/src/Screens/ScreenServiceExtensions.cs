using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;

namespace LANDENIA.Models
{
    /// <summary>
    /// 画面サービスが共通で使うICカード一覧取得処理です。
    /// </summary>
    internal static class ScreenServiceExtensions
    {
        /// <summary>
        /// 選択中ICカードのMIT カード識別子を返します。
        /// </summary>
        internal static string SelectedMitCardIdentifier(this BusinessManager businessManager)
        {
            return businessManager.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo?.CardInfo?.MitCardIdentifier;
        }

        /// <summary>
        /// 選択中ICカードに登録されたクレジットカード情報を取得します(結果は業務セッションに保存されます)。
        /// </summary>
        internal static async Task<GetRegisteredCreditCardInfoResult> GetRegisteredCreditCardInfoAsync(this BusinessManager businessManager)
        {
            return await businessManager.CallAsyncSdkApi(businessManager.MitSdkApiClient.GetRegisteredCreditCardInfoAsync, new GetRegisteredCreditCardInfoParameters
            {
                CardList = new GetRegisteredCreditCardInfoParameters.CardListItem { MitCardIdentifier = businessManager.SelectedMitCardIdentifier() }
            });
        }

        /// <summary>
        /// 連携認証(認可コード・PKCE)の結果で利用者をリンク会員として仮登録します(結果は業務セッションに保存されます)。
        /// </summary>
        internal static async Task<RegisterTemporaryUserInfoAsLinkedUserResult> RegisterTemporaryUserInfoAsLinkedUserAsync(this BusinessManager businessManager)
        {
            var appInfo = businessManager.Session.Get<IAppSessionStore, AppInfo>();
            var bizSessionInfo = businessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            return await businessManager.CallAsyncSdkApi(businessManager.MitSdkApiClient.RegisterTemporaryUserInfoAsLinkedUserAsync, new RegisterTemporaryUserInfoAsLinkedUserParameters
            {
                CardList = new RegisterTemporaryUserInfoAsLinkedUserParameters.CardListItem
                {
                    UserInfo = new RegisterTemporaryUserInfoAsLinkedUserParameters.CardListItem.UserDatailsInfo
                    {
                        Group = new RegisterTemporaryUserInfoAsLinkedUserParameters.CardListItem.UserDatailsInfo.GroupInfo { ICCardName = bizSessionInfo.NewIssue?.CardName }
                    }
                },
                LinkAuthentication = new RegisterTemporaryUserInfoAsLinkedUserParameters.LinkAuthenticationInfo
                {
                    AuthenticationCode = appInfo.AuthCode,
                    Nonce = appInfo.Nonce,
                    CodeVerifier = appInfo.CodeVerifier
                }
            });
        }

        /// <summary>
        /// 端末内ICカードを会員として一覧取得します(結果は業務セッションに保存されます)。
        /// </summary>
        internal static async Task<CardListResult> GetDeviceCardListAsync(this BusinessManager businessManager, params string[] targets)
        {
            var appInfo = businessManager.Session.Get<IAppSessionStore, AppInfo>();
            return await businessManager.RequestCardListAsync((appInfo.DeviceCardList ?? new ReadDeviceICCardIdentifiersResult.CardListItem[0]).Select(card => card.MitCardIdentifier), targets);
        }

        /// <summary>
        /// 選択中ICカードだけを会員として一覧取得します(結果は業務セッションに保存されます)。
        /// </summary>
        internal static Task<CardListResult> GetSelectedCardListAsync(this BusinessManager businessManager)
        {
            return businessManager.RequestCardListAsync([businessManager.SelectedMitCardIdentifier()], []);
        }

        /// <summary>
        /// 指定したICカードを会員として一覧取得します(結果は業務セッションに保存されます)。
        /// </summary>
        private static async Task<CardListResult> RequestCardListAsync(this BusinessManager businessManager, IEnumerable<string> mitCardIdentifiers, string[] targets)
        {
            var parameters = new CardListRequestParameters
            {
                BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                CardList = mitCardIdentifiers
                    .Select(mitCardIdentifier => new CardListRequestParameters.CardListItem { MitCardIdentifier = mitCardIdentifier })
                    .ToList(),
                Target = targets.Length == 0 ? [CardListRequestParameters.Targets.ALL] : targets,
                IsChipInfoResponse = true
            };
            return await businessManager.CallAsyncSdkApi(businessManager.MitSdkApiClient.GetCardListAsync, parameters);
        }
    }
}
