// Stand-in for the Android runtime (Mono.Android): Android.OS — Build (device facts the host can set), Binder/IInterface/Parcel of the AIDL bindings.
// Binder transactions and parcels need the Java VM: those types only compile here.
using Android.Runtime;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        UpsideDownCake = 34,
    }

    /// <summary>android.os.Build: the device's facts. The host (or a test) sets them; the defaults describe an Android 14 phone.</summary>
    public static class Build
    {
        /// <summary>
        /// Settable so the host can set it, unlike Mono.Android, where Build.Model and VERSION
        /// values are read-only.
        /// </summary>
        public static string Model { get; set; } = Environment.MachineName;

        public static class VERSION
        {
            public static string Release { get; set; } = "14";

            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.UpsideDownCake;
        }
    }

    public interface IBinder : IJavaObject
    {
    }

    public interface IInterface : IJavaObject
    {
        IBinder AsBinder();
    }

    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder()
        {
        }

        protected Binder(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Flags]
    public enum ParcelableWriteFlags
    {
    }

    public sealed class Parcel : Java.Lang.Object
    {
        internal Parcel(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public interface IParcelable : IJavaObject
    {
        int DescribeContents();

        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    public interface IParcelableCreator : IJavaObject
    {
    }
}
