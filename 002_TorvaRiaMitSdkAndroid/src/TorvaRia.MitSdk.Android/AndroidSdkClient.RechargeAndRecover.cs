/*
 * Runs two card operations, a stored-fare recharge and an IC card recovery, through the same chain
 * of calls. Each reads the card's properties from the wallet client and sends a request to the web
 * API. It requires a business ID and linkage data in the first returned card and applies that
 * linkage data to the card. It then confirms the result through the CheckSSS call with retry and
 * maps the confirmed cards to identifiers. The steps must run in this order: card access needs the
 * linkage data from the first web call, and CheckSSS needs its business ID. A missing required
 * response field is logged through WillThrowException and raised as ServerSystemException.
 */
using TorvaRia.MitSdk.Android.Clients;
using static TorvaRia.MitSdk.Android.Clients.MFIDelegate;
using TorvaRia.MitSdk.Android.MfcCommon;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHSF;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using static TorvaRia.MitSdk.Logging.BusinessLogExtensions;

namespace TorvaRia.MitSdk.Android {
    internal sealed partial class AndroidSdkClient : MitSdkApiClientBase, IAndroidSdkApiClient, IMFIDelegateHandler {

        public async Task<RechargeStoredFareResult> RechargeStoredFareAsync_Inner(RechargeStoredFareParameters parameters)
        {
            // Any null link in the parameter chain makes mode null, and it is passed to AddCard as
            // is.
            var mode = parameters?.CardList?.SettlementInfo?.Mode;

            // The cid from this split is the key for the property lookup and the card access
            // below, and idm goes into the requests.
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);

            this._mitSdkLogger.TraceBeginFelicaApi();
            var cardPropertyList = await this._walletClient.GetCardProperties(new List<string> { cid }, false).ConfigureAwait(false);
            this._mitSdkLogger.TraceEndFelicaApi();
            // An empty property list gives null here, and the recharge still goes ahead with a
            // balance of 0.
            var cardProperty = cardPropertyList.FirstOrDefault();

            var request = new RequestSFChargeRequest();
            request.Header.BusinessType = "00";
            // The balance is cast from decimal to int, which truncates: 1234.9m becomes 1234. A
            // missing card property sends 0.
            request.AddCard(
                idm,
                cid,
                parameters?.CardList?.SfInfo?.ChargedAmount,
                mode,
                null,
                (int)(cardProperty?.Balance ?? 0m)
                );

            this._mitSdkLogger.TraceBeginWebApi();
            var response = await this._webApi.RequestSFChargeAsync(request).ConfigureAwait(false);
            this._mitSdkLogger.TraceEndWebApi();

