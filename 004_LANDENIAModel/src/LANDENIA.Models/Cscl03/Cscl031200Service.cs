/*
 * Wraps three commuter pass operations for one screen, each handed to BusinessManager: fetching
 * pass information for a new route, fetching it for a known route, and purchasing. The new-route
 * fetch builds its parameters from two session values. One is the selected card's identifier from
 * the user session. The other is the token for that card, found in the business session's token
 * result by matching identifiers. None of the methods returns data; per their comments, results
 * and payment details pass through the business session. SelectedMitCardIdentifier has no null
 * checks along its chain, so it needs a selected IC card in the user session.
 */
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
            // Always sends SECTION_CHANGE as the business type, with the single selected card as
            // CardList. CommuterPassToken is null when the session holds no token result or none
            // for this card, and it is passed on as it is.
            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCommuterPassInfoOfNewRouteAsync, new GetCommuterPassInfoOfNewRouteParameters
            {
                BusinessType = GetCommuterPassInfoOfNewRouteParameters.BusinessTypes.SECTION_CHANGE,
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
            // Unlike the new-route call, building the parameters is left to
            // BusinessManager.KnownRouteParameters, which receives only the flag.
            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCommuterPassInfoOfKnownRouteAsync, BusinessManager.KnownRouteParameters(transitionTreatFlag));
        }

        /// <summary>
        /// 定期券を購入する（決済は業務セッションの決済情報による）
        /// </summary>
        /// <param name="entity">エンティティ</param>
        /// <param name="isKnownRoute">登録済みルートの場合はtrue、新規ルートの場合はfalse</param>
        public async Task PurchaseCommuterPassAsync(Cscl031200Entity entity, bool isKnownRoute = true)
        {
            // isKnownRoute picks the business type: true, the default, takes
            // KnownRouteBusinessType(), and false uses SECTION_CHANGE to match the new-route
            // fetch. Only TransitionTreatFlag is read from the entity, and a null entity throws
            // here.
            await BusinessManager.PurchaseCommuterPassAsync(isKnownRoute ? BusinessManager.KnownRouteBusinessType() : PurchaseCommuterPassParameters.BusinessTypes.SECTION_CHANGE, entity.TransitionTreatFlag);
        }

        /// <summary>
        /// 選択中ICカードのMiTカード識別子
        /// </summary>
        private string SelectedMitCardIdentifier => BusinessManager.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo.CardInfo.MitCardIdentifier;

        /// <summary>
        /// 定期券認証トークン（定期券認証トークン生成APIの結果）
        /// </summary>
        private string CommuterPassToken => BusinessManager.Session.Get<IBusinessSessionStore, GenerateCommuterPassTokenResult>()?.CardList?
            .Find(card => card.MitCardIdentifier == SelectedMitCardIdentifier)?.TokenInfo?.Token;
    }
}
