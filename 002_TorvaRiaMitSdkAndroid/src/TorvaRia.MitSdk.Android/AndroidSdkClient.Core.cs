/*
 * Android implementation of the MIT SDK client. It adapts the shared base class to a wallet client
 * that identifies cards by member ID (cid) and bridges Activity launches requested by the MFI
 * layer to the host app. Every public API method goes through CallSdkApiAsync, which logs, checks
 * initialization, runs the inner function through the exclusive executor and wraps any exception.
 * Activity launches flow as StartActivity creating a pending task, the StartActivityRequested
 * event being raised on the captured main-thread context, and the app completing the task through
 * SetActivityResult. The synchronization context is captured when the object is constructed, so
 * construction on the UI thread determines where events are raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using TorvaRia.MitSdk.Android.Internals;
using TorvaRia.MitSdk.Android.MfcCommon.Models;
using TorvaRia.MitSdk.Clients;
using TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil;
using TorvaRia.MitSdk.Clients.Setting;
using TorvaRia.MitSdk.Internals;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NACMSB;
using TorvaRia.MitSdk.MpfWebApi.Client;
using static TorvaRia.MitSdk.Android.Clients.MFIDelegate;

namespace TorvaRia.MitSdk.Android
{
    /// <summary>
    /// MIT SDKクライアントクラス（Android）の中核部分です。
    /// 生成、プラットフォーム依存の抽象メンバー、MFIのActivity連携、公開APIのラッパーを持ちます。
    /// </summary>
    internal sealed partial class AndroidSdkClient : MitSdkApiClientBase, IAndroidSdkApiClient, IMFIDelegateHandler
    {
        /// <summary>
        /// MIT 方式カード ID（Android では会員ID(cid)）の桁数
        /// </summary>
        private const int MitCardIdentifierLength = 63;

        /// <summary>
        /// IDm の桁数（会員ID(cid)の末尾がIDm）
        /// </summary>
        private const int IdmLength = 16;

        /// <summary>
        /// CheckSSS の既定リトライ回数
        /// </summary>
        private const int CheckSSSDefaultRetryCount = 5;

        /// <summary>
        /// CheckSSS の既定リトライ間隔
        /// </summary>
        private static readonly TimeSpan CheckSSSDefaultRetryInterval = TimeSpan.FromSeconds(3);

        /// <summary>
        /// Returned to the MFI layer through IMFIDelegateHandler.ProvideContext.
        /// </summary>
        private readonly Context _context;

        /// <summary>
        /// Source of card properties, device capability checks and disconnection.
        /// </summary>
        private readonly IWalletClient _walletClient;

        /// <summary>
        /// Null when the constructor runs on a thread without a synchronization context. In that
        /// case BeginInvokeOnMainThread runs actions inline on the caller's thread.
        /// </summary>
        private readonly SynchronizationContext _mainThreadContext;

        /// <summary>
        /// Holds the pending Activity result. Only the most recently started request can be
        /// completed.
        /// </summary>
        private TaskCompletionSource<int> _activityResult;

        /// <summary>
        /// インスタンスを生成します。
        /// </summary>
        /// <param name="activity">アプリケーションの Context</param>
        /// <param name="walletClient">ウォレットクライアント</param>
        /// <param name="webApi">WebAPI</param>
        /// <param name="mitSdkLogger">ロガー</param>
        /// <param name="companyDependencies">事業者依存の設定</param>
        public AndroidSdkClient(
            Context activity,
            IWalletClient walletClient,
            WebAPI webApi,
            IMitSdkLogger mitSdkLogger,
            CompanyDependencies companyDependencies)
            : base(webApi, mitSdkLogger, companyDependencies)
        {
            _context = activity;
            _walletClient = walletClient;
            // Captured once here, so an instance built off the UI thread raises
            // StartActivityRequested off the UI thread.
            _mainThreadContext = SynchronizationContext.Current;
        }

        #region IAndroidSdkApiClient

        /// <summary>
        /// MFIクライアントが Activity の起動を要求したときに発生します。
        /// アプリは Activity を起動し、その結果を <see cref="SetActivityResult"/> で返します。
        /// </summary>
        public event EventHandler<StartActivityRequestedEventArgs> StartActivityRequested;

        /// <summary>
        /// <see cref="StartActivityRequested"/> で起動した Activity の結果を設定します。
        /// </summary>
        /// <param name="resultCode">Activity の結果コード</param>
        /// <param name="data">結果データ</param>
        public void SetActivityResult(Result resultCode, Intent data)
        {
            // Does nothing if no Activity was ever requested. TrySetResult makes repeated calls
            // harmless, because only the first result is kept. The data Intent is not forwarded.
            _activityResult?.TrySetResult((int)resultCode);
        }

        /// <summary>
        /// チップとの接続を切断します。
        /// </summary>
        public void Dispose()
        {
            // Blocks the calling thread until the wallet disconnect finishes, and rethrows its
            // exception directly rather than as an AggregateException.
            _walletClient.Disconnect().GetAwaiter().GetResult();
        }

        #endregion

        #region IMFIDelegateHandler

        Context IMFIDelegateHandler.ProvideContext()
        {
            return _context;
        }

        Task<int> IMFIDelegateHandler.StartActivity(Intent intent)
        {
            // With no subscriber, nobody could ever complete the task, so the request resolves
            // immediately as Canceled.
            if (StartActivityRequested == null)
            {
                return Task.FromResult((int)Result.Canceled);
            }

            // RunContinuationsAsynchronously keeps the MFI code awaiting this task from running
            // inline inside the app's SetActivityResult call.
            var activityResult = new TaskCompletionSource<int>(TaskCreationOptions.RunContinuationsAsynchronously);
            _activityResult = activityResult;
            // The event is posted rather than raised directly, so the task is returned before any
            // handler runs. The null-conditional call covers a handler being removed in between.
            BeginInvokeOnMainThread(() => StartActivityRequested?.Invoke(this, new StartActivityRequestedEventArgs(intent)));
            return activityResult.Task;
        }

        #endregion

        #region MitSdkApiClientBase

        /// <inheritdoc/>
        protected override void GetIdmCid(string mitCardIdentifier, out string idm, out string cid)
        {
            cid = mitCardIdentifier;
            // The cid is used as-is, and the IDm is its last 16 characters. Example: a
            // 63-character cid yields characters 47 to 62 as the IDm. A null cid, or one shorter
            // than 16 characters, yields a null IDm.
            idm = cid != null && cid.Length >= IdmLength ? cid.Substring(cid.Length - IdmLength) : null;
        }

        /// <inheritdoc/>
        protected override string GetMitCardIdentifier(string idm, string cid)
        {
            // Only the cid identifies a card here, so the idm argument is ignored.
            return cid;
        }

        /// <inheritdoc/>
        protected override void GetUploadedIdmCid(string mitCardIdentifier, out string idm, out string cid)
        {
            // Prefers the cached uploaded card whose Cid equals the identifier. If the cache is
            // null or has no match, the result falls back to deriving the values from the
            // identifier itself.
            var uploadedCard = CachedUploadedCards?.FirstOrDefault(card => card?.Cid == mitCardIdentifier);
            if (uploadedCard == null)
            {
                GetIdmCid(mitCardIdentifier, out idm, out cid);
                return;
            }

            idm = uploadedCard.IDm;
            cid = uploadedCard.Cid;
        }

        /// <inheritdoc/>
        protected override string GetUploadedMitCardIdentifier(string idm, string cid)
        {
            return cid;
        }

        /// <inheritdoc/>
        protected override void BeginInvokeOnMainThread(Action action)
        {
            if (_mainThreadContext == null)
            {
                action();
                return;
            }

            // Post queues the action, so it runs later on the main thread and exceptions do not
            // reach the caller.
            _mainThreadContext.Post(_ => action(), null);
        }

        /// <inheritdoc/>
        protected override IExceptionWrapper PlatformExceptionWrapper()
        {
            return new AndroidMitSdkExceptionWrapper();
        }

        /// <inheritdoc/>
        protected override async Task<ICCardProperties> FindICCardProperties(string mitCardIdentifier)
        {
            GetIdmCid(mitCardIdentifier, out _, out var cid);
            // Asks for a single cid and takes the first returned property. An empty result becomes
            // null.
            var cardProperty = (await _walletClient.GetCardProperties(new List<string> { cid }, false)).FirstOrDefault();
            if (cardProperty == null)
            {
                return null;
            }

            return new ICCardProperties
            {
                Balance = (int)cardProperty.Balance,
                IsInStation = cardProperty.IsInStation,
                IsInShinkansenStation = cardProperty.IsInBulletTrainStation,
            };
        }

        #endregion

        #region 内部処理

        /// <summary>
        /// CheckSSS 結果確認を既定のリトライ条件で呼び出します。
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        private Task<CheckSSSResultProcessResponse> CallCheckSSSWithDefaultRetryAsync(CheckSSSResultProcessRequest request)
        {
            // Example: with the defaults, the call retries up to 5 times with 3 seconds between
            // attempts.
            return _webApi.CheckSSSResultProcessWithRetryAsync(request, CheckSSSDefaultRetryCount, CheckSSSDefaultRetryInterval);
        }

        /// <summary>
        /// カードプロパティをカード一覧のチップ情報に変換します。
        /// </summary>
        private static CardListResult.CardListItem.ChipInfoResponse ConvertChipInfoResponse(CardProperty cardProperty)
        {
            return ToChipInfoResponse(cardProperty);
        }

        /// <summary>
        /// 端末内のカード情報（チップ情報）を読み出します。
        /// </summary>
        private async Task<ReadDeviceLocalICCardInfoResult> ReadDeviceLocalICCardInfoAsync_Inner(ReadDeviceLocalICCardInfoParameters parameters)
        {
            // The validator returns the exception instead of throwing it, and it is thrown here so
            // CallSdkApiAsync logs and wraps it.
            var validationError = SKCMCA01Util.ValidateParameters(parameters, MitCardIdentifierLength);
            if (validationError != null)
            {
                throw validationError;
            }

            // Each requested identifier is reduced to its cid, keeping the input order.
            var cidList = parameters.CardList.Select(card =>
            {
                GetIdmCid(card.MitCardIdentifier, out _, out var cid);
                return cid;
            }).ToList();

            _mitSdkLogger.TraceBeginFelicaApi();
            // The begin and end trace calls bracket only the wallet call, not validation or result
            // mapping.
            var cardPropertyList = await _walletClient.GetCardProperties(cidList, false);
            _mitSdkLogger.TraceEndFelicaApi();

            // The result list follows the properties the wallet returned, not the request list, so
            // its order and count come from the wallet. IsRemortPass is always null on this
            // platform.
            return new ReadDeviceLocalICCardInfoResult
            {
                CardList = cardPropertyList.Select(cardProperty => new ReadDeviceLocalICCardInfoResult.CardListItem
                {
                    MitCardIdentifier = GetMitCardIdentifier(cardProperty.IDm, cardProperty.Cid),
                    IsRemortPass = null,
                    IsBalanceAllowedForCommute = cardProperty.IsBalanceAllowedForCommute,
                    IsBlacklisted = cardProperty.IsBlacklisted,
                    IsLowBalanceGateNotificationEnabled = cardProperty.IsLowBalanceGateNotificationEnabled,
                    IsShinkansenBySFEnabled = cardProperty.IsTouchDeGoShinkansenEnabled,
                    Balance = (int)cardProperty.Balance,
                    IsInStation = cardProperty.IsInStation,
                    IsInShinkansenStation = cardProperty.IsInBulletTrainStation,
                }).ToList(),
            };
        }

        private async Task<bool?> IsGPSupportedDevice_Inner()
        {
            _mitSdkLogger.TraceBeginFelicaApi();
            var result = await _walletClient.IsGPSupportedDevice();
            _mitSdkLogger.TraceEndFelicaApi();
            return result;
        }

        private async Task<bool?> HasEmptyICCardSlot_Inner()
        {
            _mitSdkLogger.TraceBeginFelicaApi();
            var result = await _walletClient.HasEmptyICCardSlot();
            _mitSdkLogger.TraceEndFelicaApi();
            return result;
        }

        /// <summary>
        /// 公開APIの共通処理（ログ、初期化確認、多重実行の防止、例外の変換）を行います。
        /// </summary>
        private async Task<TResult> CallSdkApiAsync<TParam, TResult>(TParam parameters, Func<TParam, Task<TResult>> function)
        {
            try
            {
                // BeginSdkApi and ThrowIfNotInitialized are inside the try block, so an
                // uninitialized client also goes through logging and WrapException.
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                // The inner function is not called directly but is run through _exclusiveExecutor
                // together with the parameters.
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, function);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                // ArgumentNullException is tested before ArgumentException because it is a
                // subclass. Reversing the order would log every null argument as "Invalid
                // Arguments."
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                // Callers receive whatever WrapException returns, never the raw exception. Only
                // argument errors get an extra log line first.
                throw WrapException(ex);
            }
        }

        #endregion

        #region 公開API

        /// <inheritdoc/>
        public Task<CardListResult> GetCardListAsync(CardListRequestParameters parameters)
        {
            return CallSdkApiAsync(parameters, CardListAsync);
        }

        /// <inheritdoc/>
        public Task<SignUpAndIssueICCardResult> SignUpAndIssueICCardAsync(SignUpAndIssueICCardParameters parameters)
        {
            return CallSdkApiAsync(parameters, SignUpAndIssueICCardAsync_Inner);
        }

        /// <inheritdoc/>
        public Task<IssueAnonymousICCardResult> IssueAnonymousICCardAsync(IssueAnonymousICCardParameters parameters)
        {
            return CallSdkApiAsync(parameters, IssueAnonymousICCardAsync_Inner);
        }

        /// <inheritdoc/>
        public Task<IssueMemberICCardResult> IssueMemberICCardAsync(IssueMemberICCardParameters parameters)
        {
            return CallSdkApiAsync(parameters, IssueMemberICCardAsync_Inner);
        }

        /// <inheritdoc/>
        public Task<RecoverICCardResult> RecoverICCardAsync(RecoverICCardParameters parameters)
        {
            return CallSdkApiAsync(parameters, RecoverICCardAsync_Inner);
        }

        /// <inheritdoc/>
        public Task<ReadDeviceLocalICCardInfoResult> ReadDeviceLocalICCardInfoAsync(ReadDeviceLocalICCardInfoParameters parameters)
        {
            return CallSdkApiAsync(parameters, ReadDeviceLocalICCardInfoAsync_Inner);
        }

        /// <inheritdoc/>
        public Task<bool?> IsGPSupportedDevice()
        {
            // These checks take no parameters, so null is logged as the parameter object and the
            // lambda ignores it.
            return CallSdkApiAsync<object, bool?>(null, _ => IsGPSupportedDevice_Inner());
        }

        /// <inheritdoc/>
        public Task<bool?> HasEmptyICCardSlot()
        {
            return CallSdkApiAsync<object, bool?>(null, _ => HasEmptyICCardSlot_Inner());
        }

        #endregion
    }
}
