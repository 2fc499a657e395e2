using TorvaRia.MitSdk;
using Realms;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// Cscl031200 定期新規購入サービスクラスです
    /// </summary>
    public class Cscl031200Service : BaseModelService
    {
        /// <summary>
        /// 新規ルートの定期券情報を取得する（結果は業務セッションに保存される）
        /// </summary>
        /// <param name="transitionTreatFlag">経過措置の適用</param>
        public async Task GetCommuterPassInfoOfNewRouteAsync(bool transitionTreatFlag = false)
        {
            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCommuterPassInfoOfNewRouteAsync, new GetCommuterPassInfoOfNewRouteParameters
            {
                BusinessType = GetCommuterPassInfoOfNewRouteParameters.BusinessTypes.NEW_PURCHASE,
                CardList = new()
                {
                    MitCardIdentifier = SelectedMitCardIdentifier,
                    CommuterPassInfo = new() { TicketFace = new() { TransitionTreatFlag = transitionTreatFlag } },
                    TokenInfo = new() { Token = CommuterPassToken }
                }
            });
        }

        /// <summary>
        /// 登録済みルートの定期券情報を取得する（結果は業務セッションに保存される）
        /// </summary>
        /// <param name="transitionTreatFlag">経過措置の適用</param>
        public async Task GetCommuterPassInfoOfKnownRouteAsync(bool transitionTreatFlag = false)
        {
            var startDatePeriod = BizSessionInfo.CommuterPassStartDatePeriod;
            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCommuterPassInfoOfKnownRouteAsync, new GetCommuterPassInfoOfKnownRouteParameters
            {
                BusinessType = KnownRouteBusinessType,
                CardList = new()
                {
                    MitCardIdentifier = SelectedMitCardIdentifier,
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
            });
        }

        /// <summary>
        /// 定期券を購入する（決済は業務セッションの決済情報による）
        /// </summary>
        /// <param name="entity">エンティティ</param>
        /// <param name="isKnownRoute">登録済みルートの場合はtrue、新規ルートの場合はfalse</param>
        public async Task PurchaseCommuterPassAsync(Cscl031200Entity entity, bool isKnownRoute = true)
        {
            var settlementInfo = BizSessionInfo.SettlementInfo;
            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.PurchaseCommuterPassAsync, new PurchaseCommuterPassParameters
            {
                BusinessType = isKnownRoute ? KnownRouteBusinessType : PurchaseCommuterPassParameters.BusinessTypes.NEW_PURCHASE,
                CardList = new()
                {
                    MitCardIdentifier = SelectedMitCardIdentifier,
                    CommuterPassInfo = new()
                    {
                        Condition = new() { ReservationChangeSectionFlag = false },
                        TicketFace = new() { TransitionTreatFlag = entity.TransitionTreatFlag }
                    },
                    SettlementInfo = new() { Mode = settlementInfo?.SettlementMode, Token = settlementInfo?.SettlementToken }
                }
            });
        }

        /// <summary>
        /// 業務セッション情報
        /// </summary>
        private BizSessionInfo BizSessionInfo => BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        /// <summary>
        /// 選択中ICカードのMiTカード識別子
        /// </summary>
        private string SelectedMitCardIdentifier => BusinessManager.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo.CardInfo.MitCardIdentifier;

        /// <summary>
        /// 定期券認証トークン（定期券認証トークン生成APIの結果）
        /// </summary>
        private string CommuterPassToken => BusinessManager.Session.Get<IBusinessSessionStore, GenerateCommuterPassTokenResult>()?.CardList?
            .Find(card => card.MitCardIdentifier == SelectedMitCardIdentifier)?.TokenInfo?.Token;

        /// <summary>
        /// 登録済みルートの業務種別（業務区分による：購入履歴から購入・予約・再発行、それ以外は継続購入）
        /// </summary>
        private string KnownRouteBusinessType => BizSessionInfo.BusinessKbn switch
        {
            BusinessKbn.CommuterPassHistoryPurchace or BusinessKbn.SchoolCommuterPassHistoryPurchace or BusinessKbn.TicketTypeIndefiniteHistoryPurchace => PurchaseCommuterPassParameters.BusinessTypes.HISTORY_PURCHASE,
            BusinessKbn.ReservedNewCommuterPassPurchace or BusinessKbn.ReservedCommuterPassSectionChange => PurchaseCommuterPassParameters.BusinessTypes.RESERVATION,
            BusinessKbn.CommuterPassReissue => PurchaseCommuterPassParameters.BusinessTypes.REISSUE,
            _ => PurchaseCommuterPassParameters.BusinessTypes.CONTINUE_PASS_PURCHASE,
        };
    }
}
