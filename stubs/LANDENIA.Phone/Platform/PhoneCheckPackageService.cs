// Stand-in for the phone's package query: asks the Android Context's PackageManager whether an app is installed.
using Android.Content;
using Android.Content.PM;
using LANDENIA.Common.Utility;

namespace LANDENIA.Phone.Platform
{
    /// <summary>Whether an app is installed on the phone.</summary>
    public sealed class PhoneCheckPackageService : ICheckPackageService
    {
        private readonly Context _context;

        public PhoneCheckPackageService(Context context)
        {
            _context = context;
        }

        public bool IsInstalledPackage(string packageName)
        {
            try
            {
                return _context.PackageManager.GetPackageInfo(packageName, 0) != null;
            }
            catch (PackageManager.NameNotFoundException)
            {
                return false;
            }
        }
    }
}
