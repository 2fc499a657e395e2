/*
 * Provides the sign-up, confirmation-code, credit-card, 3-D Secure, push-ID and public-notice
 * entry points of the SDK client. Each public entry point logs its start, calls
 * ThrowIfNotInitialized, and runs a matching _Inner method through _exclusiveExecutor. It then
 * logs the result, or on failure rethrows through WrapException, and most entry points first log
 * argument errors. The inner methods read the parameters through null-conditional chains and build
 * a web API request, often turning the card identifier into idm and cid with GetIdmCid. They send
 * it through _webApi between trace logs and map the response with a To...Result converter.
 * Subclasses supply the platform-specific identifier mapping and main-thread dispatch through the
 * abstract members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorvaRia.MitSdk.Clients.Setting;
using TorvaRia.MitSdk.Internals;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;

namespace TorvaRia.MitSdk.Clients
{
    internal abstract partial class MitSdkApiClientBase : MpfWebApi.Client.WebAPI.IUpdateRefreshToken
    {
        /// <summary>
        /// Shared by the public entry points here: BeginSdkApi and EndSdkApi bracket each call,
        /// WillThrowException records failures before they are rethrown, and TraceBeginWebApi and
        /// TraceEndWebApi bracket each web API round trip.
        /// </summary>
        protected readonly IMitSdkLogger _mitSdkLogger;

        // NOTE: Initializeが成功するまでは、後続のAPI呼び出しは禁止する
        protected bool HasInitializeCompleted = false;

        /// <summary>
        /// Held privately next to the abstract PlatformExceptionWrapper factory, which has the same
        /// type.
        /// </summary>
        private IExceptionWrapper _exceptionWrapper;

        // オンライン決済中であるか
        private bool _isAccessingToCard = false;

        // リフレッシュの成否によって次の処理を判定するため残しておく
        private string _refreshToken = "";

        /// <summary>
        /// Readonly, so it is fixed once the object is constructed. The _Inner methods send their
        /// requests through it.
        /// </summary>
        protected readonly MpfWebApi.Client.WebAPI _webApi;

        /// <summary>
        /// Its signature runs in the opposite direction to GetUploadedIdmCid: it takes idm and cid
        /// and returns a card identifier.
        /// </summary>
        protected abstract string GetUploadedMitCardIdentifier(string idm, string cid);

        /// <summary>
        /// Counterpart of GetUploadedMitCardIdentifier: it takes a card identifier and returns idm
        /// and cid through out parameters.
        /// </summary>
        protected abstract void GetUploadedIdmCid(string mitCardIdentifier, out string idm, out string cid);

        /// <summary>
        /// Lets the platform subclass decide how an action gets marshalled onto its main thread.
        /// </summary>
        protected abstract void BeginInvokeOnMainThread(Action action);

        /// <summary>
        /// The platform subclass supplies the IExceptionWrapper instance.
        /// </summary>
        protected abstract IExceptionWrapper PlatformExceptionWrapper();

        // 渡されたPlatformIDやiOSPlatformIDから、idmとcidを取得する
        protected abstract void GetIdmCid(string mitCardIdentifier, out string idm, out string cid);

        // 渡されたidmとcidから、MitCardIdentifierを取得する
        protected abstract string GetMitCardIdentifier(string idm, string cid);

        // 渡されたMitCardIdentifierから、ICCardPropertiesを取得する
        protected abstract Task<ICCardProperties> FindICCardProperties(string mitCardIdentifier);

        /// <summary>
        /// Synchronous, unlike most entry points here. It still uses the same logging,
        /// initialization check and exclusive executor.
        /// </summary>
        public GetPublicNotificationUrlResult GetPublicNotificationUrl()
        {
            try
            {
                _mitSdkLogger.BeginSdkApi();
                // NOTE: ない場合は例外を投げる
                ThrowIfNotInitialized();
                // A lambda is needed because the inner method takes no parameters, while the async
                // executor overloads used elsewhere take the parameters and a method group.
                var result = _exclusiveExecutor.ThrowIfBeginParallelExecution(() => GetPublicNotificationUrl_Inner());
                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception exception)
            {
                // ArgumentNullException derives from ArgumentException, so it must be matched
                // first. If the cases were reversed, the compiler would reject the later case as
                // already handled. Other exception types are not logged here.
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                // Logging happens before wrapping, so the message reflects the raw exception type
                // and not the wrapped one.
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// Reads the URL from CompanyDependencies and only copies it into the result object.
        /// </summary>
        public GetPublicNotificationUrlResult GetPublicNotificationUrl_Inner()
        {
            try
            {
                // A null URL surfaces as ArgumentNullException, so the outer wrapper logs
                // "Required argument is null." before wrapping it.
                if (CompanyDependencies.PublicNoticeUrl == null)
                {
                    throw new ArgumentNullException("全体お知らせファイル取得先URLの取得に失敗しました。");
                }
                return new GetPublicNotificationUrlResult
                {
                    NotificationFileUrl = CompanyDependencies.PublicNoticeUrl
                };
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException raised while reading CompanyDependencies becomes
                // InvalidOperationException instead. The outer switch does not log that type as an
                // argument error.
                throw new InvalidOperationException("全体お知らせファイル取得先URLの取得に失敗しました。");
            }
        }

        /// <summary>
        /// Returns no result, so EndSdkApi is called without one.
        /// </summary>
        public async Task UpdatePnsIdAsync(UpdatePnsIdParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                // NOTE: ない場合は例外を投げる
                ThrowIfNotInitialized();
                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, UpdatePnsIdAsync_Inner);
                _mitSdkLogger.EndSdkApi();
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }

        public async Task UpdatePnsIdAsync_Inner(UpdatePnsIdParameters parameters)
        {
            // The validator returns the error rather than throwing it. A non-null value is thrown
            // unchanged, so ArgumentException types from it reach the outer switch and get logged.
            Exception validationError = MitSdkApiClient.ApiUtil.SKCMSB01Util.ValidateParameters(parameters);
            if (validationError != null)
            {
                throw validationError;
            }

            // Idm, CIDを取得
            GetIdmCid(parameters.CardList.MitCardIdentifier, out var idm, out var cid);
            var request = new MpfWebApi.API.NACMSB.UpdatePnsIdRequest();
            // Unlike the other card requests in this part, AddCard receives only idm here.
            request.AddCard(idm);
            // The push handle comes from DeviceInfo.Pnsid.
            request.SetPnsHandle(parameters.DeviceInfo.Pnsid);

            // The trace pair brackets only the network call, so request building and validation
            // fall outside the timed span.
            _mitSdkLogger.TraceBeginWebApi();
            await _webApi.UpdatePnsIdAsync(request);
            _mitSdkLogger.TraceEndWebApi();
        }

        /// <summary>
        /// Takes no parameters, which is why its catch block does no argument-error logging.
        /// </summary>
        public void EndOfBusinessProcess()
        {
            try
            {
                _mitSdkLogger.BeginSdkApi();
                // NOTE: ない場合は例外を投げる
                ThrowIfNotInitialized();
                _exclusiveExecutor.ThrowIfBeginParallelExecution(EndOfBusinessProcess_Inner);
                _mitSdkLogger.EndSdkApi();
            }
            catch (Exception exception)
            {
                throw WrapException(exception);
            }
        }

        public void EndOfBusinessProcess_Inner()
        {
            // Ending a business process only delegates to ResetAccessingToCard.
            ResetAccessingToCard();
        }

        public async Task<Get3DSecureAuthenticationInfoResult> Get3DSecureAuthenticationInfoAsync(Get3DSecureAuthenticationInfoParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                // NOTE: ない場合は例外を投げる
                ThrowIfNotInitialized();
                var results = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, Get3DSecureAuthenticationInfoAsync_Inner);
                _mitSdkLogger.EndSdkApi(results);
                return results;
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// Every parameter read uses ?., so a null parameters object or a null sub-object does not
        /// throw here. The nulls pass on to GetIdmCid and the request setters instead.
        /// </summary>
        public async Task<Get3DSecureAuthenticationInfoResult> Get3DSecureAuthenticationInfoAsync_Inner(Get3DSecureAuthenticationInfoParameters parameters)
        {
            // Create Web API Request
            var request = new MpfWebApi.API.NACMSB.Get3DSecureAuthenticationInfoRequest();
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            // The business type comes from the caller rather than being fixed, unlike the
            // registration requests further down.
            request.Header.BusinessType = parameters?.BusinessType;
            request.AddCard(idm, cid);
            request.SetUserNumberTemp(parameters?.UserInfoTemp?.UserNumberTemp);
            // オプション
            request.SetOneTimeCode(parameters?.Authentication?.ConfirmCode?.OneTimeCode);
            // Like the one-time code above, the one-time token is optional and may be null.
            request.SetOneTimeToken(parameters?.CreditCardRegisterInfo?.OneTimeToken);

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.Get3DSecureAuthenticationInfo(request);
            _mitSdkLogger.TraceEndWebApi();

            // The response is mapped to the SDK result type by a separate converter.
            return ToGet3DSecureAuthenticationInfoResult(response);
        }

        public async Task<CheckCreditCardInfoResult> CheckCreditCardInfoAsync(CheckCreditCardInfoParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var results = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, CheckCreditCardInfoAsync_Inner);
                _mitSdkLogger.EndSdkApi(results);
                return results;
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }

        public async Task<CheckCreditCardInfoResult> CheckCreditCardInfoAsync_Inner(CheckCreditCardInfoParameters parameters)
        {
            // Kept in a local because it is used twice: for the request header and for the
            // empty-response check after the call.
            var businessType = parameters?.BusinessType;

            // WebAPIコール
            var request = new MpfWebApi.API.NACMSB.CheckCreditCardInfoDataRequest();
            request.Header.BusinessType = businessType;
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request.AddCard(idm, cid);
            request.SetUserNumberTemp(parameters?.UserInfoTemp?.UserNumberTemp);
            // The card is identified to the server by the credit card register number taken from
            // CreditCardRegisterInfo.
            request.SetCreditCardRegisterNumber(parameters?.CreditCardRegisterInfo?.CreditCardRegisterNumber);

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.CheckCreditCardInfoDataAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // クレジットカードの登録せずスルーする場合、レスポンスボディは存在しない
            bool isEmptyResponse = new[] { "21", "22", "51", "52", "53" }.Contains(businessType);
            // Example: businessType "22" is in the list, so an empty result with CardList unset is
            // returned and the response is never read. "01" or null is not in the list, so the
            // response body gets mapped.
            if (isEmptyResponse)
            {
                return new CheckCreditCardInfoResult();
            }
            else
            {
                var result = new CheckCreditCardInfoResult();
                // A missing level in the response (CardList, or UserInfo or CreditCard of an item)
                // raises NullReferenceException. Since result.CardList is assigned only after the
                // loop, a partly built list is never returned.
                try
                {
                    var cardList = new List<CheckCreditCardInfoResult.CardListItem>();
                    // An empty CardList in the response gives an empty list rather than an error.
                    foreach (var value in response.CardList)
                    {
                        // Copies exactly four credit-card fields per item (brand type, card type,
                        // number, period). Any other response fields are not carried over.
                        var resultValue = new CheckCreditCardInfoResult.CardListItem
                        {
                            UserInfo = new CheckCreditCardInfoResult.CardListItem.UserInfoResponse
                            {
                                CreditCard = new CheckCreditCardInfoResult.CardListItem.UserInfoResponse.CreditCardResponse
                                {
                                    BrandType = value.UserInfo.CreditCard.BrandType,
                                    CardType = value.UserInfo.CreditCard.CardType,
                                    CardNumber = value.UserInfo.CreditCard.CardNumber,
                                    CardPeriod = value.UserInfo.CreditCard.CardPeriod
                                }
                            }
                        };

                        cardList.Add(resultValue);
                    }
                    result.CardList = cardList;
                }
                catch (System.NullReferenceException)
                {
                    // Logged here because ServerSystemException is not one of the argument types
                    // the outer switch logs.
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }

                return result;
            }
        }

        public async Task<RegisterTemporaryUserInfoResult> RegisterTemporaryUserInfoAsync(RegisterTemporaryUserInfoParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var results = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, RegisterTemporaryUserInfoAsync_Inner);
                _mitSdkLogger.EndSdkApi(results);
                return results;
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// No card identifier is converted here. The request carries only group and personal data
        /// plus the one-time code.
        /// </summary>
        public async Task<RegisterTemporaryUserInfoResult> RegisterTemporaryUserInfoAsync_Inner(RegisterTemporaryUserInfoParameters parameters)
        {
            // ビジネスタイプ: 02 利用者情報登録
            var request = new RegistUserInfoTempProcessRequest();
            // The SDK's ICCardName is sent as the request's SuicaCardName.
            var group = new RegistUserInfoTempProcessRequest.Group
            {
                SuicaCardName = parameters?.CardList?.UserInfo?.Group?.ICCardName,
            };
            // Several fields are renamed on the way to the request: Gender becomes Sex and
            // ICCardPasswordAfter becomes SuicaPasswordAfter. The rest keep their names.
            var personal = new RegistUserInfoTempProcessRequest.Personal
            {
                LastNameKana = parameters?.CardList?.UserInfo?.Personal?.LastNameKana,
                FirstNameKana = parameters?.CardList?.UserInfo?.Personal?.FirstNameKana,
                Birthday = parameters?.CardList?.UserInfo?.Personal?.Birthday,
                Sex = parameters?.CardList?.UserInfo?.Personal?.Gender,
                ZipCode = parameters?.CardList?.UserInfo?.Personal?.ZipCode,
                PhoneNumber = parameters?.CardList?.UserInfo?.Personal?.PhoneNumber,
                MailAddress = parameters?.CardList?.UserInfo?.Personal?.MailAddress,
                SuicaPasswordAfter = parameters?.CardList?.UserInfo?.Personal?.ICCardPasswordAfter,
            };

            // The one-time code comes from the confirmation step. A null anywhere along that chain
            // is passed on as null.
            request.AddCard_02(group, personal, parameters?.Authentication?.ConfirmCode?.OneTimeCode);
            // The header type is set after AddCard_02. It matches the "02" variant of the card
            // builder.
            request.Header.BusinessType = "02";

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.RegistUserInfoTempProcessAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            return ToRegisterTemporaryUserInfoResult(response);
        }

        public async Task<RegisterTemporaryUserInfoAsLinkedUserResult> RegisterTemporaryUserInfoAsLinkedUserAsync(RegisterTemporaryUserInfoAsLinkedUserParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var results = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, RegisterTemporaryUserInfoAsLinkedUserAsync_Inner);
                _mitSdkLogger.EndSdkApi(results);
                return results;
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// Uses the same RegistUserInfoTempProcess web API as the "02" registration, but with
        /// business type "03" and AddCard_03.
        /// </summary>
        public async Task<RegisterTemporaryUserInfoAsLinkedUserResult> RegisterTemporaryUserInfoAsLinkedUserAsync_Inner(RegisterTemporaryUserInfoAsLinkedUserParameters parameters)
        {
            // ビジネスタイプ: 03 利用者情報登録（紐付済利用者として登録）
            var request = new RegistUserInfoTempProcessRequest();
            var group = new RegistUserInfoTempProcessRequest.Group
            {
                SuicaCardName = parameters?.CardList?.UserInfo?.Group?.ICCardName,
            };

            // Link authentication supplies three values: the authentication code, the nonce and
            // the code verifier. No personal block is built for this variant.
            request.AddCard_03(group, parameters?.LinkAuthentication?.AuthenticationCode, parameters?.LinkAuthentication?.Nonce, parameters?.LinkAuthentication?.CodeVerifier);
            request.Header.BusinessType = "03";

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.RegistUserInfoTempProcessAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // Maps the response with the linked-user converter rather than the one used for type
            // "02".
            return ToRegisterTemporaryUserInfoAsLinkedUserResult(response);
        }

        /// <summary>
        /// Follows the same wrapper pattern as the other entry points, running
        /// LoginAsLinkedUserAsync_Inner through the exclusive executor.
        /// </summary>
        public async Task<LoginAsLinkedUserResult> LoginAsLinkedUserAsync(LoginAsLinkedUserParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var results = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, LoginAsLinkedUserAsync_Inner);
                _mitSdkLogger.EndSdkApi(results);
                return results;
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// Returns no result, so EndSdkApi is called without arguments.
        /// </summary>
        public async Task RefreshAccessTokenAsync(RefreshAccessTokenParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, RefreshAccessTokenAsync_Inner);
                _mitSdkLogger.EndSdkApi();
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// Wraps SendConfirmationCodeAsync_Inner, which asks the server to send a code for a mail
        /// address.
        /// </summary>
        public async Task<SendConfirmationCodeResult> SendConfirmationCodeAsync(SendConfirmationCodeParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var results = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, SendConfirmationCodeAsync_Inner);
                _mitSdkLogger.EndSdkApi(results);
                return results;
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// Unlike ConfirmUserSigningUpCodeAsync_Inner, the business type here comes from the
        /// parameters.
        /// </summary>
        public async Task<SendConfirmationCodeResult> SendConfirmationCodeAsync_Inner(SendConfirmationCodeParameters parameters)
        {
            // Create Web API Request
            var request = new MpfWebApi.API.NAKAMD.GetConfirmCodeRequest();
            // The card identifier is converted to idm and cid so that the code request is tied to
            // the card.
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request.Header.BusinessType = parameters?.BusinessType;
            request.AddCard(idm, cid);
            // Takes the mail address from Authentication.ConfirmCode.
            // ConfirmUserSigningUpCodeAsync_Inner instead reads it from the user's personal info.
            request.SetMailAddress(parameters?.Authentication?.ConfirmCode?.MailAddress);

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.GetConfirmCodeAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            return ToSendConfirmationCodeResult(response);
        }

        public async Task<ConfirmUserSigningUpCodeResult> ConfirmUserSigningUpCodeAsync(ConfirmUserSigningUpCodeParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var results = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, ConfirmUserSigningUpCodeAsync_Inner);
                _mitSdkLogger.EndSdkApi(results);
                return results;
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// Makes two web API calls in order: a confirm-code check with type "01", then a temporary
        /// registration with type "21". If the check throws, the awaited exception stops the method
        /// before the registration is sent.
        /// </summary>
        public async Task<ConfirmUserSigningUpCodeResult> ConfirmUserSigningUpCodeAsync_Inner(ConfirmUserSigningUpCodeParameters parameters)
        {
            var checkConfirmCodeRequest = new MpfWebApi.API.NAKAMD.CheckConfirmCodeRequest();

            // Sends both the one-time code issued earlier and the code the user entered.
            checkConfirmCodeRequest.SetConfirmCode(parameters?.Authentication?.ConfirmCode?.OneTimeCode, parameters?.Authentication?.ConfirmCode?.ConfirmCode);
            checkConfirmCodeRequest.Header.BusinessType = "01";

            _mitSdkLogger.TraceBeginWebApi();
            var checkConfirmCodeResponse = await _webApi.CheckConfirmCodeAsync(checkConfirmCodeRequest);
            _mitSdkLogger.TraceEndWebApi();

            // Builds the registration only after the check response has arrived. Its only payload
            // is the mail address.
            var registerRequest = new RegistUserInfoTempProcessRequest();
            registerRequest.AddCard_21(parameters?.CardList?.UserInfo?.Personal?.MailAddress);
            registerRequest.Header.BusinessType = "21";

            _mitSdkLogger.TraceBeginWebApi();
            // The registration response is not kept, and it does not affect the returned result.
            await _webApi.RegistUserInfoTempProcessAsync(registerRequest);
            _mitSdkLogger.TraceEndWebApi();

            // The result is built from the confirm-code check response, not from the registration.
            return ToConfirmUserSigningUpCodeResult(checkConfirmCodeResponse);
        }
        
        /// <summary>
        /// Returns no result. Like RefreshAccessTokenAsync, it ends with a parameterless EndSdkApi.
        /// </summary>
        public async Task ConfirmEmailAddressChangingCodeAsync(ConfirmEmailAddressChangingCodeParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, ConfirmEmailAddressChangingCodeAsync_Inner);
                // Reached only if the inner call completed without throwing, so a failure is never
                // logged as a normal end.
                _mitSdkLogger.EndSdkApi();
            }
            catch (Exception exception)
            {
                switch (exception)
                {
                    case ArgumentNullException _:
                        _mitSdkLogger.WillThrowException("Required argument is null.");
                        break;
                    case ArgumentException _:
                        _mitSdkLogger.WillThrowException("Invalid Arguments.");
                        break;
                }
                throw WrapException(exception);
            }
        }
    }
}
