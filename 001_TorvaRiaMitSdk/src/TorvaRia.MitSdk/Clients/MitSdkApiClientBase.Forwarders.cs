/*
 * Supplies two things to the client base. The first is a set of thin private adapters that let
 * calling code use one conversion name while the work runs in a differently named method. The
 * second is the linked-user upgrade flow. That flow sends a user-info registration with the card's
 * IDm and CID and the linked-authentication code, nonce and code verifier, takes the one-time key
 * from the reply, and then logs in with that key for the same IDm. If the one-time key or either
 * login value is missing, the flow stops with ServerSystemException before a result is built.
 */
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NAKALG;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAMD;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;
using TorvaRia.MitSdk.MpfWebApi.API.NASPPR;

namespace TorvaRia.MitSdk.Clients
{
    /// <summary>
    /// 呼び出し側と実装側で名前の異なる変換処理の中継と、会員アップグレード（連携ユーザ）の処理。
    /// </summary>
    internal abstract partial class MitSdkApiClientBase
    {
        /// <summary>
        /// ToResult is overloaded on the response type, so the static type of the argument selects
        /// which converter runs.
        /// </summary>
        private GetCommuterPassMenuResult ToResult(GetPassMenuInfoResponse webResponse) => CreateGetCommuterPassMenuResult(webResponse);

        private GenerateCommuterPassTokenResult ToResult(RequestPassTokenResponse webResponse) => CreateGenerateCommuterPassTokenResult(webResponse);

        private GetCommuterPassFareResult ToResult(GetPassFareInfoResponse webResponse) => MapResult(webResponse);

        /// <summary>
        /// This adapter and the next take the same response type but return different results, and
        /// C# overloads cannot differ by return type alone, so they carry distinct names.
        /// </summary>
        private GetCommuterPassInfoOfNewRouteResult ConvertGetCommuterPassInfoOfNewRouteResult(GetPurchaseRefundPassInfoResponse webResponse) => MapResult(webResponse);

        private GetCommuterPassInfoOfKnownRouteResult ConvertGetCommuterPassInfoOfKnownRouteResult(GetPurchaseRefundPassInfoResponse webResponse) => TranslateToGetCommuterPassInfoOfKnownRouteResult(webResponse);

        private GetPocketInfoResult.CardListItem TranslateToGetPocketInfoResultCardListItem(GetSuicaPocketInfoResponse.Card card) => CreateGetPocketInfoResultCardList(card);

        private Get3DSecureAuthenticationInfoResult ToGet3DSecureAuthenticationInfoResult(Get3DSecureAuthenticationInfoResponse webResponse) => ConvertGet3DSecureAuthenticationInfoResult(webResponse);

        private RegisterTemporaryUserInfoResult ToRegisterTemporaryUserInfoResult(RegistUserInfoTempProcessResponse webResponse) => ConvertRegisterTemporaryUserInfoResult(webResponse);

        private RegisterTemporaryUserInfoAsLinkedUserResult ToRegisterTemporaryUserInfoAsLinkedUserResult(RegistUserInfoTempProcessResponse webResponse) => ConvertRegisterTemporaryUserInfoAsLinkedUserResult(webResponse);

        private SendConfirmationCodeResult ToSendConfirmationCodeResult(GetConfirmCodeResponse webResponse) => ConvertSendConfirmationCodeResult(webResponse);

        private ConfirmUserSigningUpCodeResult ToConfirmUserSigningUpCodeResult(CheckConfirmCodeResponse webResponse) => ConvertConfirmUserSigningUpCodeResult(webResponse);

        private ConfirmUserUpgradingCodeResult CreateConfirmUserUpgradingCodeResult(CheckConfirmCodeResponse confirmCodeResponse, GetSuicaCardInfoResponse cardInfoResponse) => ConvertConfirmUserUpgradingCodeResult(confirmCodeResponse, cardInfoResponse);

        private GetRegisteredCreditCardInfoResult CreateGetRegisteredCreditCardInfoResult(GetUserInfoDataResponse webResponse) => ConvertGetRegisteredCreditCardInfoResult(webResponse);

        /// <summary>
        /// 連携ユーザとして会員にアップグレードする。
        /// ユーザ情報登録（NAKAMD06 業務種別01）でワンタイムキーを受け取り、そのキーでログイン（NAKALG01 業務種別50）する。
        /// </summary>
        public async Task<UpgradeUserAsLinkedUserResult> UpgradeUserAsLinkedUserAsync_Inner(UpgradeUserAsLinkedUserParameters parameters)
        {
            // リクエスト：ユーザ情報登録（連携認証）
            var request01 = new UpgradeUserInfoRequest();
            // Both IDs come from the one card identifier, and the IDm is reused in the login
            // request, so both calls refer to the same card.
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            // Missing parameters or linked-authentication data are not rejected here; those values
            // go into the request as null.
            request01.AddCard_01(
                idm: idm,
                cid: cid,
                authenticationCode: parameters?.Linkauthentication?.AuthenticationCode,
                nonce: parameters?.Linkauthentication?.Nonce,
                codeVerifier: parameters?.Linkauthentication?.CodeVerifier
            );
            request01.Header.BusinessType = "01";

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            var response01 = await _webApi.UpgradeUserInfoAsync(request01);
            // The end trace sits outside any finally block, so it is skipped when the call throws.
            _mitSdkLogger.TraceEndWebApi();

            // The login step needs this key, so without it the flow stops before a second request
            // is sent.
            var oneTimeKey = response01?.Result?.OneTimeKey;
            if (oneTimeKey == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // リクエスト：ログイン（ワンタイムキー）
            var request50 = new LoginRequest();
            request50.AddCard(idm);
            // The login request carries the IDm and the one-time key from the registration reply.
            request50.SetOneTimeKey_50(oneTimeKey);

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            var response50 = await _webApi.LoginAsync(request50);
            _mitSdkLogger.TraceEndWebApi();

            // Both values are checked before the result is built, so the .Value reads below cannot
            // throw InvalidOperationException.
            if (response50?.Result?.NonPasswordFlg == null || response50.Result.GroupUserNumber == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            return new UpgradeUserAsLinkedUserResult
            {
                Authenticaiton = new UpgradeUserAsLinkedUserResult.AuthenticationInfo
                {
                    Login = new UpgradeUserAsLinkedUserResult.AuthenticationInfo.LoginInfo
                    {
                        NonPasswordFlg = response50.Result.NonPasswordFlg.Value,
                        GroupUserNumber = response50.Result.GroupUserNumber.Value
                    }
                }
            };
        }
    }
}
