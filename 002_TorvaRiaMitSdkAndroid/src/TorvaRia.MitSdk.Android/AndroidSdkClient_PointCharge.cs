/*
 * Receives a point value into a card by first asking the server to charge points, then taking the
 * resulting pocket value through the same pocket-receive, card access and CheckSSS sequence. The
 * point-charge reply supplies the pocket ID and point count, and the pocket ID is fed into the
 * pocket-receive request, so the two server calls must run in that order. The pocket-receive reply
 * supplies the business ID and linkage data used by the card access and CheckSSS. Each required
 * reply value is pulled out by a switch whose default branch logs and throws
 * ServerSystemException.
 */
using TorvaRia.MitSdk.Android;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAPOCS;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reactive.Linq;
using System.Threading.Tasks;
using TorvaRia.MitSdk.MpfWebApi.API.NASPPR;
using ApiUtil = TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil;

#nullable enable

namespace TorvaRia.MitSdk.Android
{
    internal sealed partial class AndroidSdkClient : MitSdkApiClientBase, IAndroidSdkApiClient
    {
        #region IMitSdkApiClient

        public async Task<ReceivePointValueResult> ReceivePointValueAsync_Inner(ReceivePointValueParameters parameters)
        {
            // 本APIで受領できるポイントのカードはひとつだけなので、データモデル上CardListはひとつの要素を持つCardのリストであるが、CardListのみを参照する
            var mitCardIdentifier = parameters?.CardList?.MitCardIdentifier;
            // The charged amount may be null here and is handed as is to the point-charge
            // request's AddCard.
            var chargedAmount = parameters?.CardList?.SfInfo?.ChargedAmount;

            GetIdmCid(mitCardIdentifier, out var idm, out var cid);

            // 変数初期化
            int pocketId;
            int point;
            int businessKey;
            string linkingData;

            // FeliCa操作：カード情報の取得（残高を使用）
            _mitSdkLogger.TraceBeginFelicaApi();
            // Card properties are looked up by the full card identifier; if the lookup yields
            // null, the balance sent in both requests falls back to 0.
            var cardProperties = await FindICCardProperties(mitCardIdentifier);
            _mitSdkLogger.TraceEndFelicaApi();

            // SKPOCS ポイントチャージ要求
            var pointChargeRequestForReceive = new RequestPointChargeRequest();
            pointChargeRequestForReceive.Header.BusinessType = "00";
            pointChargeRequestForReceive.AddCard(idm, cid, chargedAmount, cardProperties?.Balance ?? 0);
            _mitSdkLogger.TraceBeginWebApi();
            var pointChargeResponseForReceive = await _webApi.RequestPointChargeAsync(pointChargeRequestForReceive);
            _mitSdkLogger.TraceEndWebApi();

            // The reply's card is matched by CID rather than taken as the first entry; no match
            // leaves it null, which the switches below reject.
            var cardForReceive = pointChargeResponseForReceive?.CardList?.FirstOrDefault(x => x.Cid == cid);
            // The int type pattern matches only a non-null value, so a missing card, PocketInfo or
            // PocketID falls to the default branch; e.g. PocketID 3 sets pocketId to 3, while null
            // throws.
            switch (cardForReceive?.PocketInfo?.PocketID)
            {
                case int id:
                    pocketId = id;
                    break;
                default:
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // Same rule as the pocket ID: the point must be present in the matched card or the
            // call fails.
            switch (cardForReceive?.PointInfo?.Point)
            {
                case int p:
                    point = p;
                    break;
                default:
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // SKSPPR ポケット内値　SF領収＋CheckSSS開始要求（ポイントチャージの結果を使用してのSKSPPRを行う）
            var requestSuicaPocketReceiveRequest = new RequestSuicaPocketReceiveRequest();
            requestSuicaPocketReceiveRequest.Header.BusinessType = "00";
            // The pocket ID from the point charge selects the pocket to receive, and the balance
            // read before the charge is sent again.
            requestSuicaPocketReceiveRequest.AddCard(idm, cid, pocketId, cardProperties?.Balance ?? 0);
            _mitSdkLogger.TraceBeginWebApi();
            var requestSuicaPocketReceiveResponse = await _webApi.RequestSuicaPocketReceiveAsync(requestSuicaPocketReceiveRequest);
            _mitSdkLogger.TraceEndWebApi();

            // Only the first card of this reply is checked, unlike the CID match used for the
            // point-charge reply.
            switch (requestSuicaPocketReceiveResponse?.CardList?.FirstOrDefault()?.BusinessID)
            {
                case int b:
                    businessKey = b;
                    break;
                default:
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // The string pattern rejects null only; an empty linkage string would still pass and
            // reach the card access.
            switch (requestSuicaPocketReceiveResponse?.CardList?.FirstOrDefault()?.LinkageData)
            {
                case string l:
                    linkingData = l;
                    break;
                default:
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // FeliCa操作：ICカード連携
            StartAccessingToCard();
            _mitSdkLogger.TraceBeginFelicaApi();
            // The card access runs before CheckSSS, which carries the business ID from the
            // pocket-receive reply.
            await _walletClient.CardAccess(cid, linkingData);
            _mitSdkLogger.TraceEndFelicaApi();

            // SKSPPR ポケット内値　CheckSSS
            var checkSSSSendCards = new CheckSSSResultProcessRequest();
            checkSSSSendCards.Header.BusinessType = "00";
            checkSSSSendCards.AddCard(idm, cid, businessKey);
            _mitSdkLogger.TraceBeginWebApi();
            var checkSSSResponse = await CallCheckSSSWithDefaultRetryAsync(checkSSSSendCards);
            _mitSdkLogger.TraceEndWebApi();

            // A reply without a card list cannot produce any result items, so it fails the call
            // like the other missing fields.
            if (checkSSSResponse?.CardList is null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // 返却用Card情報を生成
            var itemList = new List<ReceivePointValueResult.CardListItem>();

            // Each card in the CheckSSS reply becomes one result item, and any card whose
            // identifier cannot be resolved fails the whole call.
            foreach (var card in checkSSSResponse.CardList)
            {
                var mitCardId = GetMitCardIdentifier(card.IDm, card.Cid);
                if (mitCardId is null)
                {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }

                ReceivePointValueResult.CardListItem.CompleteInfoResponse completeInfoResponse;
                try
                {
                    // Conversion uses the point-charge helper; a NullReferenceException from it is
                    // reported as a missing field.
                    completeInfoResponse = ApiUtil.SKPOCS02Util.ConvertPocketInfo(card);
                }
                catch (NullReferenceException)
                {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }

                // Pocket ID and point come from the point-charge reply, so every item in the list
                // carries the same two values.
                itemList.Add(new ReceivePointValueResult.CardListItem
                {
                    MitCardIdentifier = mitCardId,
                    PocketInfo = new ReceivePointValueResult.CardListItem.PocketInfoResponse
                    {
                        PocketID = pocketId,
                    },
                    PointInfo = new ReceivePointValueResult.CardListItem.PointInfoResponse
                    {
                        Point = point,
                    },
                    CompleteInfo = completeInfoResponse
                });
            }

            return new ReceivePointValueResult
            {
                CardList = itemList,

            };
        }
        #endregion



    }
}
