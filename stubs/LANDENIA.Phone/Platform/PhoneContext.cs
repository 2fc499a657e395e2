// Stand-in for the app's Android Context on the phone: the app's own package plus the other apps installed on the phone.
using Android.Content;
using Android.Content.PM;

namespace LANDENIA.Phone.Platform
{
    /// <summary>The Android Context of the app on the phone.</summary>
    public sealed class PhoneContext : Context
    {
        public PhoneContext(string packageName, string versionName, IEnumerable<string> installedPackages)
            : base(packageName, versionName)
        {
            PackageManager = new PackageManager(installedPackages
                .Select(p => new PackageInfo { PackageName = p, VersionName = "1.0.0" })
                .Append(new PackageInfo { PackageName = packageName, VersionName = versionName })
                .ToArray());
        }

        public override PackageManager PackageManager { get; }
    }
}
