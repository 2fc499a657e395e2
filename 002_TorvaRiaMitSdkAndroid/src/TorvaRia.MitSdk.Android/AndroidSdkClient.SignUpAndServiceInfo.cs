/*
 * Implements two card flows that alternate web API calls with wallet (FeliCa) calls. Sign-up first
 * sends a card initialization request to the server and reads secure element info from the wallet.
 * It then fetches issue data, issues a new card with the returned linkage data and one-time value,
 * logs in with that card and converts the login response into the result. The service info update
 * asks the server for a change, applies the returned linkage data to the card, then checks the
 * outcome with the server. Each external call is wrapped in begin/end trace logging, and a missing
 * required response value becomes a ServerSystemException.
 */
using static TorvaRia.MitSdk.Android.Clients.MFIDelegate;
using TorvaRia.MitSdk.Android.Logging;
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.API.NAKALG;
using TorvaRia.MitSdk.MpfWebApi.API.NAKASI;
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;
using TorvaRia.MitSdk.MpfWebApi.Util;
using System.Linq;

namespace TorvaRia.MitSdk.Android;

using System;
using System.Threading.Tasks;
internal sealed partial class AndroidSdkClient : MitSdkApiClientBase, IAndroidSdkApiClient, IMFIDelegateHandler
{
    /// <summary>
    /// Each step feeds the next: the initialization request runs before GetSeInfo, whose SeId,
    /// SepId and SeType go into the issue request, whose LinkageData and Otp go into IssueNewCard,
    /// whose Cid goes into the login. The same userNumberTemp and oneTimeCode are sent in both the
    /// initialization and the issue request.
    /// </summary>
    public async Task<SignUpAndIssueICCardResult> SignUpAndIssueICCardAsync_Inner(SignUpAndIssueICCardParameters parameters)
    {
        // Null-conditional reads let a null parameters object or a missing branch put null into
        // the request instead of throwing here.
        var mode = parameters?.CardList?.SettlementInfo?.Mode;
        var requRCI = new RequestCardInitializationRequest();
        requRCI.Header.BusinessType = "02";
        var userNumberTemp = parameters?.UserInfoTemp?.UserNumberTemp;
        var oneTimeCode = parameters?.Authentication?.ConfirmCode?.OneTimeCode;
        var preCCInfo = new RequestCardInitializationRequest.CreditCardRegisterInfo()
        {
            CreditCardRegisterSelect = parameters?.CreditCardRegisterInfo?.CreditCardRegisterSelect,
            CreditCardRegisterNumber = parameters?.CreditCardRegisterInfo?.CreditCardRegisterNumber
        };
        var chargedAmount = parameters?.CardList?.SfInfo?.ChargedAmount;
        // Settlement mode and charged amount are sent only when an amount is given; otherwise both
        // slots are null, so a set mode is dropped when there is no amount.
        if (chargedAmount != null)
        {
            requRCI.AddCard_02(new RequestCardInitializationRequest.SettlementInfo() { Mode = mode, Token = null }, chargedAmount, userNumberTemp, oneTimeCode, preCCInfo);
        }
        else
        {
            requRCI.AddCard_02(null, null, userNumberTemp, oneTimeCode, preCCInfo);
        }

        this._mitSdkLogger.TraceBeginWebApi();
        await this._webApi.RequestCardInitialization(requRCI);
        this._mitSdkLogger.TraceEndWebApi();
        this._mitSdkLogger.TraceBeginFelicaApi();
        var seinfo = await this._walletClient.GetSeInfo();
        this._mitSdkLogger.TraceEndFelicaApi();
        var request = new GetCardRequest();
        request.Header.BusinessType = "01";
        request.SetIssueDataAndroid(seinfo.SeId, seinfo.SepId, seinfo.SeType, userNumberTemp, oneTimeCode);
        this._mitSdkLogger.TraceBeginWebApi();
        var res = await this._webApi.GetCardAsync(request);
        this._mitSdkLogger.TraceEndWebApi();
        var linkageData = res?.IssueData?.LinkageData;
        // LinkageData and Otp are both checked before StartAccessingToCard, so the card is not
        // touched when the issue response is incomplete.
        if (linkageData == null)
        {
            this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
            throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
        }

        var otp = res?.IssueData?.Otp;
        if (otp == null)
        {
            this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
            throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
        }

        this.StartAccessingToCard();
        this._mitSdkLogger.TraceBeginFelicaApi();
        ICard card = await this._walletClient.IssueNewCard(linkageData, otp);
        this._mitSdkLogger.TraceEndFelicaApi();
        // Fixed 2.5 second pause between card issuance and the first login attempt.
        await Task.Delay(TimeSpan.FromSeconds(2.5));
        var requLGN = new LoginRequest();
        requLGN.Header.BusinessType = "50";
        // Only idmString goes into the login request; cidString is not used in this method.
        this.GetIdmCid(card.CardInfo.Cid, out var idmString, out var cidString);
        requLGN.AddCard(idmString);
        requLGN.SetOneTimeKey_50(parameters?.Authentication?.ConfirmCode?.OneTimeKey);
        var caller = nameof(this._webApi.LoginAsync);
        var maxRetryCount = 5;
        LoginResponse loginResponse = null;
        // Up to five attempts, with a 3 second wait before every attempt after the first, so at
        // most four waits (12 seconds) on top of the call times.
        for (var i = 0; i < maxRetryCount; i++)
        {
            try
            {
                if (i > 0)
                {
                    await Task.Delay(TimeSpan.FromSeconds(3));
                }

                this._mitSdkLogger?.TraceBeginWebApi();
                loginResponse = await this._webApi.LoginAsync(requLGN);
                this._mitSdkLogger?.TraceEndWebApi();
                break;
            }
            catch (ServerBusinessException ex)
            {
                // Only this result code and detail code pair is retried. When the fifth attempt (i
                // = 4) fails this way, it is replaced by a new ServerBusinessException with code
                // 3301. Any other business error is rethrown as is, and exceptions of other types
                // pass through the loop uncaught.
                if (ex.ResultCode == "2101" && ex.ResultDetailCode == "MNAKALGE00012")
                {
                    if (i < maxRetryCount - 1)
                    {
                        this._mitSdkLogger?.TraceEndWebApi();
                        this._mitSdkLogger?.Debug($"{caller} - Failed. (resultCode:{ex.ResultCode}, retry:{i + 1}, max:{maxRetryCount})");
                        continue;
                    }
                    else
                    {
                        this._mitSdkLogger?.Debug($"{caller} - Failed. (resultCode:3301)");
                        throw new ServerBusinessException("3301", "MSKCLLBE00002");
                    }
                }
                else
                {
                    this._mitSdkLogger?.TraceEndWebApi();
                    this._mitSdkLogger?.Debug($"{caller} - Failed. (resultCode:{ex.ResultCode})");
                    throw;
                }
            }
        }

        // The loop either breaks with a response or throws, so loginResponse has been assigned
        // here. A NullReferenceException raised while converting it is reported as a missing
        // required response field.
        SignUpAndIssueICCardResult result;
        try
        {
            result = SKKAEN01Util.ConvertResult(loginResponse, card.CardInfo.Cid);
        }
        catch (System.NullReferenceException)
        {
            this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
            throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
        }

        return result;
    }

