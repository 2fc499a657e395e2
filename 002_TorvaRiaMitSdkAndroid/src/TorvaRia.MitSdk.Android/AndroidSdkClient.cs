/*
 * Runs two refund flows for a card in the device wallet. Each builds a web API request from the
 * caller's parameters and requires a business ID and linkage data in the response. It then passes
 * that linkage data to the wallet client's CardAccess for the same card and confirms the outcome
 * with a check call that uses the retry helper. Finally, it maps the returned IDm/Cid pairs back
 * to card identifiers. The device refund also reads the card's properties before the request, and
 * after the check it requests card deletion and calls CardDelete with the linkage data returned
 * for that deletion.
 */
using TorvaRia.MitSdk.Android.Clients;
using static TorvaRia.MitSdk.Android.Clients.MFIDelegate;
using TorvaRia.MitSdk.Android.MfcCommon;
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAMC;
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;
using System.Runtime.InteropServices;

namespace TorvaRia.MitSdk.Android
{
    internal sealed partial class AndroidSdkClient : MitSdkApiClientBase, IAndroidSdkApiClient, IMitSdkApiClient, IDisposable, IMFIDelegateHandler
    {
        #region 運賃払い戻し（電子定期券等の払い戻し／鉄道）

        /// <summary>
        /// Refunds a commuter pass. Every card in the check response becomes one result item, so an
        /// empty but present list gives an empty result. A card whose IDm/Cid cannot be mapped back
        /// to an identifier aborts the whole call with ServerSystemException.
        /// </summary>
        public async Task<RefundCommuterPassFareResult> RefundCommuterPassFareAsync_Inner(
            RefundCommuterPassFareParameters parameters
        )
        {
            // Because of the null-conditional chain, a null parameters object, CardList or
            // identifier all end here, and nameof yields only "MitCardIdentifier".
            if (parameters?.CardList?.MitCardIdentifier == null)
                throw new ArgumentNullException(nameof(parameters.CardList.MitCardIdentifier));

            // The idm and cid split from the identifier are reused for the refund request, the
            // wallet access and the check request.
            this.GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);

            var request = new RequestPassRefundRequest();

            request.Header.BusinessType = "07";
            // The bank account stays null when the caller gave none; otherwise each field is
            // copied, and any field may itself be null. RefundType comes from the pass contents
            // and is null if any link in that chain is missing.
            request.AddCard(
                idm: idm,
                cid: cid,
                contents: new RequestPassRefundRequest.RefundInfoContents()
                {
                    RefundType = parameters?.CardList?.RefundInfo?.Pass?.Contents?.RefundType,
                },
                bankAccount: parameters?.CardList?.RefundInfo?.BankAccount == null
                    ? null
                    : new RequestPassRefundRequest.BankAccount()
                    {
                        BankCode = parameters?.CardList?.RefundInfo?.BankAccount?.BankCode,
                        BranchCode = parameters?.CardList?.RefundInfo?.BankAccount?.BranchCode,
                        AccountType = parameters?.CardList?.RefundInfo?.BankAccount?.AccountType,
                        AccountNumber = parameters?.CardList?.RefundInfo?.BankAccount?.AccountNumber,
                        AccountLastName = parameters?.CardList?.RefundInfo?.BankAccount?.AccountLastName,
                        AccountFirstName = parameters?.CardList?.RefundInfo?.BankAccount?.AccountFirstName,
                    }
            );

