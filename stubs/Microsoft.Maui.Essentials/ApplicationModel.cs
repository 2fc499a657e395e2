// Stand-in for MAUI Essentials Microsoft.Maui.ApplicationModel (AppInfo, Browser, MainThread) and .DataTransfer (Clipboard): served by the host through EssentialsHost.
namespace Microsoft.Maui.ApplicationModel
{
    /// <summary>How a browser is launched.</summary>
    public enum BrowserLaunchMode
    {
        SystemPreferred = 0,
        External = 1,
    }

    /// <summary>App information.</summary>
    public static class AppInfo
    {
        public static string VersionString => EssentialsHost.AppVersion;
        public static string PackageName => EssentialsHost.PackageName;
    }

    /// <summary>Opens URIs in the host's browser.</summary>
    public static class Browser
    {
        public static Task<bool> OpenAsync(string uri, BrowserLaunchMode launchMode)
        {
            var open = EssentialsHost.OpenBrowser ?? throw new NotSupportedException("This host has no browser.");
            return open(new Uri(uri), launchMode);
        }
    }

    /// <summary>The host's main (UI) thread.</summary>
    public static class MainThread
    {
        public static bool IsMainThread => EssentialsHost.MainContext != null && SynchronizationContext.Current == EssentialsHost.MainContext;

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
        {
            if (IsMainThread)
                return funcTask();
            var context = EssentialsHost.MainContext ?? throw new InvalidOperationException("The host has set no main thread.");
            var tcs = new TaskCompletionSource<T>();
            context.Post(async _ =>
            {
                try { tcs.SetResult(await funcTask()); }
                catch (Exception e) { tcs.SetException(e); }
            }, null);
            return tcs.Task;
        }
    }
}

namespace Microsoft.Maui.ApplicationModel.DataTransfer
{
    /// <summary>Clipboard: its text is kept in the data folder, where the host can read it.</summary>
    public static class Clipboard
    {
        public static Task SetTextAsync(string text) => File.WriteAllTextAsync(EssentialsHost.DataFile("clipboard.txt"), text ?? "");
    }
}
