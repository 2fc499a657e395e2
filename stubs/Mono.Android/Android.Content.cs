// Stand-in for the Android runtime (Mono.Android): Android.Content — the app's Context, Intents and service binding.
// This machine has no FeliCa service: BindService answers false, so the real MFIUtil reports the chip missing.
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>android.content.Context: the app's package (name and version) and service binding. Hosts and tests create or subclass it.</summary>
    public class Context : Java.Lang.Object
    {
        public Context(string packageName, string versionName)
        {
            PackageName = packageName;
            PackageManager = new PackageManager(new PackageInfo { PackageName = packageName, VersionName = versionName });
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual string PackageName { get; }

        public virtual PackageManager PackageManager { get; }

        /// <summary>Binds to a service of this device. No bindable service is installed on this machine: answers false.</summary>
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => false;

        public virtual void UnbindService(IServiceConnection conn)
        {
        }
    }

    [Flags]
    public enum Bind
    {
        AutoCreate = 1,
    }

    public interface IServiceConnection : IJavaObject
    {
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }
    }

    /// <summary>android.content.Intent: target component and data URI.</summary>
    public class Intent : Java.Lang.Object
    {
        public Intent()
        {
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; private set; }

        public Android.Net.Uri Data { get; private set; }

        public ComponentName Component { get; private set; }

        public Intent SetClass(Context packageContext, Type type)
        {
            Component = new ComponentName(packageContext.PackageName, type.FullName);
            return this;
        }
    }
}

namespace Android.Content.PM
{
    /// <summary>android.content.pm.PackageManager: the packages installed on this device (the app's own).</summary>
    public class PackageManager : Java.Lang.Object
    {
        private readonly Dictionary<string, PackageInfo> _packages = new();

        public PackageManager(params PackageInfo[] installed)
        {
            foreach (var info in installed)
            {
                _packages[info.PackageName] = info;
            }
        }

        public virtual PackageInfo GetPackageInfo(string packageName, int flags)
        {
            if (packageName != null && _packages.TryGetValue(packageName, out var info))
            {
                return info;
            }
            throw new NameNotFoundException(packageName);
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name)
                : base(name)
            {
            }
        }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }

        public string VersionName { get; set; }
    }
}
