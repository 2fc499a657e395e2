using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using static TorvaRia.MitSdk.Android.Clients.MFIDelegate;
using TorvaRia.MitSdk.Android.MfcCommon;
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using TorvaRia.MitSdk.Android.MfcCommon.Models;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;
using TorvaRia.MitSdk.MpfWebApi.API.NASPPR;
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;
using MitIssueData10201 = TorvaRia.MitSdk.MpfWebApi.API.NAKAEN.RegistUserInfoTempProcessResponse;
using GetCardIssueData40202 = TorvaRia.MitSdk.MpfWebApi.API.NAVASP.GetCardResponse;
using PurchaseCommuterPassIssueData50102 = TorvaRia.MitSdk.MpfWebApi.API.NAKHTK.RequestPassPurchaseResponse;
using ReceivePocketValueIssueData = TorvaRia.MitSdk.MpfWebApi.API.NASPPR.RequestSuicaPocketReceiveResponse;

namespace TorvaRia.MitSdk.Android
{
    internal sealed partial class AndroidSdkClient : MitSdkApiClientBase, IAndroidSdkApiClient, IMitSdkApiClient, IDisposable, IMFIDelegateHandler
    {
        #region IAndroidSdkApiClient member

        private async Task<IssueAnonymousICCardResult> IssueAnonymousICCardAsync_Inner(IssueAnonymousICCardParameters parameters)
        {
            // ユーザー番号発行
            var regUserInfoParam = new RegistUserInfoTempProcessRequest();
            regUserInfoParam.Header.BusinessType = "01";
            _mitSdkLogger.TraceBeginWebApi();
            var regUserInfoResponse = await _webApi.RegistUserInfoTempProcessAsync(regUserInfoParam);
            _mitSdkLogger.TraceEndWebApi();
            if (!(regUserInfoResponse?.UserNumberTemp is { } userNumber))
            {
                _mitSdkLogger.WillThrowException("Web api response does not contain required value.");
                throw new ServerSystemException(
                    "サーバの応答に必須項目が含まれていません。");
            }

            // 新規発行依頼
            var newIssueParam = new RequestCardInitializationRequest();
            newIssueParam.Header.BusinessType = "01";
            var chargedAmount = parameters?.CardList?.SfInfo?.ChargedAmount;
            if (chargedAmount != null)
            {
                newIssueParam.AddCard_01(new RequestCardInitializationRequest.SettlementInfo() { Mode = parameters.CardList.SettlementInfo?.Mode, Token = null }, chargedAmount, userNumber);
            }
            else
            {
                newIssueParam.AddCard_01(null, null, userNumber);
            }
            _mitSdkLogger.TraceBeginWebApi();
            await _webApi.RequestCardInitialization(newIssueParam);
            _mitSdkLogger.TraceEndWebApi();

            // SE-ID情報の取得
            _mitSdkLogger.TraceBeginFelicaApi();
            var seInfo = await _walletClient.GetSeInfo();
            _mitSdkLogger.TraceEndFelicaApi();

            // カード情報取得
            var cardInfoParam = new GetCardRequest();
            cardInfoParam.Header.BusinessType = "00";
            cardInfoParam.SetIssueDataAndroid(seInfo.SeId, seInfo.SepId, seInfo.SeType, userNumber, null);
            _mitSdkLogger.TraceBeginWebApi();
            var cardInfoResponse = await _webApi.GetCardAsync(cardInfoParam);
            _mitSdkLogger.TraceEndWebApi();
            if (cardInfoResponse?.IssueData?.LinkageData is not { } linkageData)
            {
                _mitSdkLogger.WillThrowException("Web api response does not contain required value.");
                throw new ServerSystemException(
                    "サーバの応答に必須項目が含まれていません。");
            }

            if (cardInfoResponse?.IssueData?.Otp is not { } otp)
            {
                _mitSdkLogger.WillThrowException("Web api response does not contain required value.");
                throw new ServerSystemException(
                    "サーバの応答に必須項目が含まれていません。");
            }

            StartAccessingToCard();

            // カード発行
            ICard card = null;
            _mitSdkLogger.TraceBeginFelicaApi();
            card = await _walletClient.IssueNewCard(linkageData, otp);
            _mitSdkLogger.TraceEndFelicaApi();

            // MFIライブラリ再現　1秒スリープ処理
            await Task.Delay(TimeSpan.FromSeconds(1));

            // 戻り値
            return new IssueAnonymousICCardResult
            {
                CardList = new IssueAnonymousICCardResult.CardListResponse
                {
                    MitCardIdentifier = card.CardInfo.Cid
                }
            };
        }

        private async Task<PurchaseCommuterPassResult> PurchaseCommuterPassAsync_Inner
            (PurchaseCommuterPassParameters parameters)
        {
            if (parameters?.CardList?.MitCardIdentifier is null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }

            // WEB-API呼び出し
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);