            // The begin/end trace pairs bracket each external call; if the awaited call throws,
            // the end trace is not written.
            _mitSdkLogger.TraceBeginWebApi();
            var response = await this._webApi.RequestPassRefundAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // Only the first card in the response is read, and a missing business ID stops the
            // flow before the card is touched.
            var businessId = response?.CardList?.FirstOrDefault()?.BusinessID;
            if (!businessId.HasValue)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // The linkage data is taken from that same first card and is what the wallet access
            // below consumes.
            var linkageData = response?.CardList?.FirstOrDefault()?.LinkageData;
            if (linkageData == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // Called immediately before the wallet access in both refund flows.
            this.StartAccessingToCard();
            _mitSdkLogger.TraceBeginFelicaApi();
            // The card is accessed only after the server has returned both required values,
            // because the linkage data comes from that response.
            await this._walletClient.CardAccess(cid: cid, linkageData: linkageData);
            _mitSdkLogger.TraceEndFelicaApi();

            // The check request repeats the idm and cid and carries the business ID returned by
            // the refund request, which ties it to that refund.
            var checkRequest = new CheckSSSResultProcessRequest();
            checkRequest.Header.BusinessType = "00";
            checkRequest.AddCard(idm: idm, cid: cid, businessID: businessId);

            _mitSdkLogger.TraceBeginWebApi();
            // Goes through the retry helper instead of calling _webApi directly, unlike the refund
            // request itself.
            var checkResponse = await this.CallCheckSSSWithDefaultRetryAsync(checkRequest);
            _mitSdkLogger.TraceEndWebApi();

            var cardList = checkResponse?.CardList;
            if (cardList == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            var resultCardList = new List<RefundCommuterPassFareResult.CardListItem>();
            foreach (var card in cardList)
            {
                // Converts each returned IDm/Cid pair back into the identifier type that callers
                // use.
                var mitCardIdentifier = this.GetMitCardIdentifier(card.IDm, card.Cid);
                if (mitCardIdentifier == null)
                {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }
                resultCardList.Add(new RefundCommuterPassFareResult.CardListItem
                {
                    MitCardIdentifier = mitCardIdentifier
                });
            }

            return new RefundCommuterPassFareResult
            {
                CardList = resultCardList,
            };
        }
        #endregion

        #region IC 利用残高返金（機器）

        /// <summary>
        /// Refunds the IC balance for a card and then removes the card from the device. The flow is
        /// refund request, card access, result check, delete request and card delete, and each step
        /// depends on a value returned by the step before it.
        /// </summary>
        public async Task<RefundDeviceICCardResult> RefundDeviceICCardAsync_Inner(
            RefundDeviceICCardParameters parameters
        )
        {
            var mitCardIdentifier = parameters?.CardList?.MitCardIdentifier;
            this.GetIdmCid(mitCardIdentifier, out var idm, out var cid);

            // Properties read for the card supply the balance and the in-station flags sent in the
            // request. A null result is reported as ArgumentException whose message is the name
            // "MitCardIdentifier".
            var properties = await this.FindICCardProperties(mitCardIdentifier);
            if (properties == null)
                throw new ArgumentException(nameof(parameters.CardList.MitCardIdentifier));

            var request = new RequestQuitRefundInfoRequest();
            request.Header.BusinessType = "01";
            // transitionTreatFlag is always sent as null here, and the refund amounts and fees for
            // both the SF and pass parts are copied from the parameters as given.
            request.AddCard(
                idm: idm,
                cid: cid,
                transitionTreatFlag: null,
                refundInfo: new RequestQuitRefundInfoRequest.RefundInfo()
                {
                    SfRefundAmount = parameters?.CardList?.RefundInfo?.Sf?.Contents?.RefundAmount,
                    SfRefundFee = parameters?.CardList?.RefundInfo?.Sf?.Contents?.RefundFee,
                    PassRefundAmount = parameters?.CardList?.RefundInfo?.Pass?.Contents?.RefundAmount,
                    PassRefundFee = parameters?.CardList?.RefundInfo?.Pass?.Contents?.RefundFee,
                },
                bankAccount: parameters?.CardList?.RefundInfo?.BankAccount == null
                    ? null
                    : new RequestQuitRefundInfoRequest.BankAccount()
                    {
                        BankCode = parameters?.CardList?.RefundInfo?.BankAccount?.BankCode,
                        BranchCode = parameters?.CardList?.RefundInfo?.BankAccount?.BranchCode,
                        AccountType = parameters?.CardList?.RefundInfo?.BankAccount?.AccountType,
                        AccountNumber = parameters?.CardList?.RefundInfo?.BankAccount?.AccountNumber,
                        AccountFirstName = parameters?.CardList?.RefundInfo?.BankAccount?.AccountFirstName,
                        AccountLastName = parameters?.CardList?.RefundInfo?.BankAccount?.AccountLastName,
                    },
                icChipInfo: new RequestQuitRefundInfoRequest.IcChipInfo()
                {
                    SFBalance = properties.Balance,
                    InOut = properties.IsInStation,
                    ShinkansenInOut = properties.IsInShinkansenStation,
                }
            );

            _mitSdkLogger.TraceBeginWebApi();
            var response = await this._webApi.RequestQuitRefundInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // Unlike the pass refund, the response card is chosen by matching its Cid to ours
            // rather than by taking the first entry.
            var refundCard = response?.CardList?.FirstOrDefault(_ => _.Cid == cid);
            if (refundCard == null || !refundCard.BusinessID.HasValue)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            // HasValue was tested just above, so reading Value here cannot throw.
            var businessId = refundCard.BusinessID.Value;

            var linkageData = refundCard?.LinkageData;
            if (linkageData == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            this.StartAccessingToCard();
            _mitSdkLogger.TraceBeginFelicaApi();
            await this._walletClient.CardAccess(cid: cid, linkageData: linkageData);
            _mitSdkLogger.TraceEndFelicaApi();

            var checkRequest = new CheckSSSResultProcessRequest();
            checkRequest.Header.BusinessType = "00";
            checkRequest.AddCard(idm: idm, cid: cid, businessID: businessId);

            _mitSdkLogger.TraceBeginWebApi();
            var checkResponse = await this.CallCheckSSSWithDefaultRetryAsync(checkRequest);
            _mitSdkLogger.TraceEndWebApi();

            // Only the first card of the check response is used, and its IDm/Cid become the
            // result's identifier.
            var card = checkResponse?.CardList?.FirstOrDefault();
            if (card == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // Deletion is requested only after the check has returned a card, and the request is
            // keyed by idm alone.
            var deleteRequest = new DeleteCardRequest();
            deleteRequest.Header.BusinessType = "00";
            deleteRequest.AddCard(idm: idm);

            _mitSdkLogger.TraceBeginWebApi();
            var deleteResponse = await this._webApi.DeleteCardAsync(deleteRequest);
            _mitSdkLogger.TraceEndWebApi();

            // The deletion linkage data sits under IssueData, not CardList as in the refund
            // response.
            var deleteLinkageData = deleteResponse?.IssueData?.LinkageData;
            if (deleteLinkageData == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            _mitSdkLogger.TraceBeginFelicaApi();
            // The last card operation, using the cid and the linkage data from the delete
            // response; the result is built only after it completes.
            await this._walletClient.CardDelete(cid: cid, linkageData: deleteLinkageData);
            _mitSdkLogger.TraceEndFelicaApi();

            return new RefundDeviceICCardResult()
            {
                CardList = new RefundDeviceICCardResult.CardListResponse()
                {
                    MitCardIdentifier = this.GetMitCardIdentifier(card.IDm, card.Cid),
                }
            };
        }

        #endregion
    }
}
