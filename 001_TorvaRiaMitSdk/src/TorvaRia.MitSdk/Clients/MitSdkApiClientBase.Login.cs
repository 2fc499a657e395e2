/*
 * Implements the inner steps for a refund lookup, a password login, a linked-user login and two
 * access-token refreshes. Each step turns an SDK parameter object into a web-API request, calls
 * `_webApi` between TraceBeginWebApi and TraceEndWebApi, then checks or maps the reply. Card
 * identifiers are split into IDm and CID by GetIdmCid before they are added to a request. The
 * methods that read a response turn a missing required field into ServerSystemException. The
 * refresh methods turn business result code "4108" into AuthorizationException.
 */
using Microsoft.IdentityModel.Tokens;

using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API;

using System;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Threading.Tasks;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using static TorvaRia.MitSdk.MpfWebApi.Client.WebAPI;
using System.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.NAKALG;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;

namespace TorvaRia.MitSdk.Clients
{
    internal abstract partial class MitSdkApiClientBase : IUpdateRefreshToken
    {
        /// <summary>
        /// Reads the card's balance and in-station flags through FindICCardProperties and sends
        /// them with the card's IDm and CID to GetQuitRefundInfoAsync. Only the first card of the
        /// reply is mapped into a GetRefundInfoResult, along with the reply's confirmation data.
        /// </summary>
        public async Task<GetRefundInfoResult> GetRefundInfoAsync_Inner(GetRefundInfoParameters parameters)
        {
            // The idm and cid written here are what AddCard receives below; the card lookup on the
            // next lines uses the raw identifier instead.
            this.GetIdmCid(parameters?.CardList?.MitCardIdentifier, out string idm, out string cid);

            this._mitSdkLogger.TraceBeginFelicaApi();
            var felicaInfo = await this.FindICCardProperties(parameters?.CardList?.MitCardIdentifier);
            this._mitSdkLogger.TraceEndFelicaApi();

            // A null result from the card lookup is reported as ArgumentException naming
            // MitCardIdentifier, before any web request is made.
            if (felicaInfo == null)
            {
                throw new ArgumentException(nameof(GetRefundInfoParameters.CardListItem.MitCardIdentifier));
            }

            GetQuitRefundInfoRequest webApiParameters = new();
            // The business type is fixed here and never taken from the caller's parameters.
            webApiParameters.Header.BusinessType = "01";
            // The third AddCard argument is always null here; the chip info carries the balance
            // and the two in-station flags read from the card.
            webApiParameters.AddCard(idm, cid, null, new GetQuitRefundInfoRequest.IcChipInfo { SFBalance = felicaInfo.Balance, InOut = felicaInfo.IsInStation, ShinkansenInOut = felicaInfo.IsInShinkansenStation });

            this._mitSdkLogger.TraceBeginWebApi();
            var webApiResult = await this._webApi.GetQuitRefundInfoAsync(webApiParameters);
            this._mitSdkLogger.TraceEndWebApi();


            // Only the first card of the reply is used. A null reply, a null CardList or an empty
            // CardList all end in ServerSystemException.
            GetQuitRefundInfoResponse.Card firstCard = webApiResult?.CardList?.FirstOrDefault();
            if (firstCard == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");

                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            string messageID = null;
            // A result code whose first character is "1" means user confirmation exists, and only
            // then is MessageID kept. For example, "1001" gives "1", so messageID is set and later
            // returned as ResultDetailCode. "0000" leaves messageID null, while ResultCode is
            // still returned.
            if (webApiResult.Header?.ResultCode?.Substring(0, 1) == "1")
            {
                this._mitSdkLogger.WriteLog(LogLevel.Debug, "User confrimation Exists.");
                messageID = webApiResult.Header.MessageID;
            }

            // Required values are forced with `?? throw new NullReferenceException()`, so any
            // missing one abandons the whole result and reaches the catch below. Optional sections
            // (UserInfo, RefundInfo, Sf, Pass, Contents, CreditCard) become null instead.
            try
            {
                // RefundInfo is built only when SfRefundInfo or PassRefundInfo is present. Once a
                // section exists, its SfBalance or PassFare is required, as are the fee and amount
                // fields of any Contents inside it.
                return new GetRefundInfoResult
                {
                    CardList = new GetRefundInfoResult.CardListResponse
                    {
                        MitCardIdentifier = this.GetMitCardIdentifier(firstCard.IDm, firstCard.Cid),
                        UserInfo =
                            firstCard.UserInfoStatus?.BankAccountInput != null ?
                            new GetRefundInfoResult.CardListResponse.UserInfoResponse
                            {
                                Status = new GetRefundInfoResult.CardListResponse.UserInfoResponse.StatusResponse
                                {
                                    BankAccountInput = firstCard.UserInfoStatus.BankAccountInput ?? throw new NullReferenceException()
                                },
                            } :
                            null,
                        RefundInfo =
                            firstCard.SfRefundInfo != null || firstCard.PassRefundInfo != null ?
                            new GetRefundInfoResult.CardListResponse.RefundInfoResponse
                            {
                                Sf =
                                    firstCard.SfRefundInfo != null ?
                                    new GetRefundInfoResult.CardListResponse.RefundInfoResponse.SfResponse
                                    {
                                        Contents =
                                            firstCard.SfRefundInfo.Contents != null ?
                                            new GetRefundInfoResult.CardListResponse.RefundInfoResponse.SfResponse.ContentsResponse
                                            {
                                                RefundType = firstCard.SfRefundInfo.Contents.RefundType,
                                                RefundFee = firstCard.SfRefundInfo.Contents.RefundFee ?? throw new NullReferenceException(),
                                                RefundAmount = firstCard.SfRefundInfo.Contents.RefundAmount ?? throw new NullReferenceException()
                                            } :
                                            null,
                                        SfBalance = firstCard.SfRefundInfo.SfBalance ?? throw new NullReferenceException()
                                    } :
                                    null,
                                Pass =
                                    firstCard.PassRefundInfo != null ?
                                    new GetRefundInfoResult.CardListResponse.RefundInfoResponse.PassResponse
                                    {
                                        Contents =
                                        firstCard.PassRefundInfo.Contents != null ?
                                        new GetRefundInfoResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse
                                        {
                                            RefundType = firstCard.PassRefundInfo.Contents.RefundType,
                                            RefundPassFare = firstCard.PassRefundInfo.Contents.RefundPassFare ?? throw new NullReferenceException(),
                                            RefundFee = firstCard.PassRefundInfo.Contents.RefundFee ?? throw new NullReferenceException(),
                                            RefundAmount = firstCard.PassRefundInfo.Contents.RefundAmount ?? throw new NullReferenceException()
                                        } :
                                        null,
                                        CreditCard =
                                            firstCard.PassRefundInfo.CreditCard != null ?
                                            new GetRefundInfoResult.CardListResponse.RefundInfoResponse.PassResponse.CreditCardResponse
                                            {
                                                RefundName = firstCard.PassRefundInfo.CreditCard.RefundName,
                                                CardType = firstCard.PassRefundInfo.CreditCard.CardType,
                                                CardNumber = firstCard.PassRefundInfo.CreditCard.CardNumber
                                            } :
                                            null,
                                        PassFare = firstCard.PassRefundInfo.PassFare ?? throw new NullReferenceException(),
                                        CompanyUniqueInfoRefund = firstCard.PassRefundInfo.CompanyUniqueInfoRefund
                                    } :
                                    null
                            } :
                            null,
                        CompanyUniqueInfoFareResponse = firstCard.CompanyUniqueInfoFareResponse
                    },
                    UserConfirmationInfo = new GetRefundInfoResult.UserConfirmationInfoResponse
                    {
                        ResultCode = webApiResult.Header?.ResultCode,
                        ResultDetailCode = messageID
                    }
                };
            }
            catch (NullReferenceException)
            {
                // Any NullReferenceException raised while building the result, including the
                // deliberate ones above, is logged and surfaced as ServerSystemException, so
                // callers never see the NullReferenceException itself.
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");

                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }


        /// <summary>
        /// Sends each card's IDm with the link-authentication code, nonce and code verifier to
        /// LoginAsync. GroupUserNumber is the only value required from the reply and the only one
        /// returned.
        /// </summary>
        public async Task<LoginAsLinkedUserResult> LoginAsLinkedUserAsync_Inner(LoginAsLinkedUserParameters parameters)
        {
            LoginRequest webApiParameters = new();
            // The business type comes straight from the caller and is null when parameters is
            // null.
            webApiParameters.Header.BusinessType = parameters?.BusinessType;

            // When parameters or CardList is null, the `?.` chain stops and no cards are added.
            // The CID from GetIdmCid is discarded because AddCard takes only the IDm here.
            parameters?.CardList?.Select(card => { this.GetIdmCid(card?.MitCardIdentifier, out string idm, out _); return idm; })?.ToList().ForEach
            (
                idm => webApiParameters.AddCard(idm)
            );

            webApiParameters.SetLinkauthentication(parameters?.Linkauthentication?.AuthenticationCode, parameters?.Linkauthentication?.Nonce, parameters?.Linkauthentication?.CodeVerifier);


            this._mitSdkLogger.TraceBeginWebApi();
            var webApiResult = await this._webApi.LoginAsync(webApiParameters);
            this._mitSdkLogger.TraceEndWebApi();

            // A null reply, a null Result or a null GroupUserNumber all land here. This check is
            // what lets the `.Value` read below succeed.
            if (webApiResult?.Result?.GroupUserNumber == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            return new LoginAsLinkedUserResult
            {
                Authentication = new LoginAsLinkedUserResult.AuthenticationResponse
                {
                    Login = new LoginAsLinkedUserResult.AuthenticationResponse.LoginResponse
                    {
                        GroupUserNumber = webApiResult.Result.GroupUserNumber.Value
                    }
                }
            };
        }


        /// <summary>
        /// Builds the same login request as the linked variant but authenticates with a mail
        /// address and an IC card password. The reply must carry ResultCheckPolicy, NonPasswordFlg
        /// and GroupUserNumber.
        /// </summary>
        public async Task<LoginResult> LoginAsync_Inner(LoginParameters parameters)
        {
            LoginRequest webApiParameters = new();
            webApiParameters.Header.BusinessType = parameters?.BusinessType;

            parameters?.CardList?.Select(card => { this.GetIdmCid(card?.MitCardIdentifier, out string idm, out _); return idm; })?.ToList().ForEach
            (
                idm => webApiParameters.AddCard(idm)
            );

            // The mail address is read from ConfirmCode and the password from Login. Either is
            // passed as null when its section is missing.
            webApiParameters.SetMailAddressAndSuicaPassword
            (
                parameters?.Authentication?.ConfirmCode?.MailAddress,
                parameters?.Authentication?.Login?.ICCardPassword
            );


            this._mitSdkLogger.TraceBeginWebApi();
            var webApiResult = await this._webApi.LoginAsync(webApiParameters);
            this._mitSdkLogger.TraceEndWebApi();

            // There is no up-front check here: a null reply or a null Result also throws
            // NullReferenceException inside this try. That exception is caught and reported as
            // ServerSystemException, just like a missing field.
            try
            {
                return new LoginResult
                {
                    Authentication = new LoginResult.AuthenticationResponse
                    {
                        Login = new LoginResult.AuthenticationResponse.LoginResponse
                        {
                            ResultCheckPolicy = webApiResult.Result.ResultCheckPolicy ?? throw new NullReferenceException(),
                            NonPasswordFlg = webApiResult.Result.NonPasswordFlg ?? throw new NullReferenceException(),
                            GroupUserNumber = webApiResult.Result.GroupUserNumber ?? throw new NullReferenceException()
                        }
                    }
                };
            }
            catch (NullReferenceException)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }


        /// <summary>
        /// Sends the refresh token with each card's IDm to GetAccessTokenAsync. Nothing from the
        /// reply is read, so completing without an exception is the only sign of success.
        /// </summary>
        public async Task RefreshAccessTokenAsLinkedUserAsync_Inner(RefreshAccessTokenAsLinkedUserParameters parameters)
        {
            GetAccessTokenRequest webApiParameters = new();
            // The business type is the fixed constant BusinessType_01, whatever the caller passed.
            webApiParameters.Header.BusinessType = GetAccessTokenRequest.BusinessType_01;

            // With a null CardList no cards are added, and the request is still sent with just the
            // refresh token.
            parameters?.CardList?.Select(card => { this.GetIdmCid(card?.MitCardIdentifier, out string idm, out _); return idm; })?.ToList().ForEach
            (
                idm => webApiParameters.AddCard(idm)
            );

            webApiParameters.SetRefreshToken
            (
                parameters?.Authentication?.Login?.RefreshToken
            );

            try
            {
                this._mitSdkLogger.TraceBeginWebApi();
                await this._webApi.GetAccessTokenAsync(webApiParameters);
                this._mitSdkLogger.TraceEndWebApi();
            }
            catch (ServerBusinessException ex)
            {
                // Only result code "4108" becomes AuthorizationException. Any other
                // ServerBusinessException is rethrown with `throw;`, which keeps its original
                // stack trace.
                if (ex.ResultCode == "4108")
                {
                    throw new AuthorizationException();
                }

                throw;
            };
        }


        /// <summary>
        /// Builds and sends the same request as RefreshAccessTokenAsLinkedUserAsync_Inner from
        /// RefreshAccessTokenParameters, and handles errors the same way.
        /// </summary>
        public async Task RefreshAccessTokenAsync_Inner(RefreshAccessTokenParameters parameters)
        {
            GetAccessTokenRequest webApiParameters = new();
            webApiParameters.Header.BusinessType = GetAccessTokenRequest.BusinessType_01;

            parameters?.CardList?.Select(card => { this.GetIdmCid(card?.MitCardIdentifier, out string idm, out _); return idm; })?.ToList().ForEach
            (
                idm => webApiParameters.AddCard(idm)
            );

            webApiParameters.SetRefreshToken
            (
                parameters?.Authentication?.Login?.RefreshToken
            );

            try
            {
                this._mitSdkLogger.TraceBeginWebApi();
                await this._webApi.GetAccessTokenAsync(webApiParameters);
                this._mitSdkLogger.TraceEndWebApi();
            }
            catch (ServerBusinessException ex)
            {
                // As in the linked variant, "4108" becomes AuthorizationException and every other
                // business error passes through unchanged.
                if (ex.ResultCode == "4108")
                {
                    throw new AuthorizationException();
                }

                throw;
            };
        }
    }
}
