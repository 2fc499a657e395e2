/*
 * Base class for screen view models: it resolves the framework services from ServiceContainer and
 * forwards each navigation lifecycle call to an abstract hook that subclasses implement. Commands
 * are built through CreateCommand or CreateWithoutUILockCommand. Each run then goes through one
 * pipeline: busy check, activity indicator, no-operation timeout check, session backup, the
 * subclass action, navigation to the returned request, and a drain of the queued display-view
 * tasks. Any exception from that pipeline ends in HandleException, which either lets business
 * handling show an alert or navigates to the error screen with the stack cleared. PendingCommand,
 * CommandFinished and the display-view task queue are static, so every view model instance shares
 * them.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Web;
using System.Windows.Input;
using LANDENIA.Common;
using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Resources;
using LANDENIA.UICommon.Biometric;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Keyboard;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl00;
using ApBaseSessionKey = LANDENIA.Common.Session.Constants.ApBaseSessionKey;

namespace LANDENIA.ViewModels
{
    /// <summary>
    /// Subclasses supply the four navigation hooks and should create commands through the factory
    /// methods here, so that each execution gets the busy lock, timeout check and exception
    /// routing.
    /// </summary>
    public abstract class BaseViewModel : BindableBase, IViewModel, ITransientService
    {
        #region frame

        public IBusyManager BusyManager { get; }
        /// <summary>
        /// Static, so it is resolved once when the type is first used and shared by every view
        /// model.
        /// </summary>
        public static IFwKeyboardHelper FwKeyboardHelper { get; } = ServiceContainer.GetInstance<IFwKeyboardHelper>();

        protected BusinessManager BusinessManager { get; }
        protected IFwDialog Dialog { get; }

        // FrameWork
        private readonly IViewNavigator _navigator;
        private readonly ILogger _logger;
        private readonly IFwBiometricManager _biometricManager;
        private readonly IPlatformUtility _platformUtility;

        /// <summary>
        /// When a subclass returns true, both navigating-initialize methods set IsVisible to false
        /// before the subclass hook runs; this class itself never sets IsVisible back to true.
        /// </summary>
        protected virtual bool IsEnableNavigationMask => false;

        private bool _showHeader = true;
        public bool IsShowHeader { get => _showHeader; protected set => SetProperty(ref _showHeader, value); }

        private bool _isShowBackButton = true;
        public virtual bool IsShowBackButton { get => _isShowBackButton; protected set => SetProperty(ref _isShowBackButton, value); }

        private bool _isVisible = true;
        public bool IsVisible { get => _isVisible; set => SetProperty(ref _isVisible, value); }
        public virtual bool ShouldExecOnNavigatedBeforeTransition => true;

        private string _autoFocusTargetElementName = "";


        public string AutoFocusTargetElementName
        {
            get => _autoFocusTargetElementName;
            set => SetProperty(ref _autoFocusTargetElementName, value);
        }


        /// <summary>
        /// A subclass that overrides this with a non-null command gets it run when the app returns
        /// to the foreground, but only while this instance is the active view model.
        /// </summary>
        protected virtual ICommand CmdAppWillEnterForeground { get; } = null;

        /// <summary>
        /// Every command built by the two Impl factories is added here, so that Dispose can dispose
        /// it and later executions of it throw.
        /// </summary>
        private readonly List<FwCommand> _commands = new();

        protected abstract Task<NavigationInitilizeResult> OnFrontNavigatingInitialize();
        protected abstract Task<INavigationRequest> OnFrontNavigated();
        protected abstract Task<NavigationInitilizeResult> OnBackNavigatingInitialize();
        protected abstract Task<INavigationRequest> OnBackNavigated();

        public ICommand CmdGoBackBtnClick { get; }
        public ICommand CmdLinkStartup { get; }
        public ICommand CmdRestartApplication { get; }

        /// <summary>
        /// Static and one-shot: FwCommand.Execute raises it after any command finishes, then
        /// removes every handler, so a subscriber is notified only for the next command that
        /// finishes on any view model.
        /// </summary>
        public static event EventHandler? CommandFinished;

        /// <summary>
        /// Shared by all instances: EnqueueDisplayViewTask adds to it, and WaitAllDisplayViewTasks
        /// drains it at the end of each command run, whichever view model enqueued the task.
        /// </summary>
        private static readonly Queue<(string Key, Task Task)> DisplayViewTaskQueueImpl = new();

        /// <summary>
        /// The three built-in commands are created here, so they are already in _commands and use
        /// the default pipeline: normal indicator, reset targets and timeout check.
        /// </summary>
        public BaseViewModel()
        {
            _navigator = ServiceContainer.GetInstance<IViewNavigator>();
            _logger = ServiceContainer.GetInstance<ILogger>();
            _biometricManager = ServiceContainer.GetInstance<IFwBiometricManager>();
            _platformUtility = ServiceContainer.GetInstance<IPlatformUtility>();
            BusyManager = ServiceContainer.GetInstance<IBusyManager>();
            BusinessManager = ServiceContainer.GetInstance<BusinessManager>();
            Dialog = ServiceContainer.GetInstance<IFwDialog>();
            CmdGoBackBtnClick = CreateCommand(nameof(CmdGoBackBtnClick), ExecCmdGoBackBtnClick);
            CmdLinkStartup = this.CreateCommand<string>(nameof(CmdLinkStartup), ExecCmdLinkStartup);
            CmdRestartApplication = this.CreateCommand<string>(nameof(CmdRestartApplication), ExecCmdRestartApplication);
        }
        /// <summary>
        /// Disposing the commands makes any late Execute on them throw FwException, and removing
        /// the handler stops foreground events from reaching a disposed instance.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            foreach (var command in _commands)
            {
                command.Dispose();
            }
            _commands.Clear();
            _platformUtility.AppWillEnterForeground -= OnAppWillEnterForegroundInternal;
        }
        #endregion
        #region life cycle

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Task OnAppearing()
        {
            return Task.CompletedTask;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Task OnDisappearing()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs from both navigated methods. It first calls
        /// RemoveAllEventsForAppWillEnterForeground, then discards PendingCommand, which is static
        /// and may have been queued by the previous screen. It subscribes this instance only if a
        /// foreground command is defined.
        /// </summary>
        private void InitializeForegroundEvent()
        {
            _platformUtility.RemoveAllEventsForAppWillEnterForeground();
            if (PendingCommand != null)
            {
                var cmdName = (PendingCommand as FwCommand)?.CommandName ?? "コマンド名不明";
                _logger.Debug(GetType().FullName, $"実行予約中のコマンド({cmdName})は、画面遷移イベントによりキャンセルされました。", nameof(InitializeForegroundEvent));
                PendingCommand = null;
            }

            if (CmdAppWillEnterForeground != null)
            {
                _platformUtility.AppWillEnterForeground += OnAppWillEnterForegroundInternal;
            }
        }

        private void OnAppWillEnterForegroundInternal(object sender, EventArgs e)
        {
            // Falls back to a fixed label when the command was not created by this class's
            // factories and so has no CommandName.
            var cmdName = (CmdAppWillEnterForeground as FwCommand)?.CommandName ?? "コマンド名不明";

            //非表示状態ならアプリフォアグラウンド化トリガーコマンドの実行は抑止する
            if (!_navigator.IsActiveViewModel(this))
            {
                _logger.Debug(GetType().FullName, $"現在表示中画面ではないため、フォアグラウンド化トリガーコマンド実行を抑止:{cmdName}", nameof(OnAppWillEnterForegroundInternal));
                return;
            }

            // If another command holds the busy flag, running now would be dropped by
            // FwCommand.Execute. The command is instead parked in the single PendingCommand slot,
            // which the running command executes once it clears the busy flag.
            if (!BusyManager.IsBusy)
            {
                _logger.Debug(GetType().FullName, $"フォアグラウンド化トリガーコマンド実行:{cmdName}", nameof(OnAppWillEnterForegroundInternal));
                CmdAppWillEnterForeground?.Execute(null);
            }
            else
            {
                _logger.Debug(GetType().FullName, $"フォアグラウンド化トリガーコマンド 他コマンド実行中のため予約:{cmdName}", nameof(OnAppWillEnterForegroundInternal));
                PendingCommand = CmdAppWillEnterForeground;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public async Task<NavigationInitilizeResult> ExecFrontNavigatingInitialize()
        {
            // Runs before the subclass hook, so a masked screen is already hidden while it
            // initializes.
            IsVisible = !IsEnableNavigationMask;
            LogDebug("START Front Navigating Init");
            var result = await OnFrontNavigatingInitialize();
            LogDebug("END   Front Navigating Init");
            return result;
        }

        public async Task<INavigationRequest> ExecFrontNavigated()
        {
            LogDebug("START Front Navigated");
            // The subscription is reset before OnFrontNavigated runs, so a foreground event that
            // arrives during the subclass's work can already reach this instance.
            InitializeForegroundEvent();
            var result = await OnFrontNavigated();
            LogDebug("END   Front Navigated");
            return result;
        }

        public async Task<NavigationInitilizeResult> ExecBackNavigatingInitialize()
        {
            // Same masking rule as the front path.
            IsVisible = !IsEnableNavigationMask;
            LogDebug("START Back Navigating Init");
            var result = await OnBackNavigatingInitialize();
            LogDebug("END   Back Navigating Init");
            return result;
        }

        public async Task<INavigationRequest> ExecBackNavigated()
        {
            LogDebug("START Back Navigated");
            // Back navigation resets the foreground subscription in the same way, so a screen that
            // is returned to subscribes again.
            InitializeForegroundEvent();
            var result = await OnBackNavigated();
            LogDebug("END   Back Navigated");
            return result;
        }
        #region navigator proxy method
        protected INavigationRequest NoNavigation => _navigator.NoNavigation;

        protected INavigationRequest NavigateTo<TViewModel>(bool clearStack = false, Func<bool, Task>? postAction = null) where TViewModel : IViewModel
        {
            Type vmType = typeof(TViewModel);
            return NavigateTo(vmType, clearStack, postAction);
        }
        protected virtual INavigationRequest NavigateTo(Type vmType, bool clearStack = false, Func<bool, Task>? postAction = null)
        {
            // Checked here because the Type overload can be called with any type; a non-IViewModel
            // type throws FwException before the navigator sees it.
            ValidateViewModelType(vmType);
            return _navigator.NavigateTo(vmType, clearStack, postAction);
        }

        protected virtual INavigationRequest GoBack(Func<bool, Task>? postAction = null)
        {
            // Unlike NavigateTo and GoBackTo there is no type to validate, so the request goes
            // straight to the navigator.
            return _navigator.GoBack(postAction);
        }

        protected INavigationRequest GoBackTo<TViewModel>(Func<bool, Task>? postAction = null) where TViewModel : IViewModel
        {
            Type vmType = typeof(TViewModel);
            return GoBackTo(vmType, postAction);
        }

        protected virtual INavigationRequest GoBackTo(Type vmType, Func<bool, Task>? postAction = null)
        {
            ValidateViewModelType(vmType);
            // Same validation as NavigateTo, for the same reason.
            return _navigator.GoBackTo(vmType, postAction);
        }
        private void ValidateViewModelType(Type vmType)
        {
            Type baseViewModelType = typeof(IViewModel);

            // IsAssignableFrom accepts any type implementing IViewModel, including interfaces and
            // abstract classes; for example, typeof(string) throws.
            if (!baseViewModelType.IsAssignableFrom(vmType))
            {
                throw new FwException($"{nameof(vmType)}に{vmType.Name}が指定されました。{nameof(vmType)}には{baseViewModelType}を継承した型しか指定できません。");
            }
        }

        /// <summary>
        /// アプリケーションを再起動する
        /// </summary>
        /// <param name="initializeParameterQuery">再起動時の初期化パラメータ(引数有り起動となる場合:推奨は"?option=restart", 通常起動である場合:null)</param>
        protected INavigationRequest RestartApplication([AllowNull] string? initializeParameterQuery = default)
        {
            // A null or empty query becomes the plain restart option inside
            // RestartLandeniaApplication.
            return RestartLandeniaApplication(initializeParameterQuery);
        }
        #endregion

        #endregion

        public string OutPutViewModelNameForDebug()
        {
            // Overview is padded to 14 characters and then cut to 14. A 5-character overview gains
            // 9 trailing spaces, and a 20-character one keeps only its first 14. Without a
            // ScreenInfoAttribute the whole chain yields null and the parentheses are empty.
            string vmName = GetType().FullName + "(" + GetType().GetCustomAttribute<ScreenInfoAttribute>()?.Overview.PadRight(14)[..14] + ")";
            return $"{vmName}";
        }

        protected void LogDebug(string msg, [CallerMemberName] string memberName = "")
        {
            // The log source is the runtime subclass name, not BaseViewModel, and the member name
            // is filled in by the compiler at the call site.
            _logger.Debug(GetType().FullName, msg, memberName);
        }

        protected void LogInfo(string msg, [CallerMemberName] string memberName = "")
        {
            _logger.Info(GetType().FullName, msg, memberName);
        }

        protected void LogError(string msg, [CallerMemberName] string memberName = "")
        {
            _logger.Error(GetType().FullName, msg, memberName);
        }
        protected void LogError(string msg, Exception exception, [CallerMemberName] string memberName = "")
        {
            _logger.Error(GetType().FullName, msg, exception, memberName);
        }


        private INavigationRequest ExecCmdLinkStartup(string initializeParameterQuery)
        {
            // Bound through the generic synchronous CreateCommand overload, so the parameter must
            // be a string or null, and the restart request passes through the full command
            // pipeline, including the timeout check.
            return RestartApplication(initializeParameterQuery);
        }

        private INavigationRequest ExecCmdRestartApplication(string parameterQuery)
        {
            return RestartApplication(parameterQuery);
        }

        /// <summary>
        /// Override to change back-button behaviour. The default GoBack request is executed by
        /// HandleCommandExecution only if its IsRequired is true.
        /// </summary>
        protected virtual Task<INavigationRequest> ExecCmdGoBackBtnClick()
        {
            return Task.FromResult(GoBack());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public async Task<bool> HandleAppBusinessException(Exception e)
        {
            var session = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            var handlingMethod = BusinessManager.GetHandlingTypeAndMessageId(e);
            var handlingType = handlingMethod.HandlingType;
            var messageId = handlingMethod.MessageId;
            var transactionId = handlingMethod.TransactionId;

            // Tokens are cleared for this exception type or error code whatever handling type it
            // maps to, and before any alert or navigation.
            if (e.GetType() == typeof(TorvaRia.MitSdk.AuthorizationException) || (e as AppBusinessException)?.ErrorCode == "1290")
            {
                await BusinessManager.ClearAllToken();
            }

            if (handlingType == typeof(ReExecutableException))
            {
                // Re-executable case. An alert is shown and the user and business sessions are
                // restored from the backups that HandleCommandExecution takes while busy, so the
                // user can simply retry. This happens when the user list code is not Normal, or
                // its ViewId matches the literal, and in either case the views list code is also
                // not Normal. Any other combination falls to the else branch and is turned into an
                // abort.
                if ((userInfo.LandeniaListInfo.LandeniaListCode != LandeniaListCode.Normal || userInfo.LandeniaListInfo.ViewId == "CSCL0101") && session.ViewsListInfo.ViewsListCode != ViewsListCode.Normal)
                {
                    await Dialog.ShowAlert("", messageId, Resources.Resources.CIFW000000004, LANDENIA.UICommon.Dialog.DialogType.Normal);
                    BusinessManager.Session.RestoreFromBackup<IUserSessionStore>();
                    BusinessManager.Session.RestoreFromBackup<IBusinessSessionStore>();
                    return true;
                }
                else
                {
                    var resultMessage = "";
                    // Prefers the user list's result message; the views list's message is used
                    // only when the user list is not Normal but the views list is.
                    if (userInfo.LandeniaListInfo.LandeniaListCode == LandeniaListCode.Normal)
                    {
                        resultMessage = userInfo.LandeniaListInfo.ResultMessage;
                    }
                    else if (session.ViewsListInfo.ViewsListCode == ViewsListCode.Normal)
                    {
                        resultMessage = session.ViewsListInfo.ResultMessage;
                    }
                    var preMessage = !string.IsNullOrEmpty(resultMessage) ? $"{resultMessage}<br />" : "";
                    var errorMessage = BusinessManager.GetMessage("MECL000050021");
                    var transactionMessage = transactionId is not null ? $"<br />({transactionId})" : "";
                    // messageId now holds display text rather than an id. For example, result
                    // message R, fixed message M and transaction T give "R<br />M<br />(T)". With
                    // an empty R and a null T, it is just M.
                    messageId = $"{preMessage}{errorMessage}{transactionMessage}";
                    handlingType = typeof(BusinessAbortException);
                }
            }

            // The re-executable fall-through joins here as BusinessAbortException. For these five
            // handling types, the error info is stored in the business session and the error view
            // model is navigated to with the stack cleared.
            if (handlingType == typeof(AppAbortException) || handlingType == typeof(RestartException) || handlingType == typeof(BusinessAbortException) || handlingType == typeof(ForceUpdateRequiredException) || handlingType == typeof(GoogleAccountUpdateException))
            {
                session.ErrorCLInfo = new BizSessionInfo.ErrorCLInfoInnerClass()
                {
                    ErrorType = BusinessManager.AppExceptionToErrorType(handlingType),
                    ErrorMessage = messageId
                };

                await _navigator.ExecuteNavigation(_navigator.NavigateTo(_navigator.ErrorViewModelType, true, default));
                return true;
            }
            return false;
        }

        public async Task CallLoginApi(string loginBusinessType)
        {
            await BusinessManager.CallLoginApi(loginBusinessType);
            // Runs only after the login call succeeds; an exception from CallLoginApi skips the
            // biometric prompt.
            var biometricStatus = _biometricManager.CheckBiometericStatus();
            // The prompt appears only when biometrics are usable (available or locked out) and the
            // setting is still off. Declining leaves the setting off, so the same prompt can
            // appear on a later login.
            if ((biometricStatus == BiometricStatus.Available || biometricStatus == BiometricStatus.BiometryLockout) && !BusinessManager.AppMasterInfo.BiometricSetting)
            {
                var dialogResult = await Dialog.ShowConfirm(BusinessManager.GetMessage("MWCL000000148"), BusinessManager.GetMessage("MWCL000000149"), BusinessManager.GetMessage("MWCL000000151"), BusinessManager.GetMessage("MWCL000000150"), DialogType.Normal);
                if (dialogResult)
                {
                    BusinessManager.AppMasterInfo.BiometricSetting = true;
                }
            }
        }

        protected bool CanUsedBiometrics(BiometricStatus biometricStatus)
        {
            // Same status test as CallLoginApi: a locked-out sensor still counts as usable.
            return biometricStatus == BiometricStatus.Available || biometricStatus == BiometricStatus.BiometryLockout;
        }

        /// <summary>
        /// Single static slot shared by all view models. The foreground handler sets it,
        /// FwCommand.Execute takes and clears it after a command, and InitializeForegroundEvent
        /// discards it on every navigated event.
        /// </summary>
        internal static ICommand? PendingCommand { get; set; }

        private async Task HandleCommandExecution(
            Func<Task<INavigationRequest>> execute,
            IFwDialog.IndicatorVisual indicatorVisual,
            bool doExecResetTarget,
            bool needCheckNoOperationTimeout)
        {
            // The indicator is shown before any work. The inner overload catches exceptions, so
            // DismissActivityIndicator is still reached after a failed action, unless
            // HandleException itself throws.
            await Dialog.ShowActivityIndicator(indicatorVisual);
            // Awaiting a 1 ms delay makes the rest run after a yield rather than synchronously
            // after ShowActivityIndicator.
            await @Task.Delay(1);
            await HandleCommandExecution(async () =>
            {
                if (needCheckNoOperationTimeout)
                {
                    // Null means no operation has been recorded yet; null comparisons below are
                    // false, so a first operation never times out.
                    var lastOperationDateTime = BusinessManager.Session.Get<IAppSessionStore, DateTimeOffset?>(ApBaseSessionKey.LastOperationDate);

                    if (this is IWebViewModel webViewModel)
                    {
                        // Cookieに操作日時が設定されていなければセッション状態を保持し、操作日時は前回操作日時(Cookieに無ければセッション)を更新しない
                        // Cookieに操作日時が設定されていなければ前回操作日時に変化無しとみなし、javascript未操作時にユーザ操作が行われた状態になるのを防ぐ
                        // かつ、Cookieの操作日時が前回操作日時より新しい場合は前回操作日時を更新する ※表示直後のユーザ操作時にCookieのセッション更新が行われるため次回以降はスルー
                        if (webViewModel.GetCurrentCookieValuesAsync != null)
                        {
                            var cookieValues = await webViewModel.GetCurrentCookieValuesAsync(BusinessManager.AppMasterInfo.MobileLANDENIAWebViewRootUrl);
                            if (cookieValues?.ContainsKey("LastOperationDate") == true)
                            {
                                var cookieValue = DateTimeUtility.ParseDateTimeOffset(HttpUtility.UrlDecode(cookieValues["LastOperationDate"]), "yyyy/MM/dd HH:mm:ss");
                                // The cookie value replaces the session value when it is newer, or
                                // when it is at or before the Unix epoch. For example, session
                                // 10:00:00 with cookie 10:05:00 uses 10:05:00.
                                if (lastOperationDateTime < cookieValue || cookieValue <= DateTimeOffset.UnixEpoch)
                                {
                                    lastOperationDateTime = cookieValue;
                                }
                            }
                        }
                    }
                    var nowDateTime = DateTimeOffset.UtcNow;
                    // 更新が保存される時点のjavascriptからの無操作期間切り替え間の排他は後回しでも問題ない
                    // Session内で無操作期間切り替え動作が実行されなかったとしても、
                    // (対象レスポンスの)無操作期間切り替え前にjavascriptが呼ばれて直後に無操作期間切り替え、
                    // 意図せずにSessionが切れて起動画面表示となっても、次回表示時には無操作タイムアウトとなるため問題無し
                    BusinessManager.Session.Put<IAppSessionStore>(ApBaseSessionKey.LastOperationDate, nowDateTime);
                    // With NoOperationTimeoutSec 600 and a last operation at 10:00:00, a command
                    // at 10:10:01 times out (10:10:00 < 10:10:01), while one at 10:09:59 does not.
                    if (lastOperationDateTime?.AddSeconds(BusinessManager.AppMasterInfo.NoOperationTimeoutSec) < nowDateTime)
                    {
                        LogDebug($"無操作タイムアウト発生, 前回操作日時:{lastOperationDateTime}");
                        // A real earlier date gives the timeout option; a date at or before the
                        // epoch gives null, which RestartLandeniaApplication turns into the plain
                        // restart option.
                        var timeoutOptionQuery = (lastOperationDateTime > DateTimeOffset.UnixEpoch) ? "?option=noOperationTimeout" : null;
                        BusinessManager.Session.Get<IUserSessionStore, UserInfo>().AccessToken = null;
                        // The subclass action is never run in this case: the access token is
                        // cleared and the app restarts instead.
                        await _navigator.ExecuteNavigation(RestartApplication(timeoutOptionQuery));
                        return;
                    }
                }

                var navigationResult = await execute();

                // A restart request set by the action during execute takes priority over whatever
                // navigation request it returned.
                if (IsRequestRestartApplication)
                {
                    await _navigator.ExecuteNavigation(RestartApplication());
                    return;
                }

                if (navigationResult.IsRequired)
                {
                    await _navigator.ExecuteNavigation(navigationResult);
                }

            }, doExecResetTarget);
            IsRequestRestartApplication = false;
            await Dialog.DismissActivityIndicator();
        }
        /// <summary>
        /// Set by subclass code during a command; the outer HandleCommandExecution reads it after
        /// the action and resets it to false after every run.
        /// </summary>
        public bool IsRequestRestartApplication { get; set; }

        private async Task HandleCommandExecution(Func<Task> execute, bool doExecResetTarget)
        {
            if (doExecResetTarget)
            {
                // Looks up a property literally named Entity by reflection; if none exists, or its
                // value is null, nothing is reset. This happens before the active-view check, so
                // even a suppressed command resets the targets.
                var entity = GetType().GetProperty("Entity")?.GetValue(this);

                entity?.GetType().GetProperties()
                    .Where(p => p.CustomAttributes
                        .Any(ca => ca.AttributeType == typeof(ResetTargetAttribute)))
                    .ToList()
                    .ForEach(prop =>
                    {
                        // Each property marked with ResetTargetAttribute is set to the value its
                        // attribute's GetInitialValue returns for that property.
                        prop.SetValue(entity, prop.GetCustomAttribute<ResetTargetAttribute>().GetInitialValue(prop));
                    });
            }

            try
            {
                if (_navigator.IsActiveViewModel(this))
                {
                    // UI-lock commands set the busy flag before they get here, so they always back
                    // up the sessions. Without-UI-lock commands back up only if something else
                    // holds the flag. The re-executable branch of HandleAppBusinessException
                    // restores these backups.
                    if (BusyManager.IsBusy)
                    {
                        BusinessManager.Session.Backup<IUserSessionStore>();
                        BusinessManager.Session.Backup<IBusinessSessionStore>();
                    }

                    await execute();

                    // Backups are deleted only on success; when execute throws, this is skipped
                    // and the backups remain for the exception handling.
                    if (BusyManager.IsBusy)
                    {
                        BusinessManager.Session.DeleteBackup<IUserSessionStore>();
                        BusinessManager.Session.DeleteBackup<IBusinessSessionStore>();
                    }
                }
                else
                {
                    LogDebug("アクティブでない画面でコマンドを呼び出されました。コマンド実行は抑止されました。");
                }

                // Runs even when the command was suppressed, so queued display-view tasks are
                // drained after every command.
                await WaitAllDisplayViewTasks();
            }
            #region ExceptionHandling
            catch (Exception e)
            {
                // Every exception, including one from the display-view wait, ends here and is not
                // rethrown to the command.
                await HandleException(e);
            }
            #endregion ExceptionHandling
        }

        protected ICommand CreateCommand(
            [DisallowNull] string commandName,
            [DisallowNull] Func<INavigationRequest> execute)
        {
            // The synchronous action is wrapped in a completed task and uses the default pipeline:
            // normal indicator, reset targets and timeout check.
            return CreateCommand(commandName, () => Task.FromResult(execute.Invoke()), IFwDialog.IndicatorVisual.Normal, true, true);
        }

        protected ICommand CreateCommand(
            [DisallowNull] string commandName,
            [DisallowNull] Func<Task<INavigationRequest>> execute,
            IFwDialog.IndicatorVisual indicatorVisual = IFwDialog.IndicatorVisual.Normal,
            bool doExecResetTarget = true,
            bool needCheckNoOperationTimeout = true,
            IFwDialog.IndicatorVisual? indicatorType = null,
            IFwDialog.IndicatorVisual? d_visual = null,
            bool isProcessThrough = false,
            bool isValidateCheck = false,
            bool isValidateCheckValidateBefor = false,
            bool isTransitionNextScreen = false,
            bool isLogging = false,
            bool isDoubleTappingGuard = false,
            bool d_isUpdateState = false,
            bool d_displayIndicator = false)
        {
            // If several indicator arguments are given, indicatorType wins over d_visual, which
            // wins over indicatorVisual.
            return CreateCommandImpl(commandName, o => execute(), indicatorType ?? d_visual ?? indicatorVisual, doExecResetTarget, needCheckNoOperationTimeout);
        }

        protected ICommand CreateCommand<T>(
            [DisallowNull] string commandName,
            [DisallowNull] Func<T, INavigationRequest> execute)
        {
            // Same defaults as the non-generic synchronous overload, with parameter validation
            // added by the async generic overload.
            return CreateCommand<T>(commandName, (o) => Task.FromResult(execute.Invoke(o)), IFwDialog.IndicatorVisual.Normal, true, true);
        }

        protected ICommand CreateCommand<T>(
            [DisallowNull] string commandName,
            [DisallowNull] Func<T, Task<INavigationRequest>> execute,
            IFwDialog.IndicatorVisual indicatorVisual = IFwDialog.IndicatorVisual.Normal,
            bool doExecResetTarget = true,
            bool needCheckNoOperationTimeout = true,
            IFwDialog.IndicatorVisual? indicatorType = null,
            IFwDialog.IndicatorVisual? d_visual = null,
            bool isProcessThrough = false,
            bool isValidateCheck = false,
            bool isValidateCheckValidateBefor = false,
            bool isTransitionNextScreen = false,
            bool isLogging = false,
            bool isDoubleTappingGuard = false,
            bool d_isUpdateState = false,
            bool d_displayIndicator = false)
        {
            return CreateCommandImpl(commandName, o =>
            {
                // Validation runs inside the pipeline, after the timeout check, so a wrong
                // parameter type throws FwException there and is routed by HandleException to the
                // error screen.
                ValidParameter<T>(o);
                return execute((T)o);
            }, indicatorType ?? d_visual ?? indicatorVisual, doExecResetTarget, needCheckNoOperationTimeout);
        }

        private ICommand CreateCommandImpl(
            [DisallowNull] string commandName,
            [DisallowNull] Func<object?, Task<INavigationRequest>> execute,
            [DisallowNull] IFwDialog.IndicatorVisual indicatorVisual,
            [DisallowNull] bool doExecResetTarget,
            [DisallowNull] bool needCheckNoOperationTimeout)
        {
            // The SID is used only to label log output; screens without ScreenInfoAttribute log as
            // unknown.
            var viewId = GetType().GetCustomAttribute<ScreenInfoAttribute>()?.SID ?? "unknown";
            // Each execution goes through the outer HandleCommandExecution, which adds the
            // indicator, timeout check and navigation of the returned request around the action.
            var command = new FwCommand(commandName, viewId, param => HandleCommandExecution(() => execute(param), indicatorVisual, doExecResetTarget, needCheckNoOperationTimeout));
            _commands.Add(command);
            return command;
        }

        protected ICommand CreateWithoutUILockCommand(
            [DisallowNull] string commandName,
            [DisallowNull] Func<Task> execute,
            bool doExecResetTarget = true)
        {
            // These commands leave the busy flag alone and show no indicator. They skip the
            // timeout check and navigate nothing, because the action returns no request, but they
            // still reset targets, check the active view and route exceptions.
            return CreateWithoutUILockCommandImpl(commandName, o => execute(), doExecResetTarget);
        }

        protected ICommand CreateWithoutUILockCommand<T>(
            [DisallowNull] string commandName,
            [DisallowNull] Func<T, Task> execute,
            bool doExecResetTarget = true)
        {
            return CreateWithoutUILockCommandImpl(commandName, o =>
            {
                ValidParameter<T>(o);
                return execute((T)o);
            }, doExecResetTarget);
        }

        private ICommand CreateWithoutUILockCommandImpl(
            [DisallowNull] string commandName,
            [DisallowNull] Func<object?, Task> execute,
            [DisallowNull] bool doExecResetTarget)
        {
            var viewId = GetType().GetCustomAttribute<ScreenInfoAttribute>()?.SID ?? "unknown";
            // Uses the inner HandleCommandExecution directly, so only target reset, the
            // active-view check, session backup when busy, the display-task drain and exception
            // handling apply.
            var command = new FwWithoutUILockCommand(commandName, viewId, param => HandleCommandExecution(() => execute(param), doExecResetTarget));
            _commands.Add(command);
            return command;
        }

        private static bool IsValidParameter<T>(object? parameter)
        {
            // A non-null value must be an instance of T; boxing means an int passes for T of int
            // or int?.
            if (parameter != null)
                return parameter is T;

            var p = typeof(T);

            // Null is accepted for Nullable types and reference types only. For example, null is
            // valid for int? and string but invalid for int.
            if (Nullable.GetUnderlyingType(p) != null)
                return true;

            return !p.GetTypeInfo().IsValueType;
        }

        private static void ValidParameter<T>(object? parameter)
        {
            // The message includes the actual type and value, for example a string passed where an
            // int was expected.
            if (!IsValidParameter<T>(parameter))
                throw new FwException($"コマンドパラメータが不正です。パラメータ型:{parameter?.GetType()?.FullName}, 値:{parameter}");
        }

        private async Task HandleException(Exception exception)
        {
            try
            {
                if (exception is AggregateException aggregateException)
                {
                    // Only one level is unwrapped, and only the InnerException is kept, so further
                    // inner exceptions are not examined.
                    exception = aggregateException.InnerException;
                }
                // If business handling throws, the error is logged and control falls through to
                // the generic navigation below rather than propagating.
                if (await HandleAppBusinessException(exception))
                {
                    LogError("アプリ業務例外ハンドリング完了", exception);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogError("アプリ業務例外ハンドリングで例外発生", ex);
            }


            // All three branches navigate to the error view model with the stack cleared; they
            // differ only in the log message and the exception logged.
            if (exception is FwDBException dbException)
            {
                LogError("DBアクセスエラー", dbException);
                await _navigator.ExecuteNavigation(_navigator.NavigateTo(_navigator.ErrorViewModelType, true));
            }
            else if (exception is FwIOException ioException)
            {
                LogError("復旧不可能エラー", ioException);
                await _navigator.ExecuteNavigation(_navigator.NavigateTo(_navigator.ErrorViewModelType, true));
            }
            else
            {
                LogError("復旧不可能エラー", exception);
                await _navigator.ExecuteNavigation(_navigator.NavigateTo(_navigator.ErrorViewModelType, true));
            }
        }

        /// <summary>
        /// CanExecute is always true; concurrent runs are blocked by the busy check inside Execute
        /// instead.
        /// </summary>
        private class FwCommand : ICommand, IDisposable
        {
            private readonly ILogger _logger;
            private readonly IBusyManager _busyManager;
            private Func<object?, Task> Command { get; set; }
            public string CommandName { get; }
            public string Sid { get; }

            public bool IsDisposed { get; private set; }

            public event EventHandler? CanExecuteChanged;

            public FwCommand(
                [DisallowNull] string commandName,
                [DisallowNull] string sid,
                [DisallowNull] Func<object?, Task> execute)
            {
                _logger = ServiceContainer.GetInstance<ILogger>();
                _busyManager = ServiceContainer.GetInstance<IBusyManager>();
                CommandName = commandName;
                Sid = sid;
                Command = execute;
            }

            public bool CanExecute(object? parameter)
            {
                return true;
            }

            public async void Execute(object? parameter)
            {
                // Commands disposed with their view model throw rather than run; the check comes
                // before the busy check.
                if (IsDisposed)
                {
                    throw new FwException("Dispose済みのコマンドが実行されました。");
                }
                // A command triggered while another holds the busy flag is dropped with only a
                // debug log, not queued.
                if (_busyManager.IsBusy)
                {
                    _logger.Debug(GetType().FullName, $"ビジー状態のため、コマンド実行をキャンセルします。[{Sid}][{CommandName}]", nameof(Execute));
                    return;
                }

                _logger.CommandLog(GetType().FullName, Sid, CommandName, nameof(Execute));
                PreExecuteAction();
                await Command(parameter);
                // The pending command is taken and cleared before the busy flag is released. It
                // then runs as a fresh execution that passes the busy check, instead of being
                // dropped by it.
                var pendingCmd = PendingCommand;
                PendingCommand = null;
                PostExecuteAction();

                _logger.Debug(GetType().FullName, $"END   Command Execute : [{Sid}][{CommandName}]", nameof(Execute));
                if (pendingCmd != null)
                {
                    _logger.Debug(GetType().FullName, "実行予約中コマンドが存在するため、コマンド実行を開始します。", nameof(Execute));
                    pendingCmd.Execute(null);
                }
                // Raised after any pending command has started; its handlers are removed right
                // after, so each subscription fires once.
                CommandFinished?.Invoke(this, EventArgs.Empty);
                CommandFinished?.GetInvocationList().OfType<EventHandler>().ToList().ForEach(method => { CommandFinished -= method; });
            }

            protected virtual void PreExecuteAction()
            {
                _busyManager.IsBusy = true;
            }

            protected virtual void PostExecuteAction()
            {
                _busyManager.IsBusy = false;
            }

            public void Dispose()
            {
                // Idempotent: a second Dispose returns at once.
                if (IsDisposed) { return; }
                IsDisposed = true;
                var invokes = CanExecuteChanged?.GetInvocationList() ?? Array.Empty<EventHandler>();
                foreach (EventHandler invoke in invokes)
                {
                    CanExecuteChanged -= invoke;
                }
                // Dropping the delegate releases the reference to the view model's pipeline.
                Command = null;
            }
        }

        /// <summary>
        /// Same Execute flow as FwCommand, but with empty pre and post actions, so the busy flag is
        /// never set or cleared. A call is still dropped when another command holds the flag.
        /// </summary>
        private class FwWithoutUILockCommand : FwCommand
        {
            public FwWithoutUILockCommand(
                [DisallowNull] string commandName,
                [DisallowNull] string sid,
                [DisallowNull] Func<object?, Task> execute)
                : base(commandName, sid, execute)
            {
            }

            protected override void PreExecuteAction()
            {
            }

            protected override void PostExecuteAction()
            {
            }
        }

        protected INavigationRequest RestartLandeniaApplication([AllowNull] string? optionQuery = default)
        {
            var appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // URLスキーム受取時は、?option=restart ?extrainfo=HCEというパラメータが来るので、restartではなく含んでいるパラメータは引き継ぐ
            var initializeParameterQuery = string.IsNullOrEmpty(optionQuery) ? "?option=restart" : optionQuery;
            var deepLinkParams = string.IsNullOrWhiteSpace(appInfo.AppStartupUrlQuery) ? new NameValueCollection() : HttpUtility.ParseQueryString(appInfo.AppStartupUrlQuery);
            if (deepLinkParams.AllKeys.Contains("extrainfo"))
            {
                initializeParameterQuery += $"&extrainfo={deepLinkParams["extrainfo"]}";
            }
            // The query is handed over through the app session rather than as a navigation
            // argument.
            BusinessManager.Session.Put<IAppSessionStore>(ApBaseSessionKey.InitializeParameterQuery, initializeParameterQuery);

            // Navigates to Cscl000100ViewModel with the stack cleared; the request still has to be
            // executed by the caller or the command pipeline.
            return NavigateTo<Cscl00.Cscl000100ViewModel>(true);
        }

        public async Task LaunchWallet(string? mitCardIdentifier = null)
        {
            // With no identifier, wallet setup is started and no browser is opened.
            if (mitCardIdentifier is null)
            {
                BusinessManager.LaunchMobileWalletSetup();
                return;
            }

            // Takes the first card whose identifier matches exactly.
            var device = BusinessManager.Session.Get<IAppSessionStore, AppInfo>().DeviceCardList.FirstOrDefault(card => card.MitCardIdentifier.Equals(mitCardIdentifier));
            if (device?.PassUrl is null)
            {
                // MS042 エラー終了
                throw new BusinessAbortException("MECL000050023", "9205");
            }

            await _platformUtility.OpenBrowser(device.PassUrl);
        }

        protected async Task<T> ReExecutionControl<T>(Func<Task<T>> targetFunction)
        {
            // Used only in the retry log message; there is no limit on retries.
            int retryCount = 0;
            while (true)
            {
                try
                {
                    // The loop ends only when the function returns or throws an exception that
                    // does not map to ReExecutableException.
                    return await targetFunction();
                }
                catch (Exception e)
                {
                    LogError("再実行制御対象処理内で例外発生", e);
                    var handlingMethod = BusinessManager.GetHandlingTypeAndMessageId(e);
                    var handlingType = handlingMethod.HandlingType;
                    var messageId = handlingMethod.MessageId;

                    if (handlingType == typeof(ReExecutableException))
                    {
                        // Each re-executable failure shows an alert that the user must dismiss
                        // before the function is called again.
                        await Dialog.ShowAlert("", messageId, Resources.Resources.CIFW000000004, LANDENIA.UICommon.Dialog.DialogType.Normal);
                        LogDebug($"{++retryCount}回目のリトライを実行します。");
                        continue;
                    }
                    // 再実行制御の例外以外はスローする
                    throw;
                }
            }
        }
        protected async Task ReExecutionControl(Func<Task> targetFunction)
        {
            // Adapts a void function to the generic overload; the returned true is discarded.
            await ReExecutionControl(async () =>
            {
                await targetFunction();
                return true;
            });
        }

        public void EnqueueDisplayViewTask(string key, Task displayViewTask)
        {
            // No key uniqueness is enforced; two tasks with the same key are both queued and
            // waited on separately.
            DisplayViewTaskQueueImpl.Enqueue((key, displayViewTask));
        }

        private bool TryDequeueDisplayViewTask(out (string Key, Task Task) displayViewTaskWithKey)
        {
            LogDebug("Exec Dequeue");
            // Each queued task is dequeued exactly once, whether or not it has finished.
            if (DisplayViewTaskQueueImpl.TryDequeue(out var result))
            {
                LogDebug($"Dequeue:{result.Key}");
                displayViewTaskWithKey = result;
                return true;
            }
            displayViewTaskWithKey = default;
            return false;
        }

        // 代替画面表示タスクの完了待機を行う
        protected async Task WaitAllDisplayViewTasks(int timeoutForEachTask = 5000)
        {
            // A zero or negative timeout throws FwException before anything is dequeued, so queued
            // tasks stay queued.
            if (timeoutForEachTask <= 0)
            {
                throw new FwException("不正な待機時間が設定されています。");
            }
            while (TryDequeueDisplayViewTask(out var displayViewTaskWithKey))
            {
                try
                {
                    // A faulted or cancelled task also counts as completed and is skipped; its
                    // exception is not observed here.
                    if (displayViewTaskWithKey.Task.IsCompleted)
                    {
                        LogDebug($"Display View Task [{displayViewTaskWithKey.Key}] is already completed or canceled");
                        continue;
                    }
                    // The timeout applies to each task separately, so three unfinished tasks at
                    // the default 5000 ms can hold the command up to about 15 seconds.
                    var timeoutTask = Task.Delay(timeoutForEachTask);
                    LogDebug($"Wait Display View Task [{displayViewTaskWithKey.Key}] (set timeout:{timeoutForEachTask})");
                    var completedTask = await Task.WhenAny(displayViewTaskWithKey.Task, timeoutTask);
                    if (completedTask != timeoutTask)
                    {
                        LogDebug($"Finish Display View Task [{displayViewTaskWithKey.Key}] (set timeout:{timeoutForEachTask})");
                        continue;
                    }
                    // A timed-out task is only logged: it is not cancelled and it is no longer in
                    // the queue, so it is not waited on again.
                    LogDebug($"[WARN] : Timeout Display View Task [{displayViewTaskWithKey.Key}]");
                    continue;
                }
                catch (TaskCanceledException)
                {
                    LogDebug($"Display View Task [{displayViewTaskWithKey.Key}] is already canceled");
                    continue;
                }
            }
        }
    }
}
