/*
 * Builds parameter objects for three SDK credit-card calls from session state, sends each through
 * BusinessManager.CallAsyncSdkApi and returns the raw result. Get3DSecureAuthenticationInfoAsync
 * takes a card token from the page script. CheckCreditCardInfoAsync and
 * RegisterCreditCardInfoAsync read the registration number from a
 * Get3DSecureAuthenticationInfoResult held in the business session store. They therefore depend on
 * that result having been put in the session first, and the first method returns it without
 * storing it. The business kind in the session picks the request type, and the selected card
 * identifier comes from the user session.
 */
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Common.Logging.LogClient.Abstractions;

namespace LANDENIA.Models.Cscl07
{
    /// <summary>
    /// 施設クレジット支払画面
    /// </summary>
    public class Cscl070200Service : BaseModelService
    {
        /// <summary>
        /// 3Dセキュア認証準備
        /// </summary>
        /// <param name="jsReqParam">【JS→C#パラメータ情報】JSパラメータEntity</param>
        public async Task<Get3DSecureAuthenticationInfoResult> Get3DSecureAuthenticationInfoAsync(Cscl070200JsGet3DSecureUrlCommandParameterEntity jsReqParam)
        {
            LogClient.WriteInfoLog("------------------------------START------------------------------");
            LogClient.WriteDebugLog("Get3DSecureAuthenticationInfoAsync called.");

            // The business type is chosen in order: a new issue of either kind gives
            // MEMBER_REGISTRATION, otherwise AddIssue gives CARD_ADDITION, and any other kind
            // falls to CREDIT_CARD_UPDATE, so BusinessKbn.AddIssue yields CARD_ADDITION. The
            // CardNumber field from the script is sent as the one-time token. IsNewIssue and the
            // AddIssue test dereference BizSessionInfo without a null guard, so the business
            // session info must be present or this throws.
            var reqParam = new Get3DSecureAuthenticationInfoParameters
            {
                BusinessType = IsNewIssue ? Get3DSecureAuthenticationInfoParameters.BusinessTypes.MEMBER_REGISTRATION
                    : BizSessionInfo.BusinessKbn == BusinessKbn.AddIssue ? Get3DSecureAuthenticationInfoParameters.BusinessTypes.CARD_ADDITION
                    : Get3DSecureAuthenticationInfoParameters.BusinessTypes.CREDIT_CARD_UPDATE,
                CardList = new() { MitCardIdentifier = SelectedMitCardIdentifier },
                CreditCardRegisterInfo = new() { OneTimeToken = jsReqParam.Data.CardNumber }
            };

            LogClient.WriteInfoLog("2. reqParam created.");

            // The SDK method is passed as a method group together with the parameters, leaving the
            // invocation to CallAsyncSdkApi.
            var res = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.Get3DSecureAuthenticationInfoAsync, reqParam);

            LogClient.WriteInfoLog("3. res received.");
            LogClient.WriteInfoLog("------------------------------END------------------------------");

            return res;
        }

        /// <summary>
        /// クレジットカードチェックAPI
        /// </summary>
        public async Task<CheckCreditCardInfoResult> CheckCreditCardInfoAsync()
        {
            LogClient.WriteInfoLog("------------------------------START------------------------------");
            LogClient.WriteDebugLog("CheckCreditCardInfoAsync called.");

            // Uses the same three-way choice as the 3-D Secure call, mapped to the token-check
            // types. If no 3-D Secure result is in the session, CreditCardRegisterNumber yields
            // null and null is sent.
            var res = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.CheckCreditCardInfoAsync, new CheckCreditCardInfoParameters
            {
                BusinessType = IsNewIssue ? CheckCreditCardInfoParameters.BusinessTypes.TOKEN_CHECK_FOR_MEMBER_REGISTRATION
                    : BizSessionInfo.BusinessKbn == BusinessKbn.AddIssue ? CheckCreditCardInfoParameters.BusinessTypes.TOKEN_CHECK_FOR_CARD_ADDITION
                    : CheckCreditCardInfoParameters.BusinessTypes.TOKEN_CHECK_FOR_CREDIT_CARD_UPDATE,
                CardList = new() { MitCardIdentifier = SelectedMitCardIdentifier },
                CreditCardRegisterInfo = new() { CreditCardRegisterNumber = CreditCardRegisterNumber }
            });

            // Serialises the whole result with Json.NET into the info log.
            LogClient.WriteInfoLog($"1. res:{Newtonsoft.Json.JsonConvert.SerializeObject(res)}");
            LogClient.WriteInfoLog("------------------------------END------------------------------");

            return res;
        }

        /// <summary>
        /// クレジットカードの情報を登録
        /// </summary>
        public async Task<RegisterCreditCardInfoResult> RegisterCreditCardInfoAsync()
        {
            LogClient.WriteInfoLog("------------------------------START------------------------------");
            LogClient.WriteDebugLog("RegisterCreditCardInfoAsync called.");

            // Always sends REGISTER_NEWLY whatever the session's business kind, unlike the two
            // calls above. A missing card link in the user session makes SelectedMitCardIdentifier
            // null, which is passed on as is.
            var res = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.RegisterCreditCardInfoAsync, new RegisterCreditCardInfoParameters
            {
                BusinessType = RegisterCreditCardInfoParameters.BusinessTypes.REGISTER_NEWLY,
                CardList = new() { MitCardIdentifier = SelectedMitCardIdentifier },
                CreditCardRegisterInfo = new() { CreditCardRegisterNumber = CreditCardRegisterNumber }
            });

            LogClient.WriteInfoLog("------------------------------END------------------------------");

            // Returned without inspection, so the caller decides whether the registration
            // succeeded.
            return res;
        }

        /// <summary>
        /// 業務セッション情報
        /// </summary>
        private BizSessionInfo BizSessionInfo => BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

        /// <summary>
        /// 新規発行中であるか
        /// </summary>
        private bool IsNewIssue => BizSessionInfo.BusinessKbn == BusinessKbn.MobileLANDENIANewIssue || BizSessionInfo.BusinessKbn == BusinessKbn.MerchandiseNewIssue;

        /// <summary>
        /// 選択中ICカードのMiTカード識別子
        /// </summary>
        private string SelectedMitCardIdentifier => BusinessManager.Session.Get<IUserSessionStore, UserInfo>()?.SelectedIcCardInfo?.CardInfo?.MitCardIdentifier;

        /// <summary>
        /// 3Dセキュア認証準備で払い出されたクレジットカード登録番号
        /// </summary>
        private string CreditCardRegisterNumber => BusinessManager.Session.Get<IBusinessSessionStore, Get3DSecureAuthenticationInfoResult>()?.CreditCardRegisterInfo?.CreditCardRegisterNumber;
    }
}
