/*
 * Implements the Android side of the SDK client: startup info, reading the device's IC card list,
 * initialization checks, forwarding of the shared web API operations, and conversion of server
 * card records into result items. The public wrappers all follow one pattern. They log the call,
 * run the inner method through the exclusive executor (which throws when another call is already
 * in progress), log the result, and on failure log argument errors before rethrowing through
 * WrapException. The inner methods read the wallet card list, take the wallet client's cached
 * account hash, build the result and report the card Cids to the web API client.
 * InitializeAsync_Inner is the only method here that sets HasInitializeCompleted, and the other
 * wrappers call ThrowIfNotInitialized first.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using TorvaRia.MitSdk.Android.Wallet;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAVASP;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using MitSdkApiClient = TorvaRia.MitSdk.Clients.MitSdkApiClient;

namespace TorvaRia.MitSdk.Android
{
    internal sealed partial class AndroidSdkClient
    {
        /// <summary>
        /// Builds the startup result from two sources: the wallet card list, fetched uncached with
        /// provision server operation enabled, and the server's startup decision. This inner method
        /// has no wrapper in this file, so the caller supplies the logging, the initialization
        /// check and exclusivity. Exceptions from the wallet call or the web request are not caught
        /// here; only the result-building step below maps failures.
        /// </summary>
        public async Task<StartupResult> GetStartupInfoAsync_Inner(StartupParameters parameters)
        {
            // SKVASP01
            this._mitSdkLogger.TraceBeginFelicaApi();
            var cardList = await this._walletClient.GetCardList(useCache: false, withProvisionServerOperation: true);
            this._mitSdkLogger.TraceEndFelicaApi();

            // The account hash is read from the wallet client's cache immediately after
            // GetCardList returns. It is then passed through unchanged as CurrentAccountHash.
            var currentAccountHash = this._walletClient.CachedCurrentAccountHash;

            var request = new GetAppStartUpInfoRequest();
            // Every startup request gets this fixed header value before any optional startup
            // parameters are copied in.
            request.Header.BusinessType = "00";
            // A null parameters object or a null StartupInfo is allowed: the request is then sent
            // with only the header and the card entries.
            if (parameters?.StartupInfo != null)
            {
                MitSdkApiClient.ApiUtil.SKVASP01Util.SetStartupParams(request, parameters.StartupInfo);
            }

            // Each wallet card contributes one idm/cid pair, produced by GetIdmCid from the card's
            // Cid. With an empty card list the request carries no cards and the result's CardList
            // is empty.
            foreach (var card in cardList)
            {
                this.GetIdmCid(card.CardInfo.Cid, out var idm, out var cid);
                request.AddCard(idm, cid);
            }

            this._mitSdkLogger.TraceBeginWebApi();
            // The response is not checked for null here. The property reads below use
            // null-conditionals, so a missing response or Result yields null screen fields rather
            // than an exception.
            var response = await this._webApi.GetAppStartUpInfoAsync(request);
            this._mitSdkLogger.TraceEndWebApi();
            // Only NullReferenceException and ServerSystemException are converted. For example, a
            // wallet card whose CardInfo is null fails inside the Select when ToList forces it,
            // and becomes the generic ServerSystemException. Any other exception type propagates
            // unchanged.
            try
            {
                // ScreenID and UpdateCheck are mutually exclusive. With DecisionCode VERSION_UP,
                // ScreenID is null and UpdateCheck is true. With any other code, ScreenID is
                // copied and UpdateCheck is false. If Result is null, the comparison null ==
                // VERSION_UP is false, so UpdateCheck is false and ScreenID is null. ScreenParam
                // is copied whatever the decision code.
                var result = new StartupResult
                {
                    CardList = cardList
                        .Select(c => new StartupResult.CardListItem
                        {
                            MitCardIdentifier = c.CardInfo.Cid,
                            CardStatusAndroid = c.CardInfo.CardStatus,
                            CardStatusIOS = null,
                            IsMainCard = WalletUtils.IsMainCard(c.CardInfo.CardPosition),
                            PassUrl = null,
                        })
                        .ToList(),
                    StartupInfo = new StartupResult.StartupInfoResponse
                    {
                        ScreenID = response?.Result?.DecisionCode == GetAppStartUpInfoResponse.DecisionCode.VERSION_UP ? null : response?.Result?.ScreenID,
                        ScreenParam = response?.Result?.ScreenParam,
                        UpdateCheck = response?.Result?.DecisionCode == GetAppStartUpInfoResponse.DecisionCode.VERSION_UP,
                    },
                    CurrentAccountHash = currentAccountHash,
                };

                // Reports the card Cids to the web API client only after the result has been built
                // without error. Because the call is inside the try, a NullReferenceException here
                // is mapped to ServerSystemException as well.
                this._webApi.UpdateIDmsByCids(cardList.Select(c => c.CardInfo.Cid));

                return result;
            }
            catch (Exception ex) when (ex is NullReferenceException or ServerSystemException)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// ThrowIfNotInitialized runs before the exclusive executor, so an uninitialized call fails
        /// before RenewDateOfUsageAsync_Inner is started. Every caught exception leaves through
        /// WrapException, including the ones that were only logged.
        /// </summary>
        public async Task<RenewDateOfUsageResult> RenewDateOfUsageAsync(RenewDateOfUsageParameters parameters)
        {
            try
            {
                this._mitSdkLogger.BeginSdkApi(parameters);
                this.ThrowIfNotInitialized();
                var result = await this._exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.RenewDateOfUsageAsync_Inner);
                this._mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                // ArgumentNullException has to be tested before ArgumentException because it
                // derives from it. In the reverse order, null arguments would be logged as
                // "Invalid Arguments." instead.
                if (ex is ArgumentNullException)
                {
                    this._mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    this._mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw this.WrapException(ex);
            }
        }

        /// <summary>
        /// Same guarded pattern as RenewDateOfUsageAsync, with no parameters to log. Argument
        /// exceptions can still come from the inner call or the executor and are classified the
        /// same way.
        /// </summary>
        public async Task<ReadDeviceICCardIdentifiersResult> ReadDeviceICCardIdentifiersAsync()
        {
            try
            {
                this._mitSdkLogger.BeginSdkApi();
                this.ThrowIfNotInitialized();
                var result = await this._exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(this.ReadDeviceICCardIdentifiersAsync_Inner);
                this._mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    this._mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    this._mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw this.WrapException(ex);
            }
        }

        /// <summary>
        /// Reads the wallet card list uncached but, unlike GetStartupInfoAsync_Inner, with
        /// provision server operation disabled, and makes no web request. Each card becomes an item
        /// built from its own Cid, status and position. The iOS-only fields stay null on Android.
        /// </summary>
        public async Task<ReadDeviceICCardIdentifiersResult> ReadDeviceICCardIdentifiersAsync_Inner()
        {
            this._mitSdkLogger.TraceBeginFelicaApi();
            var cardList = await this._walletClient.GetCardList(useCache: false, withProvisionServerOperation: false);
            this._mitSdkLogger.TraceEndFelicaApi();

            var currentAccountHash = this._walletClient.CachedCurrentAccountHash;

            var result = new ReadDeviceICCardIdentifiersResult
            {
                CardList = cardList
                   .Select(c => new ReadDeviceICCardIdentifiersResult.CardListItem
                   {
                       MitCardIdentifier = c.CardInfo.Cid,
                       CardStatusAndroid = c.CardInfo.CardStatus,
                       CardStatusIOS = null,
                       PassUrl = null,
                       IsMainCard = WalletUtils.IsMainCard(c.CardInfo.CardPosition),
                   })
                   .ToList(),
                CurrentAccountHash = currentAccountHash,
            };

            // As in the startup path, the Cids are pushed to the web API client after the result
            // is built. No catch surrounds this method, so a null CardInfo surfaces as a
            // NullReferenceException, which the public wrapper passes to WrapException.
            this._webApi.UpdateIDmsByCids(cardList.Select(c => c.CardInfo.Cid));

            return result;
        }

        /// <summary>
        /// Unlike the other wrappers, this does not call ThrowIfNotInitialized, since the inner
        /// method is what marks the client initialized. It still goes through the exclusive
        /// executor, so a concurrent call throws rather than running a second check.
        /// </summary>
        public async Task<InitializeResult> InitializeAsync()
        {
            try
            {
                this._mitSdkLogger.BeginSdkApi();
                var result = await this._exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(this.InitializeAsync_Inner);
                this._mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    this._mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    this._mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw this.WrapException(ex);
            }
        }

        /// <summary>
        /// Runs the device checks in order and stops at the first failure, reporting it in
        /// SdkCheckResult instead of throwing. The OS level is tested before any wallet call. For
        /// example, a device reporting level 25 against a minimum of 26 gets LOW_OS_VERSION without
        /// the FeliCa check or Disconnect ever running.
        /// </summary>
        private async Task<InitializeResult> InitializeAsync_Inner()
        {
            var result = new InitializeResult
            {
                SdkCheck = new InitializeResult.SdkCheckResponse(),
            };

            // The platform enum is cast to int so that it can be compared numerically with the
            // configured minimum.
            if ((int)global::Android.OS.Build.VERSION.SdkInt < AndroidConfigConstants.MinOsVersion.SdkInt)
            {
                result.SdkCheck.SdkCheckResult = InitializeResult.SdkCheckResponse.SdkCheckResults.LOW_OS_VERSION;
                return result;
            }

            this._mitSdkLogger.TraceBeginFelicaApi();
            var felicaVersionCheckResult = await this._walletClient.CheckFelicaVersion(AndroidConfigConstants.MinMfiVersion.VersionString);
            this._mitSdkLogger.TraceEndFelicaApi();

            // Each failing FeliCa outcome disconnects the wallet client before returning, and none
            // of them touches HasInitializeCompleted. MfcNotFound and OldMfc are both reported as
            // MFC_NOT_FOUND. Any value not listed, including the passing one, falls to default,
            // which reports OK and is the only branch that sets HasInitializeCompleted.
            switch (felicaVersionCheckResult.Result)
            {
                case MfcCommon.Models.eFelicaVersionCheckResult.FelicaNotSupported:
                    await this._walletClient.Disconnect();
                    result.SdkCheck.SdkCheckResult = InitializeResult.SdkCheckResponse.SdkCheckResults.FELICA_NOT_SUPPORTED;
                    return result;
                case MfcCommon.Models.eFelicaVersionCheckResult.MfcNotFound:
                case MfcCommon.Models.eFelicaVersionCheckResult.OldMfc:
                    await this._walletClient.Disconnect();
                    result.SdkCheck.SdkCheckResult = InitializeResult.SdkCheckResponse.SdkCheckResults.MFC_NOT_FOUND;
                    return result;
                case MfcCommon.Models.eFelicaVersionCheckResult.MfiClientNotFound:
                    await this._walletClient.Disconnect();
                    result.SdkCheck.SdkCheckResult = InitializeResult.SdkCheckResponse.SdkCheckResults.MFI_CLIENT_NOT_FOUND;
                    return result;
                case MfcCommon.Models.eFelicaVersionCheckResult.OldMfiClient:
                    await this._walletClient.Disconnect();
                    result.SdkCheck.SdkCheckResult = InitializeResult.SdkCheckResponse.SdkCheckResults.OLD_MFI_CLIENT;
                    return result;
                default:
                    result.SdkCheck.SdkCheckResult = InitializeResult.SdkCheckResponse.SdkCheckResults.OK;
                    this.HasInitializeCompleted = true;
                    return result;
            }
        }

        #region IMitSdkApiClient

        /// <summary>
        /// The members in this region implement IMitSdkApiClient explicitly by forwarding each call
        /// to the base class method of the same name, passing parameters and returned tasks through
        /// untouched. They add no logging, initialization check or exclusivity of their own.
        /// </summary>
        GetPublicNotificationUrlResult IMitSdkApiClient.GetPublicNotificationUrl()
        {
            return base.GetPublicNotificationUrl();
        }

        Task IMitSdkApiClient.UpdatePnsIdAsync(UpdatePnsIdParameters parameters)
        {
            return base.UpdatePnsIdAsync(parameters);
        }

        Task<Get3DSecureAuthenticationInfoResult> IMitSdkApiClient.Get3DSecureAuthenticationInfoAsync(Get3DSecureAuthenticationInfoParameters parameters)
        {
            return base.Get3DSecureAuthenticationInfoAsync(parameters);
        }

        void IMitSdkApiClient.EndOfBusinessProcess()
        {
            base.EndOfBusinessProcess();
        }

        Task<CheckCreditCardInfoResult> IMitSdkApiClient.CheckCreditCardInfoAsync(CheckCreditCardInfoParameters parameters)
        {
            return base.CheckCreditCardInfoAsync(parameters);
        }

        Task<RegisterTemporaryUserInfoResult> IMitSdkApiClient.RegisterTemporaryUserInfoAsync(RegisterTemporaryUserInfoParameters parameters)
        {
            return base.RegisterTemporaryUserInfoAsync(parameters);
        }

        Task<RegisterTemporaryUserInfoAsLinkedUserResult> IMitSdkApiClient.RegisterTemporaryUserInfoAsLinkedUserAsync(RegisterTemporaryUserInfoAsLinkedUserParameters parameters)
        {
            return base.RegisterTemporaryUserInfoAsLinkedUserAsync(parameters);
        }

        Task<LoginResult> IMitSdkApiClient.LoginAsync(LoginParameters parameters)
        {
            return base.LoginAsync(parameters);
        }

        Task<LoginAsLinkedUserResult> IMitSdkApiClient.LoginAsLinkedUserAsync(LoginAsLinkedUserParameters parameters)
        {
            return base.LoginAsLinkedUserAsync(parameters);
        }

        Task IMitSdkApiClient.RefreshAccessTokenAsync(RefreshAccessTokenParameters parameters)
        {
            return base.RefreshAccessTokenAsync(parameters);
        }

        Task IMitSdkApiClient.RefreshAccessTokenAsLinkedUserAsync(RefreshAccessTokenAsLinkedUserParameters parameters)
        {
            return base.RefreshAccessTokenAsLinkedUserAsync(parameters);
        }

        Task<SendConfirmationCodeResult> IMitSdkApiClient.SendConfirmationCodeAsync(SendConfirmationCodeParameters parameters)
        {
            return base.SendConfirmationCodeAsync(parameters);
        }

        Task<ConfirmUserSigningUpCodeResult> IMitSdkApiClient.ConfirmUserSigningUpCodeAsync(ConfirmUserSigningUpCodeParameters parameters)
        {
            return base.ConfirmUserSigningUpCodeAsync(parameters);
        }

        Task IMitSdkApiClient.ConfirmEmailAddressChangingCodeAsync(ConfirmEmailAddressChangingCodeParameters parameters)
        {
            return base.ConfirmEmailAddressChangingCodeAsync(parameters);
        }

        Task<ConfirmPasswordResettingCodeResult> IMitSdkApiClient.ConfirmPasswordResettingCodeAsync(ConfirmPasswordResettingCodeParameters parameters)
        {
            return base.ConfirmPasswordResettingCodeAsync(parameters);
        }

        Task<ConfirmPasswordResettingCodeForModelChangeResult> IMitSdkApiClient.ConfirmPasswordResettingCodeForModelChangeAsync(ConfirmPasswordResettingCodeForModelChangeParameters parameters)
        {
            return base.ConfirmPasswordResettingCodeForModelChangeAsync(parameters);
        }

        Task<ConfirmUserUpgradingCodeResult> IMitSdkApiClient.ConfirmUserUpgradingCodeAsync(ConfirmUserUpgradingCodeParameters parameters)
        {
            return base.ConfirmUserUpgradingCodeAsync(parameters);
        }

        Task<GetRegisteredCreditCardInfoResult> IMitSdkApiClient.GetRegisteredCreditCardInfoAsync(GetRegisteredCreditCardInfoParameters parameters)
        {
            return base.GetRegisteredCreditCardInfoAsync(parameters);
        }

        Task<RegisterCreditCardInfoResult> IMitSdkApiClient.RegisterCreditCardInfoAsync(RegisterCreditCardInfoParameters parameters)
        {
            return base.RegisterCreditCardInfoAsync(parameters);
        }

        Task IMitSdkApiClient.UpdateUserInfoAsync(UpdateUserInfoParameters parameters)
        {
            return base.UpdateUserInfoAsync(parameters);
        }

        Task IMitSdkApiClient.UpgradeUserAsync(UpgradeUserParameters parameters)
        {
            return base.UpgradeUserAsync(parameters);
        }

        Task<UpgradeUserAsLinkedUserResult> IMitSdkApiClient.UpgradeUserAsLinkedUserAsync(UpgradeUserAsLinkedUserParameters parameters)
        {
            return base.UpgradeUserAsLinkedUserAsync(parameters);
        }

        Task<CheckRefundStatusResult> IMitSdkApiClient.CheckRefundStatusAsync(CheckRefundStatusParameters parameters)
        {
            return base.CheckRefundStatusAsync(parameters);
        }

        Task<GetRefundInfoResult> IMitSdkApiClient.GetRefundInfoAsync(GetRefundInfoParameters parameters)
        {
            return base.GetRefundInfoAsync(parameters);
        }

        Task<GetBankListResult> IMitSdkApiClient.GetBankListAsync(GetBankListParameters parameters)
        {
            return base.GetBankListAsync(parameters);
        }

        Task<GetBankBranchListResult> IMitSdkApiClient.GetBankBranchListAsync(GetBankBranchListParameters parameters)
        {
            return base.GetBankBranchListAsync(parameters);
        }

        Task<CheckDestinationBankAccountResult> IMitSdkApiClient.CheckDestinationBankAccountAsync(CheckDestinationBankAccountParameters parameters)
        {
            return base.CheckDestinationBankAccountAsync(parameters);
        }

        Task<GetRefundInfoOfUploadedICCardResult> IMitSdkApiClient.GetRefundInfoOfUploadedICCardAsync(GetRefundInfoOfUploadedICCardParameters parameters)
        {
            return base.GetRefundInfoOfUploadedICCardAsync(parameters);
        }

        Task IMitSdkApiClient.RefundUploadedICCardAsync(RefundUploadedICCardParameters parameters)
        {
            return base.RefundUploadedICCardAsync(parameters);
        }

        Task<GetCommuterPassMenuResult> IMitSdkApiClient.GetCommuterPassMenuAsync(GetCommuterPassMenuParameters parameters)
        {
            return base.GetCommuterPassMenuAsync(parameters);
        }

        Task<GetCommuterPassInfoOfKnownRouteResult> IMitSdkApiClient.GetCommuterPassInfoOfKnownRouteAsync(GetCommuterPassInfoOfKnownRouteParameters parameters)
        {
            return base.GetCommuterPassInfoOfKnownRouteAsync(parameters);
        }

        Task<GetCommuterPassFareResult> IMitSdkApiClient.GetCommuterPassFareAsync(GetCommuterPassFareParameters parameters)
        {
            return base.GetCommuterPassFareAsync(parameters);
        }

        Task IMitSdkApiClient.DeleteCommuterPassReservationAsync(DeleteCommuterPassReservationParameters parameters)
        {
            return base.DeleteCommuterPassReservationAsync(parameters);
        }

        Task<GenerateCommuterPassTokenResult> IMitSdkApiClient.GenerateCommuterPassTokenAsync(GenerateCommuterPassTokenParameters parameters)
        {
            return base.GenerateCommuterPassTokenAsync(parameters);
        }

        Task<GetCommuterPassInfoOfNewRouteResult> IMitSdkApiClient.GetCommuterPassInfoOfNewRouteAsync(GetCommuterPassInfoOfNewRouteParameters parameters)
        {
            return base.GetCommuterPassInfoOfNewRouteAsync(parameters);
        }

        Task IMitSdkApiClient.ReserveStudentCommuterPassAsync(ReserveStudentCommuterPassParameters parameters)
        {
            return base.ReserveStudentCommuterPassAsync(parameters);
        }

        Task<GetPointInfoResult> IMitSdkApiClient.GetPointInfoAsync(GetPointInfoParameters parameters)
        {
            return base.GetPointInfoAsync(parameters);
        }

        Task<GetPocketInfoResult> IMitSdkApiClient.GetPocketInfoAsync(GetPocketInfoParameters parameters)
        {
            return base.GetPocketInfoAsync(parameters);
        }

        Task<GetUploadedICCardInfoListResult> IMitSdkApiClient.GetUploadedICCardInfoListAsync(GetUploadedICCardInfoListParameters parameters)
        {
            return base.GetUploadedICCardInfoListAsync(parameters);
        }

        /// <summary>
        /// Subscriptions are attached directly to the base class event, so handlers added through
        /// the interface receive the base class's raisings and are removed from the same list.
        /// </summary>
        event EventHandler<RefreshTokenUpdatedEventArgs> IMitSdkApiClient.RefreshTokenUpdated
        {
            add
            {
                base.RefreshTokenUpdated += value;
            }

            remove
            {
                base.RefreshTokenUpdated -= value;
            }
        }

        /// <summary>
        /// Read-only on the interface; it returns the base class value each time it is read.
        /// </summary>
        string IMitSdkApiClient.RefreshToken
        {
            get { return base.RefreshToken; }
        }

        #endregion

        /// <summary>
        /// Converts one server card record into a recover result item. The identifier comes from
        /// GetMitCardIdentifier using the record's IDm and Cid. A null card passes two nulls, and a
        /// null identifier is treated as a malformed server response.
        /// </summary>
        private RecoverICCardResult.CardListItem ToRecoverICCardListItem(CheckSSSResultProcessResponse.Card card)
        {
            var cid = this.GetMitCardIdentifier(card?.IDm, card?.Cid);
            if (cid == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            RecoverICCardResult.CardListItem.PocketInfoResponse pocketInfo;
            // Pocket info is optional as a whole: when SuicaPocketCompleteInfo is absent the item
            // gets null. When it is present, PocketID, Amount and IsLinkButtonDisplay are
            // required, and a missing one throws NullReferenceException through the ?? expressions
            // so that it is caught below. All other fields may be null. A null card that gets this
            // far also raises NullReferenceException and is handled the same way.
            try
            {
                pocketInfo = card.SuicaPocketCompleteInfo == null ? null : new RecoverICCardResult.CardListItem.PocketInfoResponse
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
                        ReturnUrl = card.SuicaPocketCompleteInfo.ReturnUrl,
                    }
                };
            }
            catch (NullReferenceException)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            return new RecoverICCardResult.CardListItem
            {
                MitCardIdentifier = cid,
                PocketInfo = pocketInfo,
            };
        }

        /// <summary>
        /// Returns only the cid half of what GetIdmCid yields from the item's MitCardIdentifier and
        /// discards the idm. A null item passes null to GetIdmCid.
        /// </summary>
        private string GetCidFromCardListItem(CardListRequestParameters.CardListItem card)
        {
            this.GetIdmCid(card?.MitCardIdentifier, out var idm, out var cid);
            return cid;
        }

        /// <summary>
        /// Maps a wallet card property to chip info and returns null for a null input, so callers
        /// can pass an absent property straight through. Two fields are renamed on the way: the
        /// Touch de Go Shinkansen flag feeds IsShinkansenBySFEnabled, and the bullet-train station
        /// flag feeds IsInShinkansenStation. IsRemortPass is always null in this mapping. Being
        /// static, it needs no client instance.
        /// </summary>
        internal static CardListResult.CardListItem.ChipInfoResponse ToChipInfoResponse(MfcCommon.Models.CardProperty cardProperty)
        {
            if (cardProperty == null)
            {
                return null;
            }

            return new CardListResult.CardListItem.ChipInfoResponse
            {
                IsRemortPass = null,
                IsBalanceAllowedForCommute = cardProperty.IsBalanceAllowedForCommute,
                IsBlacklisted = cardProperty.IsBlacklisted,
                IsLowBalanceGateNotificationEnabled = cardProperty.IsLowBalanceGateNotificationEnabled,
                IsShinkansenBySFEnabled = cardProperty.IsTouchDeGoShinkansenEnabled,
                Balance = (int)cardProperty.Balance,
                IsInStation = cardProperty.IsInStation,
                IsInShinkansenStation = cardProperty.IsInBulletTrainStation,
            };
        }

        /// <summary>
        /// Same identifier check as ToRecoverICCardListItem, throwing ServerSystemException when no
        /// identifier can be derived. The resulting item carries only MitCardIdentifier.
        /// </summary>
        private UpdateICCardServiceInfoResult.CardListItem ToUpdateICCardServiceInfoListItem(CheckSSSResultProcessResponse.Card card)
        {
            var cid = this.GetMitCardIdentifier(card?.IDm, card?.Cid);
            if (cid == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            return new UpdateICCardServiceInfoResult.CardListItem
            {
                MitCardIdentifier = cid,
            };
        }

        /// <summary>
        /// Recharge items carry only the card identifier. A record from which GetMitCardIdentifier
        /// yields null is rejected as a response missing a required value.
        /// </summary>
        private RechargeStoredFareResult.CardListItem ToRechargeStoredFareListItem(CheckSSSResultProcessResponse.Card card)
        {
            var cid = this.GetMitCardIdentifier(card?.IDm, card?.Cid);
            if (cid == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            return new RechargeStoredFareResult.CardListItem
            {
                MitCardIdentifier = cid,
            };
        }

        /// <summary>
        /// Renew items are built the same way as the other identifier-only items: derive the
        /// identifier from IDm and Cid, and throw ServerSystemException when it comes back null.
        /// </summary>
        private RenewDateOfUsageResult.CardListItem ToRenewDateOfUsageListItem(CheckSSSResultProcessResponse.Card card)
        {
            var cid = this.GetMitCardIdentifier(card?.IDm, card?.Cid);
            if (cid == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            return new RenewDateOfUsageResult.CardListItem
            {
                MitCardIdentifier = cid,
            };
        }
    }
}
