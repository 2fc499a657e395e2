/*
 * Reports device and app details from MAUI, opens URLs in an external or in-app browser, and
 * tracks whether the app is in the foreground using a flag in the app session store.
 * OnAppWillLeaveForeground clears that flag. WaitUntilForeground then adds a TaskCompletionSource
 * to a waiter list kept in the session store and polls the flag. OnAppWillEnterForeground sets the
 * flag, raises AppWillEnterForeground, and completes and empties that list. The task-monitoring
 * methods all rely on one loop that waits one interval at a time, logs each interval the task is
 * still running and asks a busy handler whether to stop.
 */
using LANDENIA.Common.Session.Constants;
using LANDENIA.Common.Session;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel;
using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Logging;

namespace LANDENIA.Common.Utility
{
    /// <summary>
    /// プラットフォーム機能のユーティリティ
    /// </summary>
    public class PlatformUtility : IPlatformUtility, ISingletonService
    {
        private readonly ISessionManager _sessionManager;
        private readonly ILogger _logger;

        /// <summary>
        /// Guards the two foreground-transition methods, so that setting the flag, raising the
        /// event and releasing waiters are not interleaved between them.
        /// </summary>
        private readonly object _lockObj;

        /// <summary>
        /// アプリケーションがバックグラウンドからフォアグラウンドになる時
        /// </summary>
        public event EventHandler AppWillEnterForeground;

        /// <summary>
        /// アプリケーションがバックグラウンドからフォアグラウンドになる時のイベントの登録を解除する
        /// </summary>
        public void RemoveAllEventsForAppWillEnterForeground()
        {
            // MEMO:未登録の場合はnullになる
            if (AppWillEnterForeground == null)
            {
                return;
            }

            // The invocation list is a snapshot, so removing handlers one by one below does not
            // disturb the list being iterated.
            var invocationList = AppWillEnterForeground.GetInvocationList();

            if (invocationList == null)
            {
                return;
            }
            else
            {
                invocationList.ToList().ForEach(method => AppWillEnterForeground -= (EventHandler)method);
            }
        }