            // This one check covers CardList, its first element and BusinessID, so the member
            // accesses on the next line cannot meet a null.
            if (response?.CardList?.FirstOrDefault()?.BusinessID == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            var businessId = response.CardList.FirstOrDefault().BusinessID.Value;

            // Only the first card in the response is used, for both the business ID and the
            // linkage data.
            var linkageData = response?.CardList?.FirstOrDefault()?.LinkageData;
            if (linkageData == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // StartAccessingToCard is called right before the wallet card access, after every
            // server value it needs has been checked.
            this.StartAccessingToCard();
            this._mitSdkLogger.TraceBeginFelicaApi();
            // The card is written with linkage data that only the charge response supplies, so
            // this must follow the charge request.
            await this._walletClient.CardAccess(cid, linkageData).ConfigureAwait(false);
            this._mitSdkLogger.TraceEndFelicaApi();

            var checkSSSRequest = new CheckSSSResultProcessRequest();
            checkSSSRequest.Header.BusinessType = "00";
            // The confirmation pairs the caller's idm and cid with the business ID from the charge
            // response, which ties it to that transaction.
            checkSSSRequest.AddCard(idm, cid, businessId);

            this._mitSdkLogger.TraceBeginWebApi();
            // The confirmation goes through the default retry wrapper, not straight to the web
            // API.
            var checkSSSResponse = await this.CallCheckSSSWithDefaultRetryAsync(checkSSSRequest).ConfigureAwait(false);
            this._mitSdkLogger.TraceEndWebApi();

            // Only a null CardList is rejected, so an empty list gives a result with no cards.
            if (checkSSSResponse?.CardList == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            return new RechargeStoredFareResult
            {
                CardList = checkSSSResponse.CardList.Select(card =>
                {
                    // ToList forces this projection inside the method, so one card without a
                    // resolvable identifier aborts the whole result with ServerSystemException.
                    var identifier = this.GetMitCardIdentifier(card?.IDm, card?.Cid);

                    if (identifier == null)
                    {
                        this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                        throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                    }

                    return new RechargeStoredFareResult.CardListItem
                    {
                        MitCardIdentifier = identifier,
                    };
                }).ToList()
            };
        }

        /// <summary>
        /// Follows the recharge flow with three differences: a card property is required, station
        /// flags are sent, and CheckSSS uses the IDm and Cid returned by the server.
        /// </summary>
        public async Task<RecoverICCardResult> RecoverICCardAsync_Inner(RecoverICCardParameters parameters)
        {
            var mitCardIdentifier = parameters?.CardList?.MitCardIdentifier;
            GetIdmCid(mitCardIdentifier, out var idm, out var cid);

            this._mitSdkLogger.TraceBeginFelicaApi();
            var cardPropertyList = await this._walletClient.GetCardProperties(new List<string> { cid }, false).ConfigureAwait(false);
            this._mitSdkLogger.TraceEndFelicaApi();
            var cardProperty = cardPropertyList.FirstOrDefault();

            // Unlike the recharge, a card the wallet cannot describe is treated as bad caller
            // input and raises ArgumentException naming MitCardIdentifier.
            if (cardProperty == null)
            {
                throw new ArgumentException("MitCardIdentifier");
            }

            var request = new RequestRecoveryProcessRequest();
            request.Header.BusinessType = "00";
            // The card's in-station and bullet-train-station flags come from the wallet
            // properties, not from the caller.
            request.AddCard(
                idm,
                cid,
                cardProperty.IsInStation,
                cardProperty.IsInBulletTrainStation
                );

            this._mitSdkLogger.TraceBeginWebApi();
            var response = await this._webApi.RequestRecoveryProcessAsync(request).ConfigureAwait(false);
            this._mitSdkLogger.TraceEndWebApi();

            if (response?.CardList?.FirstOrDefault()?.BusinessID == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            var businessId = response.CardList.FirstOrDefault().BusinessID.Value;

            var linkageData = response?.CardList?.FirstOrDefault()?.LinkageData;
            if (linkageData == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // Recovery also requires the server's IDm and Cid, because the confirmation request
            // below is built from them.
            var responseIdm = response?.CardList?.FirstOrDefault()?.IDm;
            if (responseIdm == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            var responseCid = response?.CardList?.FirstOrDefault()?.Cid;
            if (responseCid == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            this.StartAccessingToCard();
            this._mitSdkLogger.TraceBeginFelicaApi();
            // The card access still uses the locally derived cid, while only the CheckSSS request
            // uses the server's values.
            await this._walletClient.CardAccess(cid, linkageData).ConfigureAwait(false);
            this._mitSdkLogger.TraceEndFelicaApi();

            var checkSSSRequest = new CheckSSSResultProcessRequest();
            checkSSSRequest.Header.BusinessType = "00";
            // The server-returned identifiers, not the caller's, are paired with the business ID
            // for confirmation.
            checkSSSRequest.AddCard(responseIdm, responseCid, businessId);

            this._mitSdkLogger.TraceBeginWebApi();
            var checkSSSResponse = await this.CallCheckSSSWithDefaultRetryAsync(checkSSSRequest).ConfigureAwait(false);
            this._mitSdkLogger.TraceEndWebApi();

            if (checkSSSResponse?.CardList == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            return new RecoverICCardResult
            {
                CardList = checkSSSResponse.CardList?.Select(card =>
                {
                    var identifier = this.GetMitCardIdentifier(card?.IDm, card?.Cid);

                    if (identifier == null)
                    {
                        this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                        throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                    }

                    // Pocket info is optional per card. It stays null when SuicaPocketCompleteInfo
                    // is absent.
                    RecoverICCardResult.CardListItem.PocketInfoResponse pocketInfo;
                    try
                    {
                        // When complete info is present, PocketID, Amount and IsLinkButtonDisplay
                        // must be non-null. A null in any of them throws NullReferenceException,
                        // which the catch below turns into ServerSystemException. The other fields
                        // are copied even if null.
                        pocketInfo = (card.SuicaPocketCompleteInfo == null) ? null : new RecoverICCardResult.CardListItem.PocketInfoResponse
                        {
                            CompleteInfo = new RecoverICCardResult.CardListItem.PocketInfoResponse.CompleteInfoResponse
                            {
                                PocketID = card.SuicaPocketCompleteInfo.SuicaPocketID ?? throw new NullReferenceException(),
                                RequestID = card.SuicaPocketCompleteInfo.RequestID,
                                ServiceName = card.SuicaPocketCompleteInfo.ServiceName,
                                ShopName = card.SuicaPocketCompleteInfo.ShopName,
                                Amount = card.SuicaPocketCompleteInfo.Amount ?? throw new NullReferenceException(),
                                LimitDate = card.SuicaPocketCompleteInfo.LimitDate,
                                CompleteDate = card.SuicaPocketCompleteInfo.CompleteDate,
                                AddInfo = card.SuicaPocketCompleteInfo.AddInfo,
                                IsLinkButtonDisplay = card.SuicaPocketCompleteInfo.IsLinkButtonDisplay ?? throw new NullReferenceException(),
                                ReturnUrl = card.SuicaPocketCompleteInfo.ReturnUrl
                            }
                        };
                    }
                    catch (NullReferenceException)
                    {
                        // Only NullReferenceException is caught, which covers the three required
                        // fields in the block above.
                        this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                        throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                    }

                    // Each confirmed card yields its identifier plus optional pocket info, and the
                    // list order follows the CheckSSS response.
                    return new RecoverICCardResult.CardListItem
                    {
                        MitCardIdentifier = identifier,
                        PocketInfo = pocketInfo
                    };
                })?.ToList()
            };
        }
    }
}
