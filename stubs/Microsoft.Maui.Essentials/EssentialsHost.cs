// Stand-in for MAUI Essentials: what the phone host supplies to the Essentials facades (data folder, app package folder, device/app facts, browser, main thread).
namespace Microsoft.Maui;

/// <summary>Settings the host (the phone stand-in or a test) sets before the app starts.</summary>
public static class EssentialsHost
{
    /// <summary>Folder of the app's private data (preferences, secure storage, clipboard).</summary>
    public static string DataFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LANDENIA");

    /// <summary>Folder of the files that ship in the app package (Property.json, Preference.json, ...).</summary>
    public static string AppPackageFolder { get; set; } = AppContext.BaseDirectory;

    /// <summary>Device platform name ("Android" or "iOS").</summary>
    public static string Platform { get; set; } = "Android";

    /// <summary>Device model name.</summary>
    public static string Model { get; set; } = Environment.MachineName;

    /// <summary>OS version string.</summary>
    public static string OsVersion { get; set; } = Environment.OSVersion.Version.ToString();

    /// <summary>App version string.</summary>
    public static string AppVersion { get; set; } = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version?.ToString(3) ?? "1.0.0";

    /// <summary>App package name.</summary>
    public static string PackageName { get; set; } = System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name ?? "";

    /// <summary>Opens a URI in a browser of the host; answers whether it was opened.</summary>
    public static Func<Uri, ApplicationModel.BrowserLaunchMode, Task<bool>> OpenBrowser { get; set; }

    /// <summary>The host's UI-thread context; code running on it is on the main thread.</summary>
    public static SynchronizationContext MainContext { get; set; }

    internal static string DataFile(string name)
    {
        Directory.CreateDirectory(DataFolder);
        return Path.Combine(DataFolder, name);
    }
}
