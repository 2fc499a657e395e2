// Stand-in for the Android runtime (Mono.Android): Android.App — Service (base of the chip library's bound services) and activity results.
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }

    public abstract class Service : Context
    {
        protected Service(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public abstract IBinder OnBind(Intent intent);
    }
}
