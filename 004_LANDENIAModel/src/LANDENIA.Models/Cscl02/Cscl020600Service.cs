/*
 * Runs the calls behind the mobile ICOCA registration-complete screen through BusinessManager.
 * These are: device card lookup, linking the device card's user with the authorization code and
 * PKCE verifier, token issuance, a member registration request to the server, and sign-up with
 * card issuance. Inputs come from the app session (device cards, auth code, nonce, code verifier)
 * and the business session (new-issue data, settlement info and earlier SDK results).
 * SignUpAndIssueICCardAsync reads a stored RegisterTemporaryUserInfoAsLinkedUserResult and, for a
 * new credit card, a stored Get3DSecureAuthenticationInfoResult, so those must already be in the
 * session for their values to be sent.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0206(モバイルICOCA会員登録完了)のサービス
    /// </summary>
    public class Cscl020600Service : BaseModelService
    {
        /// <summary>
        /// 端末内ICカードの一覧を取得します(結果は業務セッションに保存されます)。
        /// </summary>
        public async Task GetCardListAsync()
        {
            await this.BusinessManager.GetDeviceCardListAsync();
        }

        /// <summary>
        /// 連携認証(認可コード・PKCE)の結果で、端末内の無記名ICカードの既存利用者をリンク会員にします(結果は業務セッションに保存されます)。
        /// </summary>
        public async Task RegisterTemporaryUserInfoAsLinkedUserAsync()
        {
            var appInfo = this.Session.Get<IAppSessionStore, AppInfo>();
            // Only the card at index 0 of DeviceCardList is sent, so the list must hold at least
            // one card. The auth code, nonce and code verifier are passed unchanged from the app
            // session.
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.UpgradeUserAsLinkedUserAsync, new UpgradeUserAsLinkedUserParameters
            {
                CardList = new UpgradeUserAsLinkedUserParameters.CardListItem { MitCardIdentifier = appInfo.DeviceCardList[0].MitCardIdentifier },
                Linkauthentication = new UpgradeUserAsLinkedUserParameters.LinkauthenticationDetailsInfo
                {
                    AuthenticationCode = appInfo.AuthCode,
                    Nonce = appInfo.Nonce,
                    CodeVerifier = appInfo.CodeVerifier
                }
            });
        }

        /// <summary>
        /// ICOCAアクセストークンを発行します。
        /// </summary>
        public async Task MobileLandeniaTokenIssuanceRequestAsync()
        {
            await this.BusinessManager.GetLandeniaAccessToken();
        }

        /// <summary>
        /// モバイルICOCA会員登録を要求します(/cc/api/MemberRegistrationRequest)。
        /// </summary>
        public async Task MobileLandeniaMembershipRequest()
        {
            var registrationRequestApiData = new RegistrationRequestApiData
            {
                Request = new RegistrationRequestApiData.ReqestInnerClass { MailSendingFlg = "1" }
            };
            // The request and response inner types are given as type arguments for this server
            // path. The method awaits the call and returns nothing from its response.
            await this.BusinessManager.CallLandeniaServerInterface<RegistrationRequestApiData.ReqestInnerClass, RegistrationRequestApiData.ResponseInnerClass>(
                "/cc/api/MemberRegistrationRequest", registrationRequestApiData);
        }

        /// <summary>
        /// 仮会員を本会員とし、ICカードを発行します(結果は業務セッションに保存されます)。
        /// </summary>
        public async Task SignUpAndIssueICCardAsync()
        {
            var bizSessionInfo = this.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // A missing NewIssue becomes an empty instance, so its charge amount, user number and
            // registration mode read as defaults instead of throwing.
            var newIssue = bizSessionInfo.NewIssue ?? new BizSessionInfo.NewIssueInnerClass();
            // If no linking result is stored, confirmCode is null and both one-time fields below
            // are sent as null.
            var confirmCode = this.Session.Get<IBusinessSessionStore, RegisterTemporaryUserInfoAsLinkedUserResult>()?.Authentication?.ConfirmCode;
            // For example, CardUserNum "123" gives UserNumberTemp 123, while null or "abc" gives
            // 0. CreditCardRegisterSelect is true for any mode other than None, but a register
            // number is sent only for NewRegist, taken from the stored 3D Secure result. Other
            // modes send null.
            await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.SignUpAndIssueICCardAsync, new SignUpAndIssueICCardParameters
            {
                CardList = new SignUpAndIssueICCardParameters.CardListItem
                {
                    SfInfo = new SignUpAndIssueICCardParameters.CardListItem.IssuedCardSfInfo { ChargedAmount = newIssue.ChargeAmount },
                    SettlementInfo = new SignUpAndIssueICCardParameters.CardListItem.IssuedCardSettlementInfo
                    {
                        Mode = bizSessionInfo.SettlementInfo.SettlementMode,
                        Token = bizSessionInfo.SettlementInfo.SettlementToken
                    }
                },
                UserInfoTemp = new SignUpAndIssueICCardParameters.UserInfoTemporary
                {
                    UserNumberTemp = int.TryParse(newIssue.CardUserNum, out var number) ? number : 0
                },
                Authentication = new SignUpAndIssueICCardParameters.AuthenticationInfo
                {
                    ConfirmCode = new SignUpAndIssueICCardParameters.AuthenticationInfo.IssuedCardConfirmCode
                    {
                        OneTimeCode = confirmCode?.OneTimeCode,
                        OneTimeKey = confirmCode?.OneTimeKey
                    }
                },
                CreditCardRegisterInfo = new SignUpAndIssueICCardParameters.CreditCardInfo
                {
                    CreditCardRegisterSelect = newIssue.CreditCardRegistInfomation != CreditCardRegistInfomation.None,
                    CreditCardRegisterNumber = newIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.NewRegist
                        ? this.Session.Get<IBusinessSessionStore, Get3DSecureAuthenticationInfoResult>()?.CreditCardRegisterInfo?.CreditCardRegisterNumber
                        : null
                }
            });
        }
    }
}
