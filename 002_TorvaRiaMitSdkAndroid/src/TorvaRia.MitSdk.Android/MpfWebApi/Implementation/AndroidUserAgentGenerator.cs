/*
 * Supplies the device and app values that a User-Agent is built from. Model name and OS version
 * are read on first use and cached. The app version is read from the package info once, at
 * construction.
 */
using Android.Content;
using Android.OS;
using TorvaRia.MitSdk.MpfWebApi.Interfaces;
using System.Net;

namespace TorvaRia.MitSdk.Android.MpfWebApi.Implementation;

internal class AndroidUserAgentGenerator : IUserAgentGenerator
{
    public string OSName => "Android";

    public string ModelName
    {
        get
        {
            // A model name can contain spaces or other characters, so it is URL-encoded; for
            // example, "A B" becomes "A+B".
            _modelName ??= WebUtility.UrlEncode(Build.Model);
            return _modelName;
        }
    }

    private string _modelName;

    public string SdkBuildVersion { get; }

    public string OSVersion
    {
        get
        {
            _osVersion ??= Build.VERSION.Release;
            return _osVersion;
        }
    }

    private string _osVersion;

    public string AppVersion { get; }

    public string DeviceTrackingUuid { get; }

    public AndroidUserAgentGenerator(Context context, string sdkBuildVersion, string deviceTrackingUuid)
    {
        SdkBuildVersion = sdkBuildVersion;
        DeviceTrackingUuid = deviceTrackingUuid;
        // GetPackageInfo throws if the package name cannot be found.
        var pm = context.PackageManager;

        // TargetFlagsはNuGetパッケージのAndroid用DLLが古く、Appから参照できないので
        // 機能しない0を直接渡している
        AppVersion = pm.GetPackageInfo(context.PackageName, 0).VersionName;
    }

    public string GenerateUserAgent()
    {
        return this.GenerateDefaultUserAgent();
    }
}
