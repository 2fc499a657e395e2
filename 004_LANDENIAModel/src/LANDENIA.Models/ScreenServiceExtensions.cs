/*
 * Extension methods on BusinessManager that build MIT SDK request parameters from values held in
 * the user, app and business session stores, then send each request through CallAsyncSdkApi.
 * SelectedMitCardIdentifier is the shared piece, because most requests here target the card held
 * in the user session. The two card-list methods both go through RequestCardListAsync and differ
 * only in which identifiers and targets they pass. KnownRouteParameters takes its business type
 * from KnownRouteBusinessType. PurchaseCommuterPassAsync instead receives its business type from
 * the caller. The session values each method reads must already be stored before it is called.
 */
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
            // The null-conditionals return null when no card is selected or the selection has no
            // CardInfo. That null is passed into the SDK parameters by the callers below without
            // any check.
            return businessManager.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo?.CardInfo?.MitCardIdentifier;
        }

        /// <summary>
        /// 選択中ICカードに登録されたクレジットカード情報を取得します(結果は業務セッションに保存されます)。
        /// </summary>
        internal static async Task<GetRegisteredCreditCardInfoResult> GetRegisteredCreditCardInfoAsync(this BusinessManager businessManager)
        {
            // The SDK method is passed as a delegate, so CallAsyncSdkApi performs the actual call.
            // The request names only the selected card.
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
            // Link authentication values are copied from the app session as stored, so the
            // authorization step must have filled them in beforehand.
            var appInfo = businessManager.Session.Get<IAppSessionStore, AppInfo>();
            // The card name comes from the business session's NewIssue and is null when NewIssue
            // is null.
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
            // A null DeviceCardList is replaced with an empty array, so the request is built with
            // an empty card list instead of failing here. Passing no targets makes
            // RequestCardListAsync ask for ALL.
            return await businessManager.RequestCardListAsync((appInfo.DeviceCardList ?? new ReadDeviceICCardIdentifiersResult.CardListItem[0]).Select(card => card.MitCardIdentifier), targets);
        }

        /// <summary>
        /// 選択中ICカードだけを会員として一覧取得します(結果は業務セッションに保存されます)。
        /// </summary>
        internal static Task<CardListResult> GetSelectedCardListAsync(this BusinessManager businessManager)
        {
            // Sends a one-element list holding the selected card's identifier, which may be null,
            // and an empty target array, so Target becomes ALL.
            return businessManager.RequestCardListAsync([businessManager.SelectedMitCardIdentifier()], []);
        }

        /// <summary>
        /// 指定したICカードを会員として一覧取得します(結果は業務セッションに保存されます)。
        /// </summary>
        private static async Task<CardListResult> RequestCardListAsync(this BusinessManager businessManager, IEnumerable<string> mitCardIdentifiers, string[] targets)
        {
            // Every request here uses AS_REGISTERED_USER and asks for chip info. The identifier
            // sequence is enumerated once by ToList. An empty targets array is replaced by a
            // single ALL entry; any non-empty array is sent as is.
            var parameters = new CardListRequestParameters
            {
                BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                CardList = mitCardIdentifiers
                    .Select(mitCardIdentifier => new CardListRequestParameters.CardListItem { MitCardIdentifier = mitCardIdentifier })
                    .ToList(),
                Target = targets.Length == 0 ? [CardListRequestParameters.Targets.ALL] : targets,
                IsChipInfoResponse = true
            };
            // The SDK result is returned to the caller unchanged.
            return await businessManager.CallAsyncSdkApi(businessManager.MitSdkApiClient.GetCardListAsync, parameters);
        }

        /// <summary>
        /// 登録済みルートの業務種別を返します（業務区分による：購入履歴から購入・予約・再発行、それ以外は継続購入）。
        /// </summary>
        internal static string KnownRouteBusinessType(this BusinessManager businessManager) => businessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().BusinessKbn switch
        {
            BusinessKbn.CommuterPassHistoryPurchace or BusinessKbn.SchoolCommuterPassHistoryPurchace or BusinessKbn.TicketTypeIndefiniteHistoryPurchace => PurchaseCommuterPassParameters.BusinessTypes.HISTORY_PURCHASE,
            BusinessKbn.ReservedNewCommuterPassPurchace or BusinessKbn.ReservedCommuterPassSectionChange => PurchaseCommuterPassParameters.BusinessTypes.RESERVATION,
            BusinessKbn.CommuterPassReissue => PurchaseCommuterPassParameters.BusinessTypes.REISSUE,
            _ => PurchaseCommuterPassParameters.BusinessTypes.CONTINUE_PASS_PURCHASE,
        };

        /// <summary>
        /// 選択中ICカードの登録済みルートの定期券情報取得パラメータを作成します（使用開始日・期間は業務セッションによる）。
        /// </summary>
        /// <param name="transitionTreatFlag">経過措置の適用</param>
        internal static GetCommuterPassInfoOfKnownRouteParameters KnownRouteParameters(this BusinessManager businessManager, bool transitionTreatFlag = false)
        {
            // When CommuterPassStartDatePeriod is null, both the validity term and the start date
            // below end up null.
            var startDatePeriod = businessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().CommuterPassStartDatePeriod;
            // Period is a string parsed to int: "6" gives 6, while null or non-numeric text gives
            // a null TermOfValidity. BusinessType follows the business kind; for example,
            // CommuterPassReissue maps to REISSUE, and any kind not listed maps to
            // CONTINUE_PASS_PURCHASE.
            return new GetCommuterPassInfoOfKnownRouteParameters
            {
                BusinessType = businessManager.KnownRouteBusinessType(),
                CardList = new()
                {
                    MitCardIdentifier = businessManager.SelectedMitCardIdentifier(),
                    CommuterPassInfo = new()
                    {
                        Condition = new() { ReservationChangeSectionFlag = false },
                        TicketFace = new()
                        {
                            TermOfValidity = int.TryParse(startDatePeriod?.Period, out var period) ? period : null,
                            StartDate = startDatePeriod?.StartDate,
                            TransitionTreatFlag = transitionTreatFlag
                        }
                    }
                }
            };
        }

        /// <summary>
        /// 選択中ICカードの定期券を購入します（決済は業務セッションの決済情報による）。
        /// </summary>
        /// <param name="businessType">業務種別</param>
        /// <param name="transitionTreatFlag">経過措置の適用</param>
        internal static async Task PurchaseCommuterPassAsync(this BusinessManager businessManager, string businessType, bool transitionTreatFlag = false)
        {
            // A null SettlementInfo leaves both Mode and Token null in the request.
            var settlementInfo = businessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>().SettlementInfo;
            // Unlike KnownRouteParameters, the ticket face here carries only the transition flag,
            // with no period or start date. The SDK result is awaited and then discarded.
            await businessManager.CallAsyncSdkApi(businessManager.MitSdkApiClient.PurchaseCommuterPassAsync, new PurchaseCommuterPassParameters
            {
                BusinessType = businessType,
                CardList = new()
                {
                    MitCardIdentifier = businessManager.SelectedMitCardIdentifier(),
                    CommuterPassInfo = new()
                    {
                        Condition = new() { ReservationChangeSectionFlag = false },
                        TicketFace = new() { TransitionTreatFlag = transitionTreatFlag }
                    },
                    SettlementInfo = new() { Mode = settlementInfo?.SettlementMode, Token = settlementInfo?.SettlementToken }
                }
            });
        }
    }
}
