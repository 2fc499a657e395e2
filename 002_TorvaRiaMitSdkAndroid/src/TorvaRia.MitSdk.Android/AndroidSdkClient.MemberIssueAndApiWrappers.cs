/*
 * Issues a member IC card and reads stored-fare history by combining server web API calls with
 * wallet card operations, and holds the public SDK entry points that hand work to matching _Inner
 * methods. Each public entry point logs the call, checks initialization, and runs its _Inner
 * method through _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync. It then logs the result,
 * or logs and rethrows the output of WrapException. Card issue is a fixed chain: temporary user
 * registration, card initialization, secure element lookup, a GetCard request for linkage data and
 * an OTP, then the wallet issue call. All members share the _webApi, _walletClient, _mitSdkLogger
 * and _exclusiveExecutor fields, and every web or wallet call is bracketed by the matching Trace
 * begin and end log calls.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQIR;
using static TorvaRia.MitSdk.Android.Clients.MFIDelegate;
using TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil;
using TorvaRia.MitSdk.Android.MfcCommon;

namespace TorvaRia.MitSdk.Android
{
    /// <inheritdoc cref="IAndroidSdkApiClient"/>
    internal sealed partial class AndroidSdkClient : TorvaRia.MitSdk.Clients.MitSdkApiClientBase, IAndroidSdkApiClient, TorvaRia.MitSdk.Android.Clients.MFIDelegate.IMFIDelegateHandler
    {
        /// <summary>
        /// Runs the issue chain in order, because each step needs a value from the one before: the
        /// temporary user number feeds both card initialization and GetCard, and GetCard supplies
        /// the data for IssueNewCard. Every read of parameters uses ?., so a null parameters object
        /// or missing branch sends nulls into the requests instead of throwing here.
        /// </summary>
        public async Task<IssueMemberICCardResult> IssueMemberICCardAsync_Inner(IssueMemberICCardParameters parameters)
        {
            // Settlement mode is read up front but is only used when a charged amount is present.
            var settlementMode = parameters?.CardList?.SettlementInfo?.Mode;

            // The idm and cid from this split of MitCardIdentifier go into both AddCard_11 calls
            // below.
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);

            // サーバアクセス
            var registUserInfoTempRequest = new RegistUserInfoTempProcessRequest
            {
                Header = { BusinessType = "11" }
            };
            // The temporary registration for the card carries only the IC card name from the user
            // group info.
            registUserInfoTempRequest.AddCard_11(idm, cid, new ()
            {
                SuicaCardName = parameters?.CardList?.UserInfo?.Group?.ICCardName,
            });


            // ログ：ビジネスロジックイベント(WebAPI→利用者管理サーバ)
            _mitSdkLogger.TraceBeginWebApi();
            // Only UserNumberTemp is taken from this response, and it links the later
            // initialization and GetCard requests to this registration.
            var registUserInfoTempResponse = await _webApi.RegistUserInfoTempProcessAsync(registUserInfoTempRequest);
            _mitSdkLogger.TraceEndWebApi();


            // Without a temporary user number the chain cannot continue. The failure is logged in
            // English and thrown as ServerSystemException, whose Japanese message says the server
            // response lacks a required item.
            if (!registUserInfoTempResponse.UserNumberTemp.HasValue)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            int userNumberTemp = registUserInfoTempResponse.UserNumberTemp.Value;

            // Uses the same business type "11" as the temporary registration, while GetCard below
            // uses "00".
            var cardInitializationRequest = new RequestCardInitializationRequest();
            cardInitializationRequest.Header.BusinessType = "11";


            // The credit card registration choice and number are passed through in both branches
            // below, and may be null.
            var creditCardRegisterInfo = new RequestCardInitializationRequest.CreditCardRegisterInfo()
            {
                CreditCardRegisterSelect = parameters?.CreditCardRegisterInfo?.CreditCardRegisterSelect,
                CreditCardRegisterNumber = parameters?.CreditCardRegisterInfo?.CreditCardRegisterNumber
            };

            // A charged amount selects the branch that sends settlement info (mode plus a null
            // Token) together with the amount. For example, ChargedAmount 1000 sends Mode, Token
            // null and 1000. With no amount, the settlement info and amount arguments are both
            // null.
            if (parameters?.CardList?.SfInfo?.ChargedAmount != null)
            {
                cardInitializationRequest.AddCard_11(
                    idm,
                    cid,
                    parameters?.CardList?.UserInfo?.OtherCreditCardList?.CardUserNumber,
                    new RequestCardInitializationRequest.SettlementInfo
                    {
                        Mode = settlementMode,
                        Token = null
                    },
                    parameters?.CardList?.SfInfo?.ChargedAmount,
                    userNumberTemp,
                    creditCardRegisterInfo
                    );

            }
            else
            {
                cardInitializationRequest.AddCard_11(
                    idm,
                    cid,
                    parameters?.CardList?.UserInfo?.OtherCreditCardList?.CardUserNumber,
                    null,
                    null,
                    userNumberTemp,
                    creditCardRegisterInfo
                    );
            }

            _mitSdkLogger.TraceBeginWebApi();
            // The response is not read, so only an exception from this call stops the chain.
            await _webApi.RequestCardInitialization(cardInitializationRequest);
            _mitSdkLogger.TraceEndWebApi();

            _mitSdkLogger.TraceBeginFelicaApi();
            // The secure element id, its SepId and its type from the wallet identify the target
            // device for the card data requested next.
            var seInfo = await _walletClient.GetSeInfo();
            _mitSdkLogger.TraceEndFelicaApi();

            var getCardRequest = new GetCardRequest();
            getCardRequest.Header.BusinessType = "00";
            // The temporary user number ties this GetCard request to the registration and
            // initialization above.
            getCardRequest.SetIssueDataAndroid(seInfo.SeId, seInfo.SepId, seInfo.SeType, userNumberTemp, null);

            _mitSdkLogger.TraceBeginWebApi();
            var getCardResponse = await _webApi.GetCardAsync(getCardRequest);
            _mitSdkLogger.TraceEndWebApi();

            // LinkageData and Otp are both needed by IssueNewCard. Each is checked separately, and
            // either one missing ends the call with the same ServerSystemException.
            if (getCardResponse?.IssueData?.LinkageData == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            if (getCardResponse?.IssueData?.Otp == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            var encryptedLinkageData = getCardResponse.IssueData.LinkageData;
            var linkageCode = getCardResponse.IssueData.Otp;

            // Runs only after every server step and check has passed, so a server failure never
            // reaches the card access.
            StartAccessingToCard();

            TorvaRia.MitSdk.Android.MfcCommon.Interfaces.ICard newCard = null;
            _mitSdkLogger.TraceBeginFelicaApi();
            // The encrypted linkage data and the OTP from GetCard are handed to the wallet, which
            // returns the issued card.
            newCard = await _walletClient.IssueNewCard(encryptedLinkageData, linkageCode);
            _mitSdkLogger.TraceEndFelicaApi();

            // Only the new card's Cid is returned, as the result's MitCardIdentifier.
            return new IssueMemberICCardResult
            {
                CardList = new IssueMemberICCardResult.CardListResponse
                {
                    MitCardIdentifier = newCard.CardInfo.Cid,
                }
            };
        }

        /// <inheritdoc/>
        public async Task<RefundDeviceICCardResult> RefundDeviceICCardAsync(RefundDeviceICCardParameters parameters)
        {
            // The entry points in this class share one shape. BeginSdkApi logs the parameters
            // before ThrowIfNotInitialized, so calls rejected for missing initialization are still
            // logged.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                // The parameters and the _Inner delegate are handed to the exclusive executor,
                // which invokes the inner work.
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, RefundDeviceICCardAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                // Argument exceptions get an extra log line first. Every exception, whatever its
                // type, leaves through WrapException.
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                // Whatever WrapException returns is what the caller receives, not necessarily the
                // original exception object.
                throw WrapException(ex);
            }

        }

        /// <inheritdoc/>
        public async Task<UpdateICCardServiceInfoResult> UpdateICCardServiceInfoAsync(UpdateICCardServiceInfoParameters parameters)
        {
            // Same wrapper shape as RefundDeviceICCardAsync, delegating to
            // UpdateICCardServiceInfoAsync_Inner.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, UpdateICCardServiceInfoAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }

        }

        /// <inheritdoc/>
        public async Task<GetStoredFareHistoryResult> GetStoredFareHistoryAsync(GetStoredFareHistoryParameters parameters)
        {
            // Wraps GetStoredFareHistoryAsync_Inner below with the same logging, initialization
            // check and exclusive execution.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, GetStoredFareHistoryAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }


        }

        /// <summary>
        /// カードの取引履歴を取得
        /// </summary>
        public async Task<GetStoredFareHistoryResult> GetStoredFareHistoryAsync_Inner(GetStoredFareHistoryParameters parameters)
        {
            // The wallet is asked for the history of a single card, built from a one-element list
            // holding the requested identifier, with false as the second argument.
            _mitSdkLogger.TraceBeginFelicaApi();
            var histories = await _walletClient.GetCardHistories(new() { parameters?.CardList?.MitCardIdentifier }, false);
            _mitSdkLogger.TraceEndFelicaApi();

            string[]? historyDataList = null;
            // Only the first returned entry's history list is used. A null result, an empty result
            // or a null list all lead to the fallback.
            var cardHistoryDataList = histories?.FirstOrDefault()?.HistoryDataList;
            // When the wallet yields no history rows, twenty "0" strings are sent in their place,
            // so the server request always carries a history array.
            if (cardHistoryDataList is not null && cardHistoryDataList.Any())
            {
                historyDataList = cardHistoryDataList.ToArray();
            }
            else
            {
                // 代替処理
                historyDataList = Enumerable.Repeat("0", 20).ToArray();
            }

            // The history rows go to the server with business type "00", keyed by the idm and cid
            // split from the same identifier.
            var request = new GetSuicaSfHistoryRequest();
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request.Header.BusinessType = "00";
            request.AddCard_Android(idm, cid, historyDataList);
            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.GetSuicaSfHistoryAsync(request);
            _mitSdkLogger.TraceEndWebApi();
            // Any NullReferenceException while reading the response, such as a null CardList or
            // card, becomes the same ServerSystemException used for missing required values.
            try
            {
                // Each returned card is converted by SKKHSF02Util.ConvertCard, with its identifier
                // rebuilt from the card's IDm and Cid by GetMitCardIdentifier.
                return new GetStoredFareHistoryResult
                {
                    CardList = response.CardList.Select(c => SKKHSF02Util.ConvertCard(c, GetMitCardIdentifier(c.IDm, c.Cid))).ToList(),
                };
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <inheritdoc/>
        public async Task<RechargeStoredFareResult> RechargeStoredFareAsync(RechargeStoredFareParameters parameters)
        {
            // Recharge entry point, using the same wrapper shape around
            // RechargeStoredFareAsync_Inner.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, RechargeStoredFareAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }

        }

        /// <inheritdoc/>
        public async Task<PurchaseCommuterPassResult> PurchaseCommuterPassAsync(PurchaseCommuterPassParameters parameters)
        {
            // Commuter pass purchase entry point, delegating to PurchaseCommuterPassAsync_Inner
            // under the shared wrapper.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, PurchaseCommuterPassAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }

        }

        /// <inheritdoc/>
        public async Task<RefundCommuterPassFareResult> RefundCommuterPassFareAsync(RefundCommuterPassFareParameters parameters)
        {
            // Commuter pass refund entry point, delegating to RefundCommuterPassFareAsync_Inner
            // under the shared wrapper.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, RefundCommuterPassFareAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }

        }

        /// <inheritdoc/>
        public async Task<ReceivePointValueResult> ReceivePointValueAsync(ReceivePointValueParameters parameters)
        {
            // Point value receipt entry point, delegating to ReceivePointValueAsync_Inner under
            // the shared wrapper.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, ReceivePointValueAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }

        }

        /// <inheritdoc/>
        public async Task<ReceivePocketValueResult> ReceivePocketValueAsync(ReceivePocketValueParameters parameters)
        {
            // Pocket value receipt entry point, delegating to ReceivePocketValueAsync_Inner under
            // the shared wrapper.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, ReceivePocketValueAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }

        }

        /// <inheritdoc/>
        public async Task ReissueUploadedICCardAsync(ReissueUploadedICCardParameters parameters)
        {
            // Reissue returns no value, so the inner call is only awaited and the end of the call
            // is logged without a result.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, ReissueUploadedICCardAsync_Inner);

                _mitSdkLogger.EndSdkApi();
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }

        }

        /// <inheritdoc/>
        public async Task<ApplyNextDayRechargingResult> ApplyNextDayRechargingAsync(ApplyNextDayRechargingParameters parameters)
        {
            // Next-day recharging entry point, delegating to ApplyNextDayRechargingAsync_Inner
            // under the shared wrapper.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, ApplyNextDayRechargingAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }

        }

        /// <inheritdoc/>
        public async Task<StartupResult> GetStartupInfoAsync(StartupParameters parameters)
        {
            // Startup info also goes through ThrowIfNotInitialized, so it fails like the other
            // entry points before initialization.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, GetStartupInfoAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                else if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                throw WrapException(ex);
            }

        }
    }
}
