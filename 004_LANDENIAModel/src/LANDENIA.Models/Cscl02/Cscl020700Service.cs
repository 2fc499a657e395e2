/*
 * Performs the SDK calls for the credit card change-method screen, each aimed at the card returned
 * by BusinessManager.SelectedMitCardIdentifier. Both public check methods share the private
 * CheckCreditCardInfoAsync, and the second also stores WebView startup data in the business
 * session. RegisterCreditCardInfoAsync reads a GetRegisteredCreditCardInfoResult from the business
 * session, so it finds card data only after a result of that type has been stored there.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0207(クレジットカード情報変更方法選択)のサービス
    /// </summary>
    public class Cscl020700Service : BaseModelService
    {
        /// <summary>
        /// 選択中ICカードに登録されたクレジットカード情報を取得します(結果は業務セッションに保存されます)。
        /// </summary>
        /// <returns>クレジットカードが登録されている場合は True</returns>
        public async Task<bool> GetRegisteredCreditCardInfoAsync()
        {
            var result = await this.BusinessManager.GetRegisteredCreditCardInfoAsync();
            // Returns true only when the result, its card list and its credit card are all
            // present. A null at any level gives false.
            return result?.CardList?.CreditCard != null;
        }

        /// <summary>
        /// 選択中ICカードのクレジットカード登録状態を確認します(結果は業務セッションに保存されます)。
        /// </summary>
        public async Task CheckCreditCardInfoAsync_1()
        {
            // Unlike CheckCreditCardInfoAsync_2, this variant leaves the WebView startup data
            // unchanged.
            await this.CheckCreditCardInfoAsync();
        }

        /// <summary>
        /// 新しいクレジットカードの登録可否を確認し(結果は業務セッションに保存されます)、クレジットカード登録ページ(CSWV0213)の起動情報を設定します。
        /// </summary>
        public async Task CheckCreditCardInfoAsync_2()
        {
            await this.CheckCreditCardInfoAsync();
            // The check runs first. Then WebViewCooperationInfo is replaced wholesale, with a
            // single TerminalOs startup parameter taken from the app session's terminal info.
            this.Session.Get<IBusinessSessionStore, BizSessionInfo>().WebViewCooperationInfo = new BizSessionInfo.WebViewCooperationInfoInnerClass
            {
                URL = "/cc/member/CSWV0213.do",
                // OS端末情報
                StartupParam = new[] { new BizSessionInfo.StartupParamInnerClass { Key = "TerminalOs", Value = this.Session.Get<IAppSessionStore, AppInfo>().TerminalInfo.TerminalOs } }
            };
        }

        /// <summary>
        /// 選択したクレジットカード(他のICカードに登録済みのもの)を選択中ICカードに登録します。
        /// </summary>
        /// <param name="entity">画面のEntity(選択したクレジットカード)</param>
        public async Task RegisterCreditCardInfoAsync(Cscl020700Entity entity)
        {
            var registered = this.Session.Get<IBusinessSessionStore, GetRegisteredCreditCardInfoResult>();
            // A null selected item falls back to index 0, and ElementAtOrDefault gives null past
            // the end. In that case the card user number below is sent as 0.
            var other = registered?.CardList?.OtherCreditCardList?.ElementAtOrDefault(entity.CreditCardInfoIns?.Index ?? 0);
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.RegisterCreditCardInfoAsync, new RegisterCreditCardInfoParameters
            {
                CardList = new RegisterCreditCardInfoParameters.CardListItem
                {
                    MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier(),
                    UserInfo = new RegisterCreditCardInfoParameters.CardListItem.UserIssuedInfo
                    {
                        OtherCreditCardList = new RegisterCreditCardInfoParameters.CardListItem.UserIssuedInfo.OtherCreditCardListItem
                        {
                            CardUserNumber = other?.CardUserNumber ?? 0
                        }
                    }
                }
            });
        }

        /// <summary>
        /// 選択中ICカードのクレジットカード情報を確認します(クレジットカード更新時の3Dセキュア認証エラー参照: 3Dセキュア認証前で登録番号はまだない)。
        /// </summary>
        private async Task CheckCreditCardInfoAsync()
        {
            // The business type is fixed and the card identifier comes from the same selection, so
            // both public check methods send the same kind of request.
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.CheckCreditCardInfoAsync, new CheckCreditCardInfoParameters
            {
                BusinessType = CheckCreditCardInfoParameters.BusinessTypes.CHECK_CC_AUTH_Z_ERROR_FOR_CREDIT_CARD_UPDATE,
                CardList = new CheckCreditCardInfoParameters.CardListItem { MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier() }
            });
        }
    }
}
