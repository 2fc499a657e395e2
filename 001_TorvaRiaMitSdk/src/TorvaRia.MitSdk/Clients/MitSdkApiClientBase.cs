/*
 * Shared core of the SDK client that sits between SDK callers and the WebAPI. The public Get…Async
 * methods log entry, check initialization, and run their _Inner counterpart through the shared
 * _exclusiveExecutor. Any failure is turned into a wrapped exception after nested server or FeliCa
 * errors are dumped to the log. The _Inner methods build WebAPI requests from the idm and cid that
 * GetIdmCid yields for each card, call the WebAPI between trace markers, and convert the responses
 * into SDK result objects. The class also keeps the refresh token in step with the WebAPI, and it
 * caches the card list from the last uploaded-card lookup.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorvaRia.MitSdk.Extensions;
using TorvaRia.MitSdk.Internals;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAMD;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAMC;
using TorvaRia.MitSdk.MpfWebApi.Client;
using TorvaRia.MitSdk.MpfWebApi.Util;
using TorvaRia.MitSdk.Clients.Setting;

namespace TorvaRia.MitSdk.Clients
{
    /// <summary>
    /// Mit sdk api client base.
    /// </summary>
    internal abstract partial class MitSdkApiClientBase : WebAPI.IUpdateRefreshToken
    {
        /// <summary>
        /// Card list from the most recent GetBeforeChgCardInfo response. CacheUploadedCards
        /// replaces it with a new list, ClearUploadedCards empties it in place, and readers get a
        /// copy through CachedUploadedCards.
        /// </summary>
        private List<GetBeforeChgCardInfoResponse.Card> _cachedUploadedCards = new List<GetBeforeChgCardInfoResponse.Card>();

        /// <summary>
        /// One executor instance is shared by every public API method that calls it, so their runs
        /// are coordinated through the same object.
        /// </summary>
        protected readonly ExclusiveExecutor _exclusiveExecutor = new ExclusiveExecutor();

        protected MitSdkApiClientBase(WebAPI webApi, IMitSdkLogger mitSdkLogger, CompanyDependencies companyDependencies)
        {
            this._mitSdkLogger = mitSdkLogger;
            this._webApi = webApi;
            // Starts from the WebAPI's current token so that SaveToken can tell when a later token
            // is really new and skip the event for an unchanged one.
            this._refreshToken = this._webApi.RefreshToken;
            // Registers this object as the WebAPI's refresh-token handler.
            this._webApi.UpdateRefreshToken = this;
            this.CompanyDependencies = companyDependencies;
        }

        /// <summary>
        /// Guard called first in each public API method shown here. It throws
        /// InvalidOperationException until HasInitializeCompleted is true.
        /// </summary>
        protected void ThrowIfNotInitialized()
        {
            if (!HasInitializeCompleted)
            {
                throw new InvalidOperationException("InitializeAsync must be called.");
            }
        }

        /// <summary>
        /// Created lazily by PlatformExceptionWrapper on first use, then reused for every later
        /// wrap.
        /// </summary>
        protected IExceptionWrapper ExceptionWrapper
            => _exceptionWrapper ?? (_exceptionWrapper = PlatformExceptionWrapper());

        protected CompanyDependencies CompanyDependencies { get; }
        public string ModeName { get; internal set; }

        /// <summary>
        /// Wraps the exception, passing whether a card access was in progress. It then searches the
        /// wrapped result for a nested ServerException and a nested FeliCaException and dumps each
        /// one it finds before returning the wrapper. The two checks are independent, so a chain
        /// holding both kinds produces two dumps.
        /// </summary>
        protected Exception WrapException(Exception exception)
        {
            var wrapped = ExceptionWrapper.Wrap(exception, IsAccessingToCard);

            var serverException = wrapped?.FindNestedException<ServerException>();
            if (serverException != null)
            {
                _mitSdkLogger?.DumpServerException(serverException);
            }

            var felicaException = wrapped?.FindNestedException<FeliCaException>();
            if (felicaException != null)
            {
                DumpFeliCaException(felicaException);
            }

            return wrapped;
        }

        /// <summary>
        /// Only the Android and iOS FeliCa subclasses have a dump method. A FeliCaException of any
        /// other type is left unlogged here.
        /// </summary>
        private void DumpFeliCaException(FeliCaException exception)
        {
            if (exception is AndroidFeliCaException androidFeliCaException)
            {
                _mitSdkLogger?.DumpAndroidFeliCaException(androidFeliCaException);
            }

            if (exception is IosFeliCaException iosFeliCaException)
            {
                _mitSdkLogger?.DumpIosFeliCaException(iosFeliCaException);
            }
        }

        /// <summary>
        /// Passed to ExceptionWrapper.Wrap, so the same error can be wrapped differently depending
        /// on whether a card access was under way.
        /// </summary>
        protected bool IsAccessingToCard { get => _isAccessingToCard; }

        /// <summary>
        /// Sets the flag read by WrapException. It should be paired with ResetAccessingToCard, or
        /// later errors will still be wrapped as if a card access were in progress.
        /// </summary>
        protected void StartAccessingToCard()
        {
            _isAccessingToCard = true;
            _mitSdkLogger?.Debug($"{nameof(IsAccessingToCard)}: {_isAccessingToCard}");
        }

        protected void ResetAccessingToCard()
        {
            _isAccessingToCard = false;
            _mitSdkLogger?.Debug($"{nameof(IsAccessingToCard)}: {_isAccessingToCard}");
        }

        /// <summary>
        /// Null or empty tokens are ignored, and so is a token equal to the one already held, so
        /// RefreshTokenUpdated fires only on a real change. The stored value is updated right away,
        /// but the event is posted to the main thread.
        /// </summary>
        public void SaveToken(string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                return;
            }

            if (_refreshToken == token)
            {
                return;
            }

            _refreshToken = token;
            BeginInvokeOnMainThread(() =>
            {
                _mitSdkLogger.Debug("RefreshTokenUpdated event will invoke.");
                // Reports the token captured by the lambda, not _refreshToken, so a newer token
                // saved before this runs does not change what this event carries.
                RefreshTokenUpdated?.Invoke(this, new RefreshTokenUpdatedEventArgs(refreshToken: token));
            });
        }

        public event EventHandler<RefreshTokenUpdatedEventArgs> RefreshTokenUpdated;

        /// <summary>
        /// Holds the last token accepted by SaveToken, or the WebAPI's token from construction if
        /// none has been saved since.
        /// </summary>
        public string RefreshToken => _refreshToken;

        /// <summary>
        /// Get uploaded cards.
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        /// <returns>Result.</returns>
        public async Task<GetUploadedICCardInfoListResult> GetUploadedICCardInfoListAsync_Inner(GetUploadedICCardInfoListParameters parameters)
        {
            // Clear cache of uploaded cards.
            ClearUploadedCards();

            var request = new GetBeforeChgCardInfoRequest();
            request.Header.BusinessType = "00";
            // A null parameters object or a null CardList throws ArgumentNullException here. By
            // this point the cache has already been cleared.
            var cardList = parameters?.CardList ?? throw new ArgumentNullException(nameof(GetUploadedICCardInfoListParameters.CardList));
            foreach(var card in cardList)
            {
                // A null card or identifier still reaches GetIdmCid and AddCard, so how such
                // entries are handled depends on those methods, not on this loop.
                GetIdmCid(card?.MitCardIdentifier, out var idm, out var cid);
                request.AddCard(idm, cid, card?.UserInfo?.Group?.GroupUserNumber);
            }

            _mitSdkLogger.TraceBeginWebApi();
            // Clearing the cache before this call means that a failed request leaves the cache
            // empty rather than holding cards from an earlier lookup.
            var response = await _webApi.GetBeforeChgCardInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // Cache uploaded cards to get the cardKind when registered.
            CacheUploadedCards(response);

            var result = new GetUploadedICCardInfoListResult();
            try
            {
                var cardListResult = new List<GetUploadedICCardInfoListResult.CardListItem>();
                // If the response or its CardList is null, this foreach throws
                // NullReferenceException. The catch below reports that as a ServerSystemException,
                // as it does for any other missing field met during conversion.
                foreach (var uploadedCard in response?.CardList)
                {
                    var mitCardIdentifier = GetUploadedMitCardIdentifier(uploadedCard.IDm, uploadedCard.Cid);
                    cardListResult.Add(MitSdkApiClient.ApiUtil.SKVAMC01Util.ConvertCard(uploadedCard, mitCardIdentifier));
                }  
                result.CardList = cardListResult;
                return result;
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                // Missing response data is surfaced to callers as a server-side error rather than
                // a null-reference error.
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Gets the cached upload cards.
        /// </summary>
        /// <value>cached upload cards.</value>
        protected List<GetBeforeChgCardInfoResponse.Card> CachedUploadedCards
        {
            // Returns a new list on each read, so callers cannot add or remove cards in the cache.
            // The card objects themselves are the same instances.
            get
            {
                return new List<GetBeforeChgCardInfoResponse.Card>(_cachedUploadedCards);
            }
        }

        /// <summary>
        /// Clears the uploaded cards.
        /// </summary>
        protected void ClearUploadedCards()
        {
            _cachedUploadedCards.Clear();
            LogOnUpdateCachedUploadedCards();
        }

        /// <summary>
        /// Caches the uploaded cards.
        /// </summary>
        /// <param name="response">Response.</param>
        protected void CacheUploadedCards(GetBeforeChgCardInfoResponse response)
        {
            // A null response or a null CardList leaves the cache as an empty list, never null.
            // Copying the list keeps later changes to the response's list out of the cache.
            _cachedUploadedCards = new List<GetBeforeChgCardInfoResponse.Card>(response?.CardList ?? new List<GetBeforeChgCardInfoResponse.Card>());
            LogOnUpdateCachedUploadedCards();
        }

        private void LogOnUpdateCachedUploadedCards()
        {
            // The `!= true` test also covers a null logger. The JSON serialization below, which
            // can be large, runs only when Debug logging is enabled.
            if (_mitSdkLogger?.CanWriteLog(LogLevel.Debug) != true)
            {
                return;
            }

            var serializedString = JsonConvert.SerializeObject(_cachedUploadedCards ?? new List<GetBeforeChgCardInfoResponse.Card>(), Formatting.Indented);
            _mitSdkLogger?.Debug("Cached uploaded cards updated." + Environment.NewLine + serializedString);
        }

        /// <summary>
        /// Get cardinfo list with route to update.
        /// </summary>
        /// <returns>Result.</returns>
        /// <param name="parameters">Parameters.</param>
        public async Task<GetCommuterPassInfoOfNewRouteResult> GetCommuterPassInfoOfNewRouteAsync(GetCommuterPassInfoOfNewRouteParameters parameters)
        {
            // Every failure path, including the initialization check and argument errors raised
            // inside the inner method, goes through WrapException before reaching the caller.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                // The inner method is passed as a delegate, so the executor controls when it runs
                // for these parameters.
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, GetCommuterPassInfoOfNewRouteAsync_Inner);
                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception exception)
            {
                // ArgumentNullException derives from ArgumentException, so it must be tested
                // first. With the branches swapped, a null argument would be logged as "Invalid
                // Arguments."
                if (exception is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (exception is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// Get cardinfo list with route to update.
        /// </summary>
        /// <returns>Result.</returns>
        /// <param name="parameters">Parameters.</param>
        public async Task<GetCommuterPassInfoOfNewRouteResult> GetCommuterPassInfoOfNewRouteAsync_Inner(GetCommuterPassInfoOfNewRouteParameters parameters)
        {
            // Builds a single-card request for a route not yet on the pass. Only the transition
            // flag and the token are sent, and the third AddCard argument is left at default.
            // Compare the known-route variant, which sends a condition flag instead of a token.
            var request = new GetPurchaseRefundPassInfoRequest();
            // BusinessType comes straight from the caller here, unlike the fixed value used for
            // the uploaded-card lookup.
            request.Header.BusinessType = parameters.BusinessType;
            var ticketFace = new GetPurchaseRefundPassInfoRequest.TicketFace
            {
                TransitionTreatFlag = parameters?.CardList?.CommuterPassInfo?.TicketFace?.TransitionTreatFlag
            };
            var tokenInfo = new GetPurchaseRefundPassInfoRequest.TokenInfo
            {
                Token = parameters?.CardList?.TokenInfo?.Token
            };
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request.AddCard(
                idm,
                cid,
                default,
                ticketFace,
                tokenInfo
            );

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.GetPurchaseRefundPassInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // This conversion produces the new-route result type from the same response type that
            // the known-route variant also receives.
            return ConvertGetCommuterPassInfoOfNewRouteResult(response);
        }

        /// <summary>
        /// Gets the commuter pass info of known route.
        /// </summary>
        /// <returns>The commuter pass info of known route.</returns>
        /// <param name="parameters">Parameters.</param>
        public async Task<GetCommuterPassInfoOfKnownRouteResult> GetCommuterPassInfoOfKnownRouteAsync(GetCommuterPassInfoOfKnownRouteParameters parameters)
        {
            // Same flow as the new-route wrapper: log, check initialization, run through the
            // executor, then wrap any exception.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, GetCommuterPassInfoOfKnownRouteAsync_Inner);
                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception exception)
            {
                // The order of these checks matters for the same reason as above:
                // ArgumentNullException is itself an ArgumentException.
                if (exception is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (exception is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(exception);
            }
        }

        /// <summary>
        /// Gets the commuter pass info of known route.
        /// </summary>
        /// <returns>The commuter pass info of known route.</returns>
        /// <param name="parameters">Parameters.</param>
        public async Task<GetCommuterPassInfoOfKnownRouteResult> GetCommuterPassInfoOfKnownRouteAsync_Inner(GetCommuterPassInfoOfKnownRouteParameters parameters)
        {
            // Builds a request for an existing route. It sends the start date, term of validity
            // and transition flag from the ticket face, plus ReservationChangeSectionFlag as the
            // condition. No token is passed.
            var request = new GetPurchaseRefundPassInfoRequest();
            request.Header.BusinessType = parameters?.BusinessType;
            var ticketFace = new GetPurchaseRefundPassInfoRequest.TicketFace
            {
                StartDate = parameters?.CardList?.CommuterPassInfo?.TicketFace?.StartDate,
                TermOfValidity = parameters?.CardList?.CommuterPassInfo?.TicketFace?.TermOfValidity,
                TransitionTreatFlag = parameters?.CardList?.CommuterPassInfo?.TicketFace?.TransitionTreatFlag
            };
            // Every part of this chain is null-conditional, so a missing CommuterPassInfo or
            // Condition sends a null condition instead of failing here.
            var condition = parameters?.CardList?.CommuterPassInfo?.Condition?.ReservationChangeSectionFlag;
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request.AddCard(idm, cid, condition, ticketFace, default);

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.GetPurchaseRefundPassInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // Both route lookups call GetPurchaseRefundPassInfoAsync and differ only in the
            // request fields and the result converter.
            return ConvertGetCommuterPassInfoOfKnownRouteResult(response);
        }

        /// <summary>
        /// Convert to Get3DSecureAuthenticationInfoResult from Get3DSecureAuthenticationInfoResponse.
        /// </summary>
        /// <returns>Get3DSecureAuthenticationInfoResult.</returns>
        /// <param name = "webResponse">Web response.</param>
        private Get3DSecureAuthenticationInfoResult ConvertGet3DSecureAuthenticationInfoResult(Get3DSecureAuthenticationInfoResponse webResponse)
        {
            try
            {
                // A null response or a null CreditCardRegisterInfo throws NullReferenceException,
                // which the catch converts to ServerSystemException. Null leaf values are copied
                // through unchanged.
                return new Get3DSecureAuthenticationInfoResult
                {
                    CreditCardRegisterInfo = new Get3DSecureAuthenticationInfoResult.CreditCardInfo
                    {
                        CreditCardRegisterNumber = webResponse.CreditCardRegisterInfo.CreditCardRegisterNumber,
                        ThreeDSecureAuthUrl = webResponse.CreditCardRegisterInfo.ThreeDSecureAuthUrl,
                        ThreeDSecureAuthRequest = webResponse.CreditCardRegisterInfo.ThreeDSecureAuthRequest
                    }
                };
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Convert to RegisterTemporaryUserInfoResult from RegistUserInfoTempProcessResponse.
        /// </summary>
        /// <returns>RegisterTemporaryUserInfoResult.</returns>
        /// <param name = "webResponse">Web response.</param>
        private RegisterTemporaryUserInfoResult ConvertRegisterTemporaryUserInfoResult(RegistUserInfoTempProcessResponse webResponse)
        {
            try
            {
                return new RegisterTemporaryUserInfoResult
                {
                    UserInfoTemp = new RegisterTemporaryUserInfoResult.UserInfoTempResponse
                    {
                        UserNumberTemp = webResponse.UserNumberTemp ?? throw new NullReferenceException()
                    }
                };
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Convert to RegisterTemporaryUserInfoAsLinkedUserResult from RegistUserInfoTempProcessResponse.
        /// </summary>
        /// <returns>RegisterTemporaryUserInfoAsLinkedUserResult.</returns>
        /// <param name = "webResponse">Web response.</param>
        private RegisterTemporaryUserInfoAsLinkedUserResult ConvertRegisterTemporaryUserInfoAsLinkedUserResult(RegistUserInfoTempProcessResponse webResponse)
        {
            try
            {
                return new RegisterTemporaryUserInfoAsLinkedUserResult
                {
                    UserInfoTemp = new RegisterTemporaryUserInfoAsLinkedUserResult.UserInfoTempResponse
                    {
                        UserNumberTemp = webResponse.UserNumberTemp ?? throw new NullReferenceException()
                    },
                    Authentication = new RegisterTemporaryUserInfoAsLinkedUserResult.AuthenticationResponse
                    {
                        ConfirmCode = new RegisterTemporaryUserInfoAsLinkedUserResult.AuthenticationResponse.ConfirmCodeResponse
                        {
                            OneTimeCode = webResponse.OneTimeCode,
                            OneTimeKey = webResponse.OneTimeKey,
                        },
                    },
                };
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Only the idm part of the identifier is needed, so the cid is discarded.
        /// </summary>
        private string ConvertMitCardIdentifierInLoginAsLinkedUserParametersToIdm(LoginAsLinkedUserParameters.CardListItem card)
        {
            GetIdmCid(card?.MitCardIdentifier, out var idm, out var _);

            return idm;
        }

        /// <summary>
        /// Same reduction as the login converter, but for refresh-token card items.
        /// </summary>
        private string ConvertMitCardIdentifierInRefreshAccessTokenParametersToIdm(RefreshAccessTokenParameters.CardListItem card)
        {
            GetIdmCid(card?.MitCardIdentifier, out var idm, out var _);

            return idm;
        }

        /// <summary>
        /// Convert to SendConfirmationCodeResult from SendConfirmationCodeResult.
        /// </summary>
        /// <returns>SendConfirmationCodeResult.</returns>
        /// <param name = "webResponse">Web response.</param>
        private SendConfirmationCodeResult ConvertSendConfirmationCodeResult(GetConfirmCodeResponse webResponse)
        {
            try
            {
                return new SendConfirmationCodeResult
                {
                    Authentication = new SendConfirmationCodeResult.AuthenticationResponse
                    {
                        ConfirmCode = new SendConfirmationCodeResult.AuthenticationResponse.ConfirmCodeResponse
                        {
                            MailAddress = webResponse.Result.MailAddress ?? throw new NullReferenceException(),
                            SubMailAddress = webResponse.Result.SubMailAddress,
                            OneTimeCode = webResponse.Result.OneTimeCode ?? throw new NullReferenceException()
                        }
                    }
                };
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Convert to ConfirmUserSigningUpCodeResult from CheckConfirmCodeResponse.
        /// </summary>
        /// <returns>ConfirmUserSigningUpCodeResult.</returns>
        /// <param name = "confirmCodeResponse">Web response.</param>
        private ConfirmUserSigningUpCodeResult ConvertConfirmUserSigningUpCodeResult(CheckConfirmCodeResponse confirmCodeResponse)
        {
            try
            {
                // Only a null response or a null Result is treated as missing. Null OneTimeCode
                // and OneTimeKey values are copied through.
                return new ConfirmUserSigningUpCodeResult
                {
                    Authentication = new ConfirmUserSigningUpCodeResult.AuthenticationResponse
                    {
                        ConfirmCode = new ConfirmUserSigningUpCodeResult.AuthenticationResponse.ConfirmCodeResponse
                        {
                            OneTimeCode = confirmCodeResponse.Result.OneTimeCode,
                            OneTimeKey = confirmCodeResponse.Result.OneTimeKey
                        }
                    }
                };
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Convert to ConfirmUserUpgradingCodeResult from CheckConfirmCodeResponse and GetSuicaCardInfoResponse.
        /// </summary>
        /// <returns>ConfirmUserUpgradingCodeResult.</returns>
        /// <param name = "confirmCodeResponse">confirmCodeResponse.</param>
        /// <param name = "cardInfoResponse">cardInfoResponse.</param>
        private ConfirmUserUpgradingCodeResult ConvertConfirmUserUpgradingCodeResult(CheckConfirmCodeResponse confirmCodeResponse, GetSuicaCardInfoResponse cardInfoResponse)
        {
            try
            {
                if (cardInfoResponse.CardList.Count < 0)
                {
                    throw new NullReferenceException();
                }
                var confirmUserUpgradingCodeResult = new ConfirmUserUpgradingCodeResult
                {
                    CardList = new List<ConfirmUserUpgradingCodeResult.CardListItem>(),
                    Authentication = new ConfirmUserUpgradingCodeResult.AuthenticationResponse
                    {
                        ConfirmCode = new ConfirmUserUpgradingCodeResult.AuthenticationResponse.ConfirmCodeResponse()
                        {
                            OneTimeCode = confirmCodeResponse?.Result?.OneTimeCode ?? throw new NullReferenceException()
                        }
                    }
                };

                // A null CardList makes this loop throw NullReferenceException, which ends as
                // ServerSystemException. Each card must have UserInfo and Group, while Personal
                // may be absent.
                foreach (var card in cardInfoResponse.CardList)
                {
                    ConfirmUserUpgradingCodeResult.CardListItem.UserInfoResponse.PersonalResponse upgradePersonalResponse = null;
                    // Personal data is optional, so a card without it gets a null Personal in the
                    // result instead of an error.
                    if (card.UserInfo.Personal != null)
                    {
                        upgradePersonalResponse = new ConfirmUserUpgradingCodeResult.CardListItem.UserInfoResponse.PersonalResponse
                        {
                            LastNameKana = card.UserInfo.Personal.LastNameKana,
                            FirstNameKana = card.UserInfo.Personal.FirstNameKana,
                            Birthday = card.UserInfo.Personal.Birthday.RemoveHyphensIfExists(),
                            Gender = card.UserInfo.Personal.Sex,
                            PhoneNumber = card.UserInfo.Personal.PhoneNumber
                        };
                    }

                    confirmUserUpgradingCodeResult.CardList.Add(new ConfirmUserUpgradingCodeResult.CardListItem
                    {
                        MitCardIdentifier = GetMitCardIdentifier(card.IDm, card.Cid),
                        UserInfo = new ConfirmUserUpgradingCodeResult.CardListItem.UserInfoResponse
                        {
                            Group = new ConfirmUserUpgradingCodeResult.CardListItem.UserInfoResponse.GroupResponse
                            {
                                ICCardType = card.UserInfo.Group.SuicaType,
                            },
                            Personal = upgradePersonalResponse
                        }
                    });
                }

                return confirmUserUpgradingCodeResult;
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Convert to GetRegisteredCreditCardInfoResult from GetUserInfoDataResponse.
        /// </summary>
        /// <returns>GetRegisteredCreditCardInfoResult.</returns>
        /// <param name = "webResponse">Web response.</param>
        private GetRegisteredCreditCardInfoResult ConvertGetRegisteredCreditCardInfoResult(GetUserInfoDataResponse webResponse)
        {
            try
            {
                // Only the first card of the response is used. For an empty list FirstOrDefault
                // returns null, the next line throws NullReferenceException, and the caller
                // receives a ServerSystemException.
                var card = webResponse.CardList.FirstOrDefault();
                GetRegisteredCreditCardInfoResult.CardListResponse.CreditCardResponse creditCardResponse = null;
                // A missing main credit card is allowed and gives a null CreditCard in the result.
                if (card.UserInfo.CreditCard != null)
                {
                    creditCardResponse = new GetRegisteredCreditCardInfoResult.CardListResponse.CreditCardResponse
                    {
                        BrandType = card.UserInfo.CreditCard.BrandType,
                        CardType = card.UserInfo.CreditCard.CardType,
                        CardNumber = card.UserInfo.CreditCard.CardNumber,
                        CardPeriod = card.UserInfo.CreditCard.CardPeriod
                    };
                }

                List<GetRegisteredCreditCardInfoResult.CardListResponse.OtherCreditCardListResponse> otherCreditCardList = null;
                // A null OtherCreditCardList stays null in the result instead of becoming an empty
                // list, so callers can tell a missing list from an empty one.
                if (card.UserInfo.OtherCreditCardList != null)
                {
                    otherCreditCardList = new List<GetRegisteredCreditCardInfoResult.CardListResponse.OtherCreditCardListResponse>();
                    foreach (var otherCreditCard in card.UserInfo.OtherCreditCardList)
                    {
                        otherCreditCardList.Add(new GetRegisteredCreditCardInfoResult.CardListResponse.OtherCreditCardListResponse
                        {
                            CardUserNumber = otherCreditCard.CardUserNumber ?? throw new NullReferenceException(),
                            CardICCardName = otherCreditCard.CardSuicaCardName,
                            CreditCard = new GetRegisteredCreditCardInfoResult.CardListResponse.OtherCreditCardListResponse.CreditCardResponse
                            {
                                BrandType = otherCreditCard.CreditCard.BrandType,
                                CardType = otherCreditCard.CreditCard.CardType,
                                CardNumber = otherCreditCard.CreditCard.CardNumber,
                                CardPeriod = otherCreditCard.CreditCard.CardPeriod
                            },
                        });
                    }
                }

                // Group is required here for the card name. If it is null, the result is not built
                // and a ServerSystemException is thrown.
                return new GetRegisteredCreditCardInfoResult
                {
                    CardList = new GetRegisteredCreditCardInfoResult.CardListResponse
                    {
                        MitCardIdentifier = GetMitCardIdentifier(card.IDm, card.Cid),
                        ICCardName = card.UserInfo.Group.SuicaCardName,
                        CreditCard = creditCardResponse,
                        OtherCreditCardList = otherCreditCardList
                    }
                };
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }
    }
}
