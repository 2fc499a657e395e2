// Stand-in for the Android runtime (Mono.Android): Org.Json.JSONObject — base class of the chip library's *Json bindings (Java peer only).
using Android.Runtime;

namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
        protected JSONObject(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
