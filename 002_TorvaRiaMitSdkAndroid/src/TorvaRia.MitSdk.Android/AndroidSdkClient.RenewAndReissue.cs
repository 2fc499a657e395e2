using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAMC;
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;
using TorvaRia.MitSdk.MpfWebApi.API.NAVAUR;
using TorvaRia.MitSdk.MpfWebApi.API.NAKALG;
using TorvaRia.MitSdk.MpfWebApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using TorvaRia.MitSdk.Android.MfcCommon.Models;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.Android.Logging;
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using static TorvaRia.MitSdk.Android.Clients.MFIDelegate;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;

namespace TorvaRia.MitSdk.Android
{
    /// <summary>
    /// AndroidSDKの呼び出しクラス
    /// </summary>
    internal sealed partial class AndroidSdkClient : MitSdkApiClientBase, IAndroidSdkApiClient, IMFIDelegateHandler
    {
        #region IAndroidSdkApiClientメンバー

        /// <summary>FeliCa利用権状態更新(BS対応版) 非同期を実行します。</summary>
        private async Task<RenewDateOfUsageResult> RenewDateOfUsageAsync_Inner(RenewDateOfUsageParameters parameters)
        {
            string idm;
            string cid;
            var mitCardId = parameters?.CardList?.MitCardIdentifier;

            GetIdmCid(mitCardId, out idm, out cid);

            List<CardProperty> cardPropertyList;

            // 指定IDMのカード属性取得
            _mitSdkLogger.TraceBeginFelicaApi();
            cardPropertyList = await _walletClient.GetCardProperties(new List<string> { cid }, false).ConfigureAwait(false);
            _mitSdkLogger.TraceEndFelicaApi();


            var cardProperty = cardPropertyList.FirstOrDefault();
            if (cardProperty == null)
            {
                throw new ArgumentException("MitCardIdentifier");
            }

            // WebAPI パラメータ作成
            var request = new RequestUseDateRenewRequest();
            request.Header.BusinessType = "00";
            request.AddCard(idm, cid, cardProperty.IsInStation, cardProperty.IsInBulletTrainStation);

            // WebAPI 通信
            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.RequestUseDateRenewAsync(request).ConfigureAwait(false);
            _mitSdkLogger.TraceEndWebApi();

            int? businessId = response?.CardList?.FirstOrDefault()?.BusinessID;
            if (businessId == null) {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            string linkageData = response?.CardList?.FirstOrDefault()?.LinkageData;
            if (linkageData == null) {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            string idmOfCardInResult = response?.CardList?.FirstOrDefault()?.IDm;
            if (idmOfCardInResult == null) {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            string cidOfCardInResult = response?.CardList?.FirstOrDefault()?.Cid;
            if (cidOfCardInResult == null) {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            StartAccessingToCard();
            // FeliCaウォレットから利用権状態更新の呼び出し
            _mitSdkLogger.TraceBeginFelicaApi();
            await _walletClient.CardAccess(cid, linkageData).ConfigureAwait(false);
            _mitSdkLogger.TraceEndFelicaApi();

            // WebApi 連続利用情報登録リクエスト生成
            var infoRequest = new CheckSSSResultProcessRequest();
            infoRequest.Header.BusinessType = "00";
            infoRequest.AddCard(idmOfCardInResult, cidOfCardInResult, businessId);

            // WebAPI 通信
            _mitSdkLogger.TraceBeginWebApi();
            var infoResponse = await CallCheckSSSWithDefaultRetryAsync(infoRequest).ConfigureAwait(false);
            _mitSdkLogger.TraceEndWebApi();

            if (infoResponse?.CardList == null) {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            List<RenewDateOfUsageResult.CardListItem> cardList = infoResponse?.CardList?.Select(card => {
                var mitCardIdentifier = GetMitCardIdentifier(card?.IDm, card?.Cid);
                if (mitCardIdentifier == null) {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }
                return new RenewDateOfUsageResult.CardListItem {
                    MitCardIdentifier = mitCardIdentifier
                };
            })?.ToList();

            return new RenewDateOfUsageResult() {
                CardList = cardList
            };
        }

#if ANDROID_ORIGINAL
        /// <summary>SignUpAndIssueICCard 非同期を実行します。</summary>
        async Task<SignUpAndIssueICCardResult> IAndroidSdkApiClient.SignUpAndIssueICCardAsync(SignUpAndIssueICCardParameters parameters)
        {

            StartAccessingToCard();

            _mitSdkLogger.TraceBeginFelicaApi();
            ICard card = await _walletClient.IssueNewICCard().ConfigureAwait(false);
            _mitSdkLogger.TraceEndFelicaApi();

            // WebAPI パラメータ生成

            var loginRequest = new LoginRequest
            {
                IsRunningForMitSDK = true,
                SpecialUserNumberCode = 2
            };

            loginRequest.Header.BusinessType = "00";
            var loginResponse = await _webApi.PostAsync<LoginResponse>(WebApiUrl.NAKALG, loginRequest).ConfigureAwait(false);

            if (loginResponse?.UserInfo?.UserNumber == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            var userNumber = loginResponse.UserInfo.UserNumber;

            var request = new RequestIssueUpdateRequest
            {
                IsCampaignHolder = false
            };

            request.Header.BusinessType = "00";
            request.SetIssueDataAndroid(card.SeId, card.SepId, card.SeType, userNumber, string.Empty);

            var response = await _webApi.PostAsync<RequestIssueUpdateResponse>(WebApiUrl.NAKAEN, request).ConfigureAwait(false);

            if (response?.IssueData?.LinkageData == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            _mitSdkLogger.TraceBeginFelicaApi();
            // FeliCaウォレットによるカード登録
            await _walletClient.CardAccess(card.CardId, response.IssueData.LinkageData).ConfigureAwait(false);
            _mitSdkLogger.TraceEndFelicaApi();

            _mitSdkLogger.TraceBeginFelicaApi();
            await _walletClient.IssueCardImage(card.CardId, response.IssueData.CtApplication).ConfigureAwait(false);
            _mitSdkLogger.TraceEndFelicaApi();

            //APIの再呼び出しを防ぐためBSコード以外のパラメータは受け取ったパラメータを使用
            var initCard = new CardInitializeResult();
            initCard.CardInformation.GroupCode = parameters.CardList.GroupCode.ToString();
            initCard.CardInformation.CardTypeCode = parameters.CardList.CardTypeCode;
            initCard.CardInformation.AllWalletServiceFlag = true;
            initCard.CardInformation.ServiceTypeCode = parameters.CardList.ServiceTypeCode;

            return initCard;

        }
#endif

        /// <summary>ReissueUploadedICCard 非同期を実行します。</summary>
        public async Task ReissueUploadedICCardAsync_Inner(ReissueUploadedICCardParameters parameters)
        {
            var userNumber = parameters?.CardList?.UserInfo?.Group?.GroupUserNumber;
            var mitCardId = parameters?.CardList?.MitCardIdentifier ?? throw new ArgumentNullException("MitCardIdentifier");

            // 再交付対象リストアップ
            var uploadCards = CachedUploadedCards;
            var request = new RequestSpModelChgRequest();
            request.Header.BusinessType = "00";
            GetUploadedIdmCid(mitCardId, out var idm, out var cid);

            foreach (var uploadCard in uploadCards) 
            {
                var isRemarksInputCard = uploadCard.IDm == idm && uploadCard.Cid == cid;
                request.AddCard(
                    uploadCard.IDm,
                    uploadCard.Cid,
                    uploadCard.UserInfo.UserNumber,
                    userNumber,
                    uploadCard.UserInfo.Group.Optimist,
                    uploadCard.ModelChangeInfo.FirstTimeFlg,
                    uploadCard.ModelChangeInfo.CardStatusCode,
                    isRemarksInputCard);
            }

            // 機種変更依頼API実施
            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.RequestSpModelChgAsync(request).ConfigureAwait(false);
            _mitSdkLogger.TraceEndWebApi();

            if (response?.UserNumberTemp == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // カード情報取得
            _mitSdkLogger.TraceBeginFelicaApi();
            var seInfo = await _walletClient.GetSeInfo().ConfigureAwait(false);
            _mitSdkLogger.TraceEndFelicaApi();

            var getCardRequest = new GetCardRequest();
            getCardRequest.Header.BusinessType = "00";
            getCardRequest.SetIssueDataAndroid(seInfo.SeId, seInfo.SepId, seInfo.SeType, response.UserNumberTemp.Value, null);
            _mitSdkLogger.TraceBeginWebApi();
            var getCardResponse = await _webApi.GetCardAsync(getCardRequest).ConfigureAwait(false);
            _mitSdkLogger.TraceEndWebApi();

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

            var linkageData = getCardResponse.IssueData.LinkageData;
            var otp = getCardResponse.IssueData.Otp;

            // カード発行
            StartAccessingToCard();
            _mitSdkLogger.TraceBeginFelicaApi();
            await _walletClient.IssueNewCard(linkageData, otp).ConfigureAwait(false);
            _mitSdkLogger.TraceEndFelicaApi();
        }
        #endregion
    }
}