    /// <summary>
    /// Requires parameters.CardList.MitCardIdentifier, otherwise ArgumentNullException; the three
    /// input flags may each be null and go into the request unchanged.
    /// </summary>
    public async Task<UpdateICCardServiceInfoResult> UpdateICCardServiceInfoAsync_Inner(UpdateICCardServiceInfoParameters parameters)
    {
        string mitCardIdentifier;
        mitCardIdentifier = parameters?.CardList?.MitCardIdentifier ?? throw new System.ArgumentNullException(nameof(parameters.CardList.MitCardIdentifier));
        var sfUsable = parameters?.CardList?.ServiceInfo?.InputInfo?.SfUsable;
        var voiceGuidance = parameters?.CardList?.ServiceInfo?.InputInfo?.VoiceGuidance;
        var shinkansenBySF = parameters?.CardList?.ServiceInfo?.InputInfo?.ShinkansenBySF;
        this.GetIdmCid(mitCardIdentifier, out var idmString, out var cidString);
        var requSSS = new RequestServInfoChgRequest();
        requSSS.Header.BusinessType = "00";
        requSSS.AddCard(idmString, cidString, sfUsable, voiceGuidance, shinkansenBySF);
        this._mitSdkLogger.TraceBeginWebApi();
        var resSSS = await this._webApi.RequestServInfoChgAsync(requSSS);
        this._mitSdkLogger.TraceEndWebApi();

        // Only the first card in the response supplies BusinessID and LinkageData; an empty or
        // null list gives null here and is reported as a missing value.
        if (resSSS?.CardList?.FirstOrDefault()?.BusinessID == null)
        {
            this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
            throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
        }
        var businessId = resSSS.CardList.FirstOrDefault().BusinessID.Value;
        var linkageData = resSSS?.CardList?.FirstOrDefault()?.LinkageData;
        if (linkageData == null)
        {
            this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
            throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
        }

        this.StartAccessingToCard();
        this._mitSdkLogger.TraceBeginFelicaApi();
        // Uses the cid derived from the caller's identifier, not one from the response, together
        // with the server's linkage data.
        await _walletClient.CardAccess(cidString, linkageData);
        this._mitSdkLogger.TraceEndFelicaApi();

        var requCMSB = new CheckSSSResultProcessRequest();
        requCMSB.Header.BusinessType = "00";
        // The BusinessID returned by the change request is passed back in this check request.
        requCMSB.AddCard(idmString, cidString, businessId);
        this._mitSdkLogger.TraceBeginWebApi();
        var resCMSB = await this.CallCheckSSSWithDefaultRetryAsync(requCMSB);
        this._mitSdkLogger.TraceEndWebApi();
        var cardList = resCMSB?.CardList;
        if (cardList == null)
        {
            this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
            throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
        }

        // Each returned card is mapped to an identifier built from its IDm and Cid. If any card
        // yields null, the whole call throws, and ToList runs the projection at once, so the throw
        // happens inside this method.
        return new UpdateICCardServiceInfoResult()
        {
            CardList = cardList.Select(card =>
            {
                var mitCardIdentifier = this.GetMitCardIdentifier(card?.IDm, card?.Cid);
                if (mitCardIdentifier == null)
                {
                    this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                    throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
                }
                return new UpdateICCardServiceInfoResult.CardListItem()
                {
                    MitCardIdentifier = mitCardIdentifier
                };
            }).ToList(),
        };
    }
}
