using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// CSCL0103(ICOCA発行情報入力)のサービス
    /// </summary>
    public class Cscl010300Service : BaseModelService
    {
        /// <summary>
        /// 発行するICカードの名称で(サインインした利用者を)仮会員として登録し、仮会員番号を業務引継情報に保存します。
        /// </summary>
        public async Task GetRegisteredTempMenberInfoAsync()
        {
            var bizSessionInfo = this.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var result = await this.BusinessManager.RegisterTemporaryUserInfoAsLinkedUserAsync();
            // NewIssue is created only when it is missing, so values that earlier screens already
            // stored in it are kept.
            bizSessionInfo.NewIssue ??= new BizSessionInfo.NewIssueInnerClass();
            // If the result or its UserInfoTemp is null, CardUserNum becomes null, and
            // CheckCreditCardInfoAsync then sends 0 as the temporary user number.
            bizSessionInfo.NewIssue.CardUserNum = result?.UserInfoTemp?.UserNumberTemp.ToString();
        }

        /// <summary>
        /// 選択中ICカードの会員に登録済みのクレジットカード情報を取得します(結果は業務セッションに保存されます)。
        /// </summary>
        public async Task GetRegisteredCreditCardInfoAsync()
        {
            await this.BusinessManager.GetRegisteredCreditCardInfoAsync();
        }

        /// <summary>
        /// 画面の入力内容(カード名称入力有無、選択したクレジットカード)を業務引継情報に転記します。
        /// </summary>
        public void ItemTransferToMobileLandeniaToken(Cscl010300Entity entity)
        {
            var bizSessionInfo = this.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // NewIssue is created lazily here too, so an existing NewIssue keeps the fields this
            // method does not touch.
            bizSessionInfo.NewIssue ??= new BizSessionInfo.NewIssueInnerClass();
            bizSessionInfo.NewIssue.LANDENIANameInputFlag = entity.LANDENIANameInputFlag;

            // 登録済みのクレジットカードを流用／新しいクレジットカードを登録／後日登録
            bizSessionInfo.NewIssue.CreditCardRegistInfomation = entity.CreditCardInfoIns != null ? CreditCardRegistInfomation.Deversion
                : entity.NewCreditCardIns != null ? CreditCardRegistInfomation.NewRegist
                : CreditCardRegistInfomation.None;
            // When both a registered card and a new card are set, the registered card wins. Only
            // this branch overwrites CardUserNum, replacing the temporary number saved by
            // GetRegisteredTempMenberInfoAsync with the card's user number. The other branches
            // keep the earlier card values.
            if (entity.CreditCardInfoIns != null)
            {
                bizSessionInfo.NewIssue.CreditCardNum = entity.CreditCardInfoIns.CardNumber;
                bizSessionInfo.NewIssue.CreditCardType = entity.CreditCardInfoIns.CardTypeNotBanding;
                bizSessionInfo.NewIssue.CardUserNum = entity.CreditCardInfoIns.CardUserNumber.ToString();
            }
        }

        /// <summary>
        /// 新しいクレジットカードの登録可否を確認します(結果は業務セッションに保存されます)。
        /// </summary>
        /// <returns>クレジットカード確認結果</returns>
        public async Task<CheckCreditCardInfoResult> CheckCreditCardInfoAsync()
        {
            var bizSessionInfo = this.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Any BusinessKbn other than NewIssue is treated as card addition. A missing or
            // non-numeric CardUserNum is sent as 0 instead of causing a failure.
            return await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.CheckCreditCardInfoAsync, new CheckCreditCardInfoParameters
            {
                // 3Dセキュア認証前：会員登録時／カード追加時のクレジットカード3Dセキュア認証エラー参照
                BusinessType = bizSessionInfo.BusinessKbn == BusinessKbn.NewIssue
                    ? CheckCreditCardInfoParameters.BusinessTypes.CHECK_CC_AUTH_Z_ERROR_FOR_MEMBER_REGISTRATION
                    : CheckCreditCardInfoParameters.BusinessTypes.CHECK_CC_AUTH_Z_ERROR_FOR_CARD_ADDITION,
                CardList = new CheckCreditCardInfoParameters.CardListItem { MitCardIdentifier = this.BusinessManager.SelectedMitCardIdentifier() },
                UserInfoTemp = new CheckCreditCardInfoParameters.UserInfoTemporary
                {
                    UserNumberTemp = int.TryParse(bizSessionInfo.NewIssue?.CardUserNum, out var number) ? number : 0
                }
            });
        }

        /// <summary>
        /// 発行・登録を中止し、ICOCA一覧へ通常の処理結果を連携します。
        /// </summary>
        public void ItemTransferToCheckCreditCardInfoAsync()
        {
            // The whole LandeniaListInfo is replaced, so no result message from before is carried
            // over.
            this.Session.Get<IUserSessionStore, UserInfo>().LandeniaListInfo = new UserInfo.LandeniaListInfoInnerClass
            {
                LandeniaListCode = LandeniaListCode.NormalOperation,
                ViewId = "CSCL0103",
                ResultMessage = null
            };
        }
    }
}
