/*
 * Declares the SDK's public client surface: device and IC card queries, sign-up, login and token
 * refresh, credit cards, refunds, stored fare, commuter passes, points and pockets. Nearly every
 * operation is asynchronous and takes a matching Parameters type, returning either a matching
 * Result type or a bare Task. The interface also exposes a refresh token with a change event and
 * must be disposed.
 */
using System;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// Because it extends IDisposable, implementations are expected to be disposed when the caller
    /// is done, for example through a using block.
    /// </summary>
    public interface IMitSdkApiClient : IDisposable
    {
        /// <summary>
        /// This is one of the few synchronous members, so it returns its result directly without
        /// awaiting.
        /// </summary>
        GetPublicNotificationUrlResult GetPublicNotificationUrl();

        /// <summary>
        /// The parameter type here is the one SKCMCA01Util.ValidateParameters checks. It needs a
        /// non-empty CardList in which every MitCardIdentifier is non-empty and of the expected
        /// length.
        /// </summary>
        Task<ReadDeviceLocalICCardInfoResult> ReadDeviceLocalICCardInfoAsync(ReadDeviceLocalICCardInfoParameters parameters);

        /// <summary>
        /// These two device checks return a nullable bool, so callers must handle null as well as
        /// true and false. Despite having no Async suffix, both still return tasks that must be
        /// awaited.
        /// </summary>
        Task<bool?> IsGPSupportedDevice();

        Task<bool?> HasEmptyICCardSlot();

        Task<InitializeResult> InitializeAsync();

        Task<ReadDeviceICCardIdentifiersResult> ReadDeviceICCardIdentifiersAsync();

        Task UpdatePnsIdAsync(UpdatePnsIdParameters parameters);

        Task<RecoverICCardResult> RecoverICCardAsync(RecoverICCardParameters parameters);

        Task<Get3DSecureAuthenticationInfoResult> Get3DSecureAuthenticationInfoAsync(Get3DSecureAuthenticationInfoParameters parameters);

        /// <summary>
        /// This returns void synchronously, so it offers no task to await and no result to inspect.
        /// </summary>
        void EndOfBusinessProcess();

        Task<CheckCreditCardInfoResult> CheckCreditCardInfoAsync(CheckCreditCardInfoParameters parameters);

        /// <summary>
        /// CardListResult holds CardListItem entries of the kind SKIQCI01Util.ConvertCard builds
        /// from the Suica card-info response.
        /// </summary>
        Task<CardListResult> GetCardListAsync(CardListRequestParameters parameters);

        Task<SignUpAndIssueICCardResult> SignUpAndIssueICCardAsync(SignUpAndIssueICCardParameters parameters);

        Task<IssueAnonymousICCardResult> IssueAnonymousICCardAsync(IssueAnonymousICCardParameters parameters);

        Task<IssueMemberICCardResult> IssueMemberICCardAsync(IssueMemberICCardParameters parameters);

        Task<RegisterTemporaryUserInfoResult> RegisterTemporaryUserInfoAsync(RegisterTemporaryUserInfoParameters parameters);

        Task<RegisterTemporaryUserInfoAsLinkedUserResult> RegisterTemporaryUserInfoAsLinkedUserAsync(RegisterTemporaryUserInfoAsLinkedUserParameters parameters);

        /// <summary>
        /// Linked-user variants pair with Login, RegisterTemporaryUserInfo, RefreshAccessToken and
        /// UpgradeUser. Their return shapes can differ: UpgradeUserAsync returns a bare Task, while
        /// UpgradeUserAsLinkedUserAsync returns a result.
        /// </summary>
        Task<LoginResult> LoginAsync(LoginParameters parameters);

        Task<LoginAsLinkedUserResult> LoginAsLinkedUserAsync(LoginAsLinkedUserParameters parameters);

        /// <summary>
        /// Both refresh calls return a bare Task with no token in a result. The interface exposes a
        /// refresh token through the RefreshToken property and the RefreshTokenUpdated event.
        /// </summary>
        Task RefreshAccessTokenAsync(RefreshAccessTokenParameters parameters);

        Task RefreshAccessTokenAsLinkedUserAsync(RefreshAccessTokenAsLinkedUserParameters parameters);

        Task<SendConfirmationCodeResult> SendConfirmationCodeAsync(SendConfirmationCodeParameters parameters);

        Task<ConfirmUserSigningUpCodeResult> ConfirmUserSigningUpCodeAsync(ConfirmUserSigningUpCodeParameters parameters);

        /// <summary>
        /// Of the confirm-code calls, only the email-address change returns a bare Task. The others
        /// return their own Result types.
        /// </summary>
        Task ConfirmEmailAddressChangingCodeAsync(ConfirmEmailAddressChangingCodeParameters parameters);

        Task<ConfirmPasswordResettingCodeResult> ConfirmPasswordResettingCodeAsync(ConfirmPasswordResettingCodeParameters parameters);

        Task<ConfirmPasswordResettingCodeForModelChangeResult> ConfirmPasswordResettingCodeForModelChangeAsync(ConfirmPasswordResettingCodeForModelChangeParameters parameters);

        Task<ConfirmUserUpgradingCodeResult> ConfirmUserUpgradingCodeAsync(ConfirmUserUpgradingCodeParameters parameters);

        Task<GetRegisteredCreditCardInfoResult> GetRegisteredCreditCardInfoAsync(GetRegisteredCreditCardInfoParameters parameters);

        Task<RegisterCreditCardInfoResult> RegisterCreditCardInfoAsync(RegisterCreditCardInfoParameters parameters);

        Task UpdateUserInfoAsync(UpdateUserInfoParameters parameters);

        Task UpgradeUserAsync(UpgradeUserParameters parameters);

        Task<UpgradeUserAsLinkedUserResult> UpgradeUserAsLinkedUserAsync(UpgradeUserAsLinkedUserParameters parameters);

        Task<CheckRefundStatusResult> CheckRefundStatusAsync(CheckRefundStatusParameters parameters);

        Task<GetRefundInfoResult> GetRefundInfoAsync(GetRefundInfoParameters parameters);

        Task<RefundDeviceICCardResult> RefundDeviceICCardAsync(RefundDeviceICCardParameters parameters);

        Task<GetBankListResult> GetBankListAsync(GetBankListParameters parameters);

        Task<GetBankBranchListResult> GetBankBranchListAsync(GetBankBranchListParameters parameters);

        Task<CheckDestinationBankAccountResult> CheckDestinationBankAccountAsync(CheckDestinationBankAccountParameters parameters);

        Task<GetRefundInfoOfUploadedICCardResult> GetRefundInfoOfUploadedICCardAsync(GetRefundInfoOfUploadedICCardParameters parameters);

        Task RefundUploadedICCardAsync(RefundUploadedICCardParameters parameters);

        Task<UpdateICCardServiceInfoResult> UpdateICCardServiceInfoAsync(UpdateICCardServiceInfoParameters parameters);

        Task<RechargeStoredFareResult> RechargeStoredFareAsync(RechargeStoredFareParameters parameters);

        Task<GetStoredFareHistoryResult> GetStoredFareHistoryAsync(GetStoredFareHistoryParameters parameters);

        Task<GetCommuterPassMenuResult> GetCommuterPassMenuAsync(GetCommuterPassMenuParameters parameters);

        Task<GetCommuterPassInfoOfKnownRouteResult> GetCommuterPassInfoOfKnownRouteAsync(GetCommuterPassInfoOfKnownRouteParameters parameters);

        Task<PurchaseCommuterPassResult> PurchaseCommuterPassAsync(PurchaseCommuterPassParameters parameters);

        Task<GetCommuterPassFareResult> GetCommuterPassFareAsync(GetCommuterPassFareParameters parameters);

        Task<RefundCommuterPassFareResult> RefundCommuterPassFareAsync(RefundCommuterPassFareParameters parameters);

        Task DeleteCommuterPassReservationAsync(DeleteCommuterPassReservationParameters parameters);

        Task<GenerateCommuterPassTokenResult> GenerateCommuterPassTokenAsync(GenerateCommuterPassTokenParameters parameters);

        Task<GetCommuterPassInfoOfNewRouteResult> GetCommuterPassInfoOfNewRouteAsync(GetCommuterPassInfoOfNewRouteParameters parameters);

        Task ReserveStudentCommuterPassAsync(ReserveStudentCommuterPassParameters parameters);

        Task<GetPointInfoResult> GetPointInfoAsync(GetPointInfoParameters parameters);

        Task<ReceivePointValueResult> ReceivePointValueAsync(ReceivePointValueParameters parameters);

        Task<GetPocketInfoResult> GetPocketInfoAsync(GetPocketInfoParameters parameters);

        Task<ReceivePocketValueResult> ReceivePocketValueAsync(ReceivePocketValueParameters parameters);

        Task<GetUploadedICCardInfoListResult> GetUploadedICCardInfoListAsync(GetUploadedICCardInfoListParameters parameters);

        Task ReissueUploadedICCardAsync(ReissueUploadedICCardParameters parameters);

        Task<ApplyNextDayRechargingResult> ApplyNextDayRechargingAsync(ApplyNextDayRechargingParameters parameters);

        /// <summary>
        /// This method departs from the naming pattern: it is called GetStartupInfoAsync but uses
        /// StartupParameters and StartupResult.
        /// </summary>
        Task<StartupResult> GetStartupInfoAsync(StartupParameters parameters);

        Task<RenewDateOfUsageResult> RenewDateOfUsageAsync(RenewDateOfUsageParameters parameters);

        /// <summary>
        /// Handlers receive RefreshTokenUpdatedEventArgs. The current value can also be read at any
        /// time through RefreshToken, which is get-only.
        /// </summary>
        event EventHandler<RefreshTokenUpdatedEventArgs> RefreshTokenUpdated;

        string RefreshToken { get; }
    }
}
