using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using static TorvaRia.MitSdk.Android.Clients.MFIDelegate;
using TorvaRia.MitSdk.Android.Logging;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAVARI;
using NAVARI = TorvaRia.MitSdk.MpfWebApi.API.NAVARI;
using NAIQCI = TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;
using NACMSB = TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;
using TorvaRia.MitSdk.MpfWebApi.API.NAPOCS;
using TorvaRia.MitSdk.Android.MfcCommon.Models;
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;

namespace TorvaRia.MitSdk.Android
{
    #region AndroidSdkClient

    /// <summary>
    /// MIT SDKクライアントクラスです。
    /// </summary>
    internal sealed partial class AndroidSdkClient : MitSdkApiClientBase, IAndroidSdkApiClient, IMFIDelegateHandler
    {
        #region ApplyNextDayRechargingAsyncメソッド

        public async Task<ApplyNextDayRechargingResult> ApplyNextDayRechargingAsync_Inner(ApplyNextDayRechargingParameters parameters)
        {
            string id = parameters?.CardList?.MitCardIdentifier;
            GetIdmCid(id, out string idm, out string cid);

            // サーバから翌日利用パッケージを購入します。
            NAVARI.RequestNextDaySFChargeRequest webApiRequest = new NAVARI.RequestNextDaySFChargeRequest();
            webApiRequest.Header.BusinessType = "01";
            webApiRequest.AddCard(idm, cid);

            _mitSdkLogger.TraceBeginWebApi();
            var webApiResponse = await _webApi.RequestNextDaySFChargeAsync(webApiRequest);
            _mitSdkLogger.TraceEndWebApi();

            int? businessId = webApiResponse?.CardList?.FirstOrDefault()?.BusinessID;
            if (businessId == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            businessId = webApiResponse.CardList.FirstOrDefault().BusinessID;

            string linkageData = webApiResponse?.CardList?.FirstOrDefault()?.LinkageData;
            if (linkageData == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            idm = webApiResponse?.CardList?.FirstOrDefault()?.IDm;
            if (idm == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            cid = webApiResponse?.CardList?.FirstOrDefault()?.Cid;
            if (cid == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // カードにアクセスして翌日利用パッケージを購入します。
            StartAccessingToCard();
            _mitSdkLogger.TraceBeginFelicaApi();
            await _walletClient.CardAccess(cid, linkageData);
            _mitSdkLogger.TraceEndFelicaApi();
            // サーバの翌日利用パッケージ結果を確定します。
            NACMSB.CheckSSSResultProcessRequest CheckSSSApiRequest = new NACMSB.CheckSSSResultProcessRequest();
            CheckSSSApiRequest.Header.BusinessType = "00";
            CheckSSSApiRequest.AddCard(idm, cid, businessId);

            _mitSdkLogger.TraceBeginWebApi();
            NACMSB.CheckSSSResultProcessResponse CheckSSSApiResponse = await CallCheckSSSWithDefaultRetryAsync(CheckSSSApiRequest);
            _mitSdkLogger.TraceEndWebApi();

            // 結果を返します。
            List<NACMSB.CheckSSSResultProcessResponse.Card> cardList = CheckSSSApiResponse?.CardList;
            if (cardList == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            string mitCardIdentifier = GetMitCardIdentifier(cardList.FirstOrDefault()?.IDm, cardList.FirstOrDefault()?.Cid);
            if (mitCardIdentifier == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            return new ApplyNextDayRechargingResult()
            {
                CardList = new ApplyNextDayRechargingResult.CardListItem()
                {
                    MitCardIdentifier = mitCardIdentifier
                }
            };
        }

        #endregion

        #region CardListAsyncメソッド

        /// <summary>
        /// Web版FeliCaポータルに会員登録されているICカード情報の取得を実行します。 
        /// </summary>
        /// <param name="parameters">カードリストを取得する対象とするデバイスに関するパラメータ</param>
        /// <returns>web版FeliCaポータルに会員登録されているICカード情報を返します。</returns>
        public async Task<CardListResult> CardListAsync(CardListRequestParameters parameters)
        {
            List<string> cidList;
            List<CardProperty> cardPropertyList;

            if ((parameters ?? throw new System.ArgumentNullException(nameof(parameters.IsChipInfoResponse))).IsChipInfoResponse)
            {
                cidList = parameters
                    ?.CardList
                    ?.Select(card =>
                    {
                        GetIdmCid(card?.MitCardIdentifier, out _, out string cid);
                        return cid;
                    })
                    ?.ToList();

                if (cidList == null)
                {
                    throw new System.ArgumentNullException(nameof(parameters.CardList));
                }

                _mitSdkLogger.TraceBeginFelicaApi();
                cardPropertyList = await _walletClient.GetCardProperties(cidList, false);
                _mitSdkLogger.TraceEndFelicaApi();
            }
            else
            {
                cardPropertyList = new List<CardProperty>();
            }
            NAIQCI.GetSuicaCardInfoRequest request = new NAIQCI.GetSuicaCardInfoRequest();
            request.Header.BusinessType = parameters?.BusinessType;

            var targets = parameters?.Target?.Select(x => (x == CardListRequestParameters.Targets.ALL) ? "*" : x);
            if (targets != null)
            {
                foreach (var target in targets)
                {
                    request.AddTarget(target);
                }
            }
            if (parameters?.CardList != null)
            {
                foreach (var card in parameters?.CardList)
                {
                    GetIdmCid(card?.MitCardIdentifier, out string idm, out string cid);
                    request.AddCard(idm, cid);
                }
            }

            _mitSdkLogger.TraceBeginWebApi();
            NAIQCI.GetSuicaCardInfoResponse response = await _webApi.GetSuicaCardInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            if (response.CardList == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // サーバから取得したカード情報と端末から取得したカードプロパティをCidで照合します
            var list = new List<CardListResult.CardListItem>();
            foreach (var card in response.CardList)
            {
                var property = cardPropertyList.FirstOrDefault(x => x.Cid == card.Cid);
                try
                {
                    var convertedCard = SKIQCI01Util.ConvertCard(card, GetMitCardIdentifier(card.IDm, card.Cid), property, ConvertChipInfoResponse);
                    list.Add(convertedCard);
                }
                catch (NullReferenceException)
                {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }
            }
            return new CardListResult()
            {
                CardList = list
            };
        }
        #endregion

#if ANDROID_ORIGINAL
        /// <summary>
        /// 匿名チャージカードの発行を実行します。  
        /// </summary>
        /// <returns>匿名チャージカードの発行の結果が返ります。</returns>
        public async Task<IssueAnonymousICCardResult> IssueAnonymousICCardAsync()
        {
            // カード初期化を行います
            ICard card = null;
            if (parameters != null)
            {
                // サーバから匿名チャージカードのカード初期化情報を取得します
                NAKAEN.RegistUserInfoTempProcessRequest webApiRequest = new NAKAEN.RegistUserInfoTempProcessRequest();
                webApiRequest.Header.BusinessType = "06";
                webApiRequest.Header.ServiceID = "F";
                webApiRequest.AddCard(MitGuid.ToBase64(parameters.ModelName), MitGuid.ToBase64(parameters.DeviceId));

                _mitSdkLogger.TraceBeginWebApi();
                NAKAEN.RegistUserInfoTempProcessResponse webApiresponse = await _webApi.RegistUserInfoTempProcessAsync(webApiRequest);
                _mitSdkLogger.TraceEndWebApi();

                if (webApiresponse == null || webApiresponse.CardList == null)
                {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }

                // カード初期化します
                StartAccessingToCard();
                NAKAEN.RequestCardInitializationRequest cardInitRequest = new NAKAEN.RequestCardInitializationRequest();
                cardInitRequest.AddCard(
                    parameters.IssuerCode,
                    parameters.SystemCode,
                    webApiresponse.CardList.FirstOrDefault().CardProductName,
                    webApiresponse.CardList.FirstOrDefault().CardExpirationDate.ToString("yyMMdd"),
                    webApiresponse.CardList.FirstOrDefault().CertificationPostalOffice
                    );

                // APIにてカード初期化を行います
                _mitSdkLogger.TraceBeginWebApi();
                var cardInitResponse = await _webApi.RequestCardInitializationAsync(cardInitRequest);
                _mitSdkLogger.TraceEndWebApi();

                if ((cardInitResponse?.CardList == null) || (cardInitResponse.CardList.Count == 0))
                {
                    _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }
                var cardInitResult = cardInitResponse.CardList.FirstOrDefault();

                //J-SDOに利用者情報を登録する
                _mitSdkLogger.TraceBeginFelicaApi();
                var seInfo = await _walletClient.GetSeInfo();
                _mitSdkLogger.TraceEndFelicaApi();

                var userInfoRegistRequest = new NAKAEN.UserInfoRegistRequest();
                userInfoRegistRequest.Header.BusinessType = "06";
                userInfoRegistRequest.AddCard(webApiresponse.CardList.FirstOrDefault().CardType, cardInitResult.Code, cardInitResult.UpdateKey, cardInitResult.LinkageData, cardInitResult.InitializationDate);
                userInfoRegistRequest.AddDevice(parameters.ModelName, parameters.DeviceId, seInfo.SeType, seInfo.SeModel, seInfo.FwVersion, seInfo.OSType, seInfo.OSVersion);

                _mitSdkLogger.TraceBeginWebApi();
                var userInfoRegistResponse = await _webApi.UserInfoRegistAsync(userInfoRegistRequest);
                _mitSdkLogger.TraceEndWebApi();

                // カード情報を取得します。
                _mitSdkLogger.TraceBeginFelicaApi();
                card = await _walletClient.CardAccess(cardInitResult.Cid, userInfoRegistResponse.LinkageData);
                _mitSdkLogger.TraceEndFelicaApi();
                
                if (card == null)
                {
                    _mitSdkLogger.WillThrowException("Create card instance failure.");
                    throw new ClientSystemException("カードインスタンスの作成に失敗しました。");
                }
                // 作成したカードのIDｍが初期化情報に含まれているか確認する
                if (card.Idm != cardInitResult.Idm)
                {
                    _mitSdkLogger.WillThrowException("IDm is invalid");
                    throw new ClientSystemException("IDｍが不正です");
                }
            }
            // カードを取得する
            NAVASP.GetCardRequest getCardRequest = new NAVASP.GetCardRequest();
            getCardRequest.Header.BusinessType = "03";
            getCardRequest.AddCard(card.Idm, card.Cid);

            // サーバ呼び出しします
            _mitSdkLogger.TraceBeginWebApi();
            NAVASP.GetCardResponse getCardResponse = await _webApi.GetCardAsync(getCardRequest);
            _mitSdkLogger.TraceEndWebApi();

            // モバイルFeliCa内の電子証明書を削除します
            _mitSdkLogger.TraceBeginFelicaApi();
            await _walletClient.DeleteElectronicCertificates();
            _mitSdkLogger.TraceEndFelicaApi();

            // 結果返却
            IssueAnonymousICCardResult results = new IssueAnonymousICCardResult()
            {
                CardList = SKVASPI01Util.ConvertCard(getCardResponse.CardList, card)
            };
            return results;
        }
#endif
    }

    #endregion
}