        /// <summary>
        /// iOSでアプリ内ブラウザを開く処理
        /// </summary>
        public Func<Uri, Task> OpenInAppBrowserForIOsAsyncDelegate { private get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PlatformUtility(ISessionManager sessionManager, ILogger logger)
        {
            _sessionManager = sessionManager;
            _logger = logger;

            _lockObj = new object();
        }

        /// <summary>
        /// IOSかどうか
        /// </summary>
        public bool IsiOS => DeviceInfo.Platform == DevicePlatform.iOS;
        /// <summary>
        /// Androidかどうか
        /// </summary>
        public bool IsAndroid => DeviceInfo.Platform == DevicePlatform.Android;

        /// <summary>
        /// デバイスの型名を取得する
        /// </summary>
        public string ModelName => DeviceInfo.Model;


        /// <summary>
        /// OSのバージョンを取得する
        /// </summary>
        public string OSVersion => DeviceInfo.VersionString;

        /// <summary>
        /// アプリのバージョンを取得する
        /// </summary>
        public string AppVersionString => AppInfo.VersionString;

        /// <summary>
        /// アプリのパッケージ名を取得する
        /// </summary>
        public string PackageName => AppInfo.PackageName;

        /// <summary>
        /// ブラウザを開く
        /// </summary>
        public async Task OpenBrowser(string uri, BrowserMode browserMode)
        {
            _logger.Debug(GetType().FullName, $"uri:{uri} browserMode:{browserMode}", "OpenBrowser");

            // The browser is launched only once the app is back in the foreground, which may
            // suspend this call indefinitely.
            await this.WaitUntilForeground();

            // A BrowserMode other than the two checked here falls through, and nothing is opened.
            if (browserMode == BrowserMode.ExternalAppBrowser)
            {
                await Browser.OpenAsync(uri, BrowserLaunchMode.External);
            }
            else if (BrowserMode.InAppBrowser == browserMode)
            {
                if (IsiOS)
                {
                    // OpenInAppBrowserForIOsAsyncDelegate must be assigned before this point; if
                    // it is null, Invoke throws NullReferenceException.
                    await this.OpenInAppBrowserForIOsAsyncDelegate.Invoke(new Uri(uri));
                }
                else
                {
                    // On platforms other than iOS, the in-app mode uses the system-preferred
                    // launch mode instead of the delegate.
                    await Browser.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
                }
            }
        }

        /// <summary>
        /// アプリがフォアグラウンドになるのを待つ
        /// </summary>
        public async Task WaitUntilForeground()
        {
            // MEMO:Shell内のフレームワークを使用してモーダルを表示した場合、モーダルを閉じた際に
            //      WaitUntilForeground()の直後にIsAppForegroundフラグが更新されることがあるため、
            //      一時的な対応として、Delayを追加している。
            _logger.Debug(GetType().FullName, $"Before Delay.", "WaitUntilForeground");
            await Task.Delay(1);
            _logger.Debug(GetType().FullName, $"After Delay.", "WaitUntilForeground");

            if (!_sessionManager.Get<IAppSessionStore, bool>(ApBaseSessionKey.IsAppForeground))
            {
                this._logger.Debug(this.GetType().FullName, $"Start Wait.", "WaitUntilForeground");
                // OnAppWillEnterForeground completes this source with SetResult(true), which wakes
                // the wait below.
                var taskCompletionSource = new TaskCompletionSource<bool>();

                // The first waiter gets an empty default list, and the Put below stores it so that
                // later waiters and OnAppWillEnterForeground find the same list.
                var waitAppWillEnterForegroundTasks = _sessionManager.Get<IAppSessionStore, List<TaskCompletionSource<bool>>>(
                    key: ApBaseSessionKey.WaitAppWillEnterForegroundTasks,
                    defaultValue: new List<TaskCompletionSource<bool>>());

                waitAppWillEnterForegroundTasks.Add(taskCompletionSource);

                _sessionManager.Put<IAppSessionStore>(ApBaseSessionKey.WaitAppWillEnterForegroundTasks, waitAppWillEnterForegroundTasks, false);

                while (!_sessionManager.Get<IAppSessionStore, bool>(key: ApBaseSessionKey.IsAppForeground))
                {
                    // The session flag, not the source, decides when the loop ends, so the flag is
                    // re-read at least every 5000 ms even if the source is never completed.
                    await Task.WhenAny(Task.Delay(5000), taskCompletionSource.Task);
                }
                this._logger.Debug(this.GetType().FullName, $"End Wait.", "WaitUntilForeground");
            }
        }

        /// <summary>
        /// アプリケーションがフォアグラウンドになった時
        /// </summary>
        public void OnAppWillEnterForeground()
        {
            lock (_lockObj)
            {
                // The thread check runs inside the lock, so a call from another thread throws
                // FwException before it changes any state.
                if (!MainThread.IsMainThread)
                {
                    throw new FwException("メインスレッド以外からコールすることはできません。");
                }

                // Returns early if the app is already in the foreground, so the event and the
                // waiter release happen once per transition; the flag defaults to false when it
                // has not been set.
                if (_sessionManager.Get<IAppSessionStore, bool>(ApBaseSessionKey.IsAppForeground, false))
                {
                    return;
                }

                _sessionManager.Put<IAppSessionStore>(ApBaseSessionKey.IsAppForeground, true, false);

                // Subscribers to the event run before any code waiting in WaitUntilForeground
                // resumes.
                AppWillEnterForeground?.Invoke(this, new EventArgs());

                var waitTasks = _sessionManager.Get<IAppSessionStore, List<TaskCompletionSource<bool>>>(
                     key: ApBaseSessionKey.WaitAppWillEnterForegroundTasks,
                     defaultValue: new List<TaskCompletionSource<bool>>());

                // Each pending source is completed, and Clear then empties the list so that a
                // later transition does not complete the same source a second time.
                waitTasks.ForEach(tcs => tcs.SetResult(true));
                waitTasks.Clear();
            }
        }

        /// <summary>
        /// アプリケーションがバックグラウンドになった時
        /// </summary>
        public void OnAppWillLeaveForeground()
        {
            lock (_lockObj)
            {
                if (!MainThread.IsMainThread)
                {
                    throw new FwException("メインスレッド以外からコールすることはできません。");
                }

                // Only the flag changes here; waiters already registered stay pending until the
                // next foreground transition.
                _sessionManager.Put<IAppSessionStore>(ApBaseSessionKey.IsAppForeground, false, false);
            }
        }

        /// <summary>
        /// 指定したTaskが終了するまで、所定の間隔で待機する。
        /// 待機中にTaskの完了を検知できない場合は、指定したビジーハンドラが呼ばれる。
        /// </summary>
        /// <param name="targetTask">終了を待機するTask</param>
        /// <param name="monitoringIntervalMillisec">デッドロック監視間隔</param>
        /// <param name="busyHandler">ビジー時のハンドラ</param>
        public async Task WaitTaskAndHandleBusyAsync(
            Task targetTask, string taskName, Func<Task, int, Task<bool>> busyHandler, int monitoringIntervalMillisec = IPlatformUtility.DEFAULT_MONITORING_INTERVAL_MILLISEC)
        {
            // Counts the intervals that passed without the task finishing; the count is passed to
            // the handler and written to the logs.
            var busyCount = 0;

            while (true)
            {
                // WhenAny returns whichever task finished first. For example, with a 1000 ms
                // interval and a task that ends after 2500 ms, the handler is called with 1 and
                // then 2, and the third round returns here.
                if (targetTask == await Task.WhenAny(targetTask,
                    Task.Delay(monitoringIntervalMillisec)))
                {
                    // A task that completes, faults or is cancelled returns here silently, because
                    // WhenAny does not rethrow the task's exception.
                    return;
                }

                busyCount++;

                _logger.Debug(GetType().FullName,
                    $"[{taskName}] タスクがbusy状態です({busyCount}回目)。デッドロックが発生している可能性があります。",
                    "WaitTaskAndHandleBusyAsync");

                // A true result stops the wait while the target task may still be running.
                if (await busyHandler.Invoke(targetTask, busyCount))
                {
                    break;
                }
            }

            // Reached only when the busy handler asks to stop.
            _logger.Debug(GetType().FullName,
                $"[{taskName}] タスクがbusy状態のため、{busyCount}回目で待機を終了。",
                "WaitTaskAndHandleBusyAsync");
        }

        /// <summary>
        /// 指定したTaskが終了するまで、所定の間隔で待機する。
        /// 待機中にTaskの完了を検知できない場合は、指定したビジーハンドラが呼ばれる。
        /// </summary>
        /// <typeparam name="T">targetTaskの返却値の型</typeparam>
        /// <param name="targetTask">終了を待機するTask</param>
        /// <param name="monitoringIntervalMillisec">デッドロック監視間隔</param>
        /// <param name="busyHandler">ビジー時のハンドラ</param>
        public async Task<T?> WaitResultTaskAndHandleBusyAsync<T>(
            Task<T> targetTask, string taskName, Func<Task<T>, int, Task<bool>> busyHandler,
            int monitoringIntervalMillisec = IPlatformUtility.DEFAULT_MONITORING_INTERVAL_MILLISEC)
        {
            // The adapter hands the handler the original typed task rather than the untyped one.
            await WaitTaskAndHandleBusyAsync(
                targetTask, taskName, (_, intervalCount) => busyHandler.Invoke(targetTask, intervalCount),
                monitoringIntervalMillisec);
            // If the handler stopped the wait early, this returns default. If the task ended
            // faulted or cancelled, IsCompleted is true and reading Result throws
            // AggregateException.
            return targetTask.IsCompleted ? targetTask.Result : default;
        }

        /// <summary>
        /// 指定したTaskが終了するまで、所定の間隔でデッドロック監視中であること(busy状態)をログに出力する。
        /// </summary>
        /// <param name="targetTask">終了を待機するTask</param>
        /// <param name="monitoringIntervalMillisec">デッドロック監視間隔</param>
        public async Task WaitTaskAndMonitoringBusyAsync(
            Task targetTask, string taskName, int monitoringIntervalMillisec = IPlatformUtility.DEFAULT_MONITORING_INTERVAL_MILLISEC)
        {
            // The handler always answers false, so this returns only once the task ends, with one
            // busy log per interval it overruns.
            await WaitTaskAndHandleBusyAsync(targetTask, taskName,
                (_, _) => Task.FromResult(false),
                monitoringIntervalMillisec);
        }

        /// <summary>
        /// 指定したTaskが終了するまで、所定の間隔でデッドロック監視中であること(busy状態)をログに出力する。
        /// </summary>
        /// <typeparam name="T">targetTaskの返却値の型</typeparam>
        /// <param name="targetTask">終了を待機するTask</param>
        /// <param name="monitoringIntervalMillisec">デッドロック監視間隔</param>
        public async Task<T?> WaitResultTaskAndMonitoringBusyAsync<T>(
            Task<T> targetTask, string taskName, int monitoringIntervalMillisec = IPlatformUtility.DEFAULT_MONITORING_INTERVAL_MILLISEC)
        {
            // Because the handler never stops the wait, the task has always completed by the time
            // the result is read.
            return await WaitResultTaskAndHandleBusyAsync(targetTask, taskName,
                (_, _) => Task.FromResult(false),
                monitoringIntervalMillisec);
        }
    }
}
