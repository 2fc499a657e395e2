/*
 * Receives the value held in one card pocket by chaining a card read, two server calls and a card
 * operation. It reads the card's balance through the wallet client and sends it with the pocket ID
 * in a pocket-receive request. The returned linkage data drives the card access, and the returned
 * business ID keys the CheckSSS call that follows it. Each card in the CheckSSS reply becomes a
 * result item, and any missing required field in a server reply is logged and raised as a
 * ServerSystemException.
 */
using TorvaRia.MitSdk.Android;
using static TorvaRia.MitSdk.Android.Clients.MFIDelegate;
using ApiUtil = TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil;
using TorvaRia.MitSdk.Android.MfcCommon.Models;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NASPPR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reactive.Linq;
using System.Threading.Tasks;

#nullable enable

namespace TorvaRia.MitSdk.Android
{
    internal sealed partial class AndroidSdkClient : MitSdkApiClientBase, 
        IAndroidSdkApiClient,
        IMFIDelegateHandler
    {
        #region IMitSdkApiClient

        /// <summary>
        /// Only the CardList entry of the parameters is read; a null parameters or CardList
        /// short-circuits the whole chain, leaving both the identifier and the pocket ID null
        /// rather than throwing here.
        /// </summary>
        public async Task<ReceivePocketValueResult> ReceivePocketValueAsync_Inner(ReceivePocketValueParameters parameters)
        {
            // 本APIで受領できるポケット値のカードはひとつだけなので、データモデル上CardListはひとつの要素を持つCardのリストであるが、CardListのみを参照する
            var mitCardIdentifier = parameters?.CardList?.MitCardIdentifier;
            var pocketId = parameters?.CardList?.PocketInfo.PocketID;

            // The IDm and CID obtained here are used by the wallet client call and by every web
            // API request below.
            GetIdmCid(mitCardIdentifier, out var idm, out var cid);

            // FeliCa操作：カード情報の取得（残高を使用）
            _mitSdkLogger.TraceBeginFelicaApi();
            var properties = await _walletClient
                .GetCardProperties(new List<string> { cid }, false);
            _mitSdkLogger.TraceEndFelicaApi();

            // Only the first property is used; if none comes back, the balance sent below falls
            // back to 0.
            var property = properties.FirstOrDefault();


            // SKSPPR ポケット内値　SF領収＋CheckSSS開始要求
            var request = new RequestSuicaPocketReceiveRequest();
            request.Header.BusinessType = "00";
            // The decimal balance is cast to int, which drops any fraction, e.g. 1234.9 becomes
            // 1234.
            request.AddCard(idm, cid, pocketId, (int)(property?.Balance ?? 0m));
            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.RequestSuicaPocketReceiveAsync(request);
            _mitSdkLogger.TraceEndWebApi();
            var businessKey = response?.CardList?.FirstOrDefault()?.BusinessID;
            var linkingData = response?.CardList?.FirstOrDefault()?.LinkageData;
            // The linkage data is needed for the card access and the business ID for CheckSSS, so
            // either one missing stops the call before the card is touched.
            if (businessKey is null || linkingData is null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }


            // FeliCa操作：ICカード連携
            StartAccessingToCard();
            _mitSdkLogger.TraceBeginFelicaApi();
            // CheckSSS is only sent after this card access completes, and it is keyed by the
            // business ID from the pocket-receive reply.
            await _walletClient.CardAccess(cid, linkingData);
            _mitSdkLogger.TraceEndFelicaApi();


            // CheckSSS
            var checkSSSSendCards = new CheckSSSResultProcessRequest();
            checkSSSSendCards.Header.BusinessType = "00";
            checkSSSSendCards.AddCard(idm, cid, businessKey.Value);
            _mitSdkLogger.TraceBeginWebApi();
            var checkSSSResponse = await CallCheckSSSWithDefaultRetryAsync(checkSSSSendCards);
            _mitSdkLogger.TraceEndWebApi();

            // A reply without a card list cannot produce any result items, so it is treated like
            // any other missing required field.
            if (checkSSSResponse?.CardList is null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // 返却用Card情報を生成
            var itemList = new List<ReceivePocketValueResult.CardListItem>();
            // Every card in the reply must map back to a card identifier; a single unresolved card
            // fails the whole call.
            foreach (var card in checkSSSResponse.CardList)
            {
                var mitCardId = GetMitCardIdentifier(card.IDm, card.Cid);
                if (mitCardId is null)
                {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }


                ReceivePocketValueResult.CardListItem.CompleteInfoResponse completeInfoResponse;
                // A NullReferenceException from the conversion is taken to mean a missing response
                // field and is reported the same way as the other checks.
                try
                {
                    completeInfoResponse = ApiUtil.SKSPPR02Util.ConvertPocketInfo(card);
                }
                catch (NullReferenceException)
                {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }

                itemList.Add(new ReceivePocketValueResult.CardListItem
                {
                    MitCardIdentifier = mitCardId,
                    CompleteInfo = completeInfoResponse
                });
            }

            return new ReceivePocketValueResult
            {
                CardList = itemList,
            };
        }
        #endregion
    }
}
