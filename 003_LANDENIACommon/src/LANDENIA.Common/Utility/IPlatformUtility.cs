using System;
using System.Threading.Tasks;

namespace LANDENIA.Common.Utility
{
    /// <summary>
    /// ブラウザ表示モード
    /// </summary>
    public enum BrowserMode
    {
        /// <summary>外部ブラウザで表示</summary>
        External,
        /// <summary>アプリ内ブラウザで表示</summary>
        InAppBrowser,
        /// <summary>画面側で使われている別名(外部ブラウザ / アプリ内ブラウザ)</summary>
        Normal = External, Default = External, UseExternal = External, SystemBrowser = External, RealBrowser = External, One = External, NativeApp = External, ExternalNavigation = External, DeviceDefault = External, System = External, PreferredBrowser = External, NewWindow = External, ExternalBrowser = External, ExternalAppBrowser = External, ApplicationBrowserMode = InAppBrowser
    }

    /// <summary>
    /// OSごとの処理を切り替えるクラスのインターフェース
    /// </summary>
    /// <remarks>
    /// 参考にしたサイト
    /// https://xamarin.github.io/xamarin-forms-book-preview-2/
    /// chapter23.html
    /// </remarks>
    public interface IPlatformUtility : ISingletonService
    {
        public const int DEFAULT_MONITORING_INTERVAL_MILLISEC = 10000;
        /// <summary>URIをブラウザで開く</summary>
        /// <param name="uri">開くURI</param>
        /// <param name="browserMode">ブラウザ起動方式(default = BrowserMode.External)</param>
        Task OpenBrowser(string uri, BrowserMode browserMode = BrowserMode.External);
        /// <summary>iOSかどうか</summary>
        bool IsiOS { get; }
        /// <summary>Androidかどうか</summary>
        bool IsAndroid { get; }
        /// <summary>機種名</summary>
        string ModelName { get; }
        /// <summary>OSのバージョン</summary>
        string OSVersion { get; }
        /// <summary>アプリバージョン文字列</summary>
        string AppVersionString { get; }
        /// <summary>パッケージ名</summary>
        string PackageName { get; }
        /// <summary>
        /// iOS用アプリ内ブラウザ表示処理
        /// </summary>
        /// <remarks>
        /// この関数は各プロジェクトで定義・代入する
        /// </remarks>
        Func<System.Uri, Task> OpenInAppBrowserForIOsAsyncDelegate { set; }
        /// <summary>フォアグラウンドへの移行が完了するまで待機する</summary>
        Task WaitUntilForeground();
        /// <summary>フォアグラウンドへ移行した</summary>
        void OnAppWillEnterForeground();
        /// <summary>バックグラウンドへ移行した</summary>
        void OnAppWillLeaveForeground();
        /// <summary>フォアグラウンド移行完了のイベントを全て削除</summary>
        void RemoveAllEventsForAppWillEnterForeground();
        /// <summary>フォアグラウンド移行時に発生するイベントハンドラ</summary>
        event EventHandler AppWillEnterForeground;

        /// <summary>
        /// 対象のTask実行中にbusyかどうか監視し、busyだった場合にはbusyHandlerを実行する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="targetTask">待機するTask</param>
        /// <param name="taskName">待機するTask名</param>
        /// <param name="busyHandler">busyのときの処理（第1引数は監視対象task,第2引数は実際に実行した回数、戻り値がtrueなら監視終了、falseなら継続）</param>
        /// <param name="monitoringIntervalMillisec">監視間隔 ミリ秒 デフォルトは10秒</param>
        /// <returns></returns>
        Task<T> WaitResultTaskAndHandleBusyAsync<T>(
            Task<T> targetTask,
            string taskName,
            Func<Task<T>, int, Task<bool>> busyHandler,
            int monitoringIntervalMillisec = IPlatformUtility.DEFAULT_MONITORING_INTERVAL_MILLISEC);

        /// <summary>
        /// 対象のTask実行中にbusyかどうか監視し、busyだった場合にはbusyHandlerを実行する
        /// 監視対象のタスクに対して戻り値Void(WaitResultTaskAndHandleBusyAsyncのVoidタイプ)
        /// </summary>
        /// <param name="targetTask">待機するTask</param>
        /// <param name="taskName">待機するTask名</param>
        /// <param name="busyHandler">busyのときの処理（第1引数は監視対象task,第2引数は実際に実行した回数、戻り値がtrueなら監視終了、falseなら継続）</param>
        /// <param name="monitoringIntervalMillisec">監視間隔 ミリ秒 デフォルトは10秒</param>
        /// <returns></returns>
        Task WaitTaskAndHandleBusyAsync(
            Task targetTask,
            string taskName,
            Func<Task, int, Task<bool>> busyHandler,
            int monitoringIntervalMillisec = IPlatformUtility.DEFAULT_MONITORING_INTERVAL_MILLISEC);

        /// <summary>
        /// Busyかどうかのログを監視間隔ごとに出力する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="targetTask">待機するTask</param>
        /// <param name="taskName">待機するTask名</param>
        /// <param name="monitoringIntervalMillisec">監視間隔 ミリ秒 デフォルトは10秒</param>
        /// <returns></returns>
        Task<T> WaitResultTaskAndMonitoringBusyAsync<T>(
            Task<T> targetTask,
            string taskName,
            int monitoringIntervalMillisec = IPlatformUtility.DEFAULT_MONITORING_INTERVAL_MILLISEC);

        /// <summary>
        /// Busyかどうかのログを監視間隔ごとに出力する
        /// 戻り値がVoidのタイプの場合はこちらを使用
        /// </summary>
        /// <param name="targetTask">待機するTask</param>
        /// <param name="taskName">待機するTask名</param>
        /// <param name="monitoringIntervalMillisec">監視間隔 ミリ秒 デフォルトは10秒</param>
        /// <returns></returns>
        Task WaitTaskAndMonitoringBusyAsync(
            Task targetTask,
            string taskName,
            int monitoringIntervalMillisec = IPlatformUtility.DEFAULT_MONITORING_INTERVAL_MILLISEC);
    }
}