            var webApiParam = new RequestPassPurchaseRequest();
            webApiParam.Header.BusinessType = parameters?.BusinessType;
            webApiParam.AddCard(
                idm,
                cid,
                parameters?.CardList?.CommuterPassInfo?.Condition?.ReservationChangeSectionFlag,
                parameters?.CardList?.CommuterPassInfo?.TicketFace is { } ticketFace
                    ? new()
                    {
                        TransitionTreatFlag = ticketFace?.TransitionTreatFlag
                    }
                    : null,
                parameters?.CardList?.SettlementInfo is { } settlementInfo
                    ? new()
                    {
                        Mode = settlementInfo?.Mode,
                        Token = settlementInfo?.Token
                    }
                    : null,
                parameters?.CardList?.RefundInfo?.Pass?.Contents?.RefundType is { } refundType
                    ? new()
                    {
                        RefundType = refundType
                    }
                    : null,
                parameters?.CardList?.RefundInfo?.BankAccount is { } bankAccount
                    ? new()
                    {
                        BankCode = bankAccount?.BankCode,
                        BranchCode = bankAccount?.BranchCode,
                        AccountType = bankAccount?.AccountType,
                        AccountNumber = bankAccount?.AccountNumber,
                        AccountLastName = bankAccount?.AccountLastName,
                        AccountFirstName = bankAccount?.AccountFirstName
                    }
                    : null
            );
            _mitSdkLogger.TraceBeginWebApi();
            var webApiResult = await _webApi.RequestPassPurchaseAsync(webApiParam);
            _mitSdkLogger.TraceEndWebApi();

            // レスポンスチェック
            if (webApiResult?.CardList?.FirstOrDefault()?.BusinessID is not { } businessId)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException(
                    "サーバの応答に必須項目が含まれていません。");
            }
            if (webApiResult?.CardList?.FirstOrDefault()?.LinkageData is not { } linkage)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException(
                    "サーバの応答に必須項目が含まれていません。");
            }

            // カードアクセス開始を通知
            StartAccessingToCard();

            // カードアクセス
            _mitSdkLogger.TraceBeginFelicaApi();
            await _walletClient.CardAccess(cid, linkage);
            _mitSdkLogger.TraceEndFelicaApi();

            // クレジット支払い済みチェック
            var checkSssResultProcessRequest = new CheckSSSResultProcessRequest();
            checkSssResultProcessRequest.Header.BusinessType = "00";
            checkSssResultProcessRequest.AddCard(idm, cid, businessId);
            _mitSdkLogger.TraceBeginWebApi();
            var checkSssResultProcessResponse = await CallCheckSSSWithDefaultRetryAsync(checkSssResultProcessRequest);
            _mitSdkLogger.TraceEndWebApi();
            if (checkSssResultProcessResponse?.CardList is not { } checkSssResultCardList)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException(
                    "サーバの応答に必須項目が含まれていません。");
            }

            // 戻り値
            var result = new PurchaseCommuterPassResult
            {
                CardList = new()
            };
            foreach (var checkSssResultCard in checkSssResultCardList)
            {
                var mitCardIdentifier = GetMitCardIdentifier(checkSssResultCard.IDm, checkSssResultCard.Cid);
                if (mitCardIdentifier is null)
                {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException(
                        "サーバの応答に必須項目が含まれていません。");
                }

                result.CardList.Add(new()
                {
                    MitCardIdentifier = mitCardIdentifier
                });
            }

            return result;
        }

#if ANDROID_ORIGINAL
        async Task<ReceivePocketValueResult> IAndroidSdkApiClient.ReceivePocketValueAsync(ReceivePocketValueParameters parameters)
        {
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);

            var receiveSuicaPocketRequest = new RequestSuicaPocketReceiveRequest();
            receiveSuicaPocketRequest.Header.BusinessType = parameters?.BusinessType;
            var sourceCardList = parameters?.CardList?.Source?.CardList;
            foreach (var sourceCard in sourceCardList)
            {
                if (sourceCard?.Pocket?.ReceiveAmount is not { } receiveAmount)
                {
                    continue;
                }
                else
                {
                    receiveSuicaPocketRequest.AddCard(idm, cid, receiveAmount);
                }
            }
            _mitSdkLogger.TraceBeginWebApi();
            var receiveSuicaPocketResponse = await _webApi.RequestSuicaPocketReceiveAsync(receiveSuicaPocketRequest);
            _mitSdkLogger.TraceEndWebApi();
            if (receiveSuicaPocketResponse?.CardList is not { } receiveSuicaPocketResponseCardList)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException(
                    "サーバの応答に必須項目が含まれていません。");
            }

            StartAccessingToCard();

            _mitSdkLogger.TraceBeginFelicaApi();
            await DoReceivePocketValueFelicaApi(receiveSuicaPocketResponseCardList);
            _mitSdkLogger.TraceEndFelicaApi();

            // クレジット支払い済みチェック
            var remainingPocketTotalAmount = receiveSuicaPocketResponseCardList.FirstOrDefault()?.RemainingPocketTotalAmount;
            var checkSssResultProcessRequest = new CheckSSSResultProcessRequest();
            checkSssResultProcessRequest.Header.BusinessType = "00";
            checkSssResultProcessRequest.AddCard(idm, cid);
            _mitSdkLogger.TraceBeginWebApi();
            var checkSssResultProcessResponse = await CallCheckSSSWithDefaultRetryAsync(checkSssResultProcessRequest);
            _mitSdkLogger.TraceEndWebApi();
            if (checkSssResultProcessResponse?.CardList is not { } checkSssResultCardList)
            {
                _mitSdkLogger.TraceBeginWebApi();
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException(
                    "サーバの応答に必須項目が含まれていません。");
            }

            var _returnVal = new ReceivePocketValueResult { CardList = new() };
            if (checkSssResultCardList.FirstOrDefault() is not { } checkSssResultCard)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            if (GetMitCardIdentifier(checkSssResultCard.IDm, checkSssResultCard.Cid) is not { } mitCardIdentifier)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            _returnVal.CardList.Add(new()
            {
                MitCardIdentifier = mitCardIdentifier,
                Target = new()
                {
                    Pocket = new()
                    {
                        Value = remainingPocketTotalAmount
                    }
                }
            });

            return _returnVal;
        }
#endif
        #endregion
    }
}
