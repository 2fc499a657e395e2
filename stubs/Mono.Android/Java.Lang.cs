// Stand-in for the Android runtime (Mono.Android): Java.Lang — the managed peer base classes of the bindings and java.lang.System.
// Managed peers created on .NET have no Java handle (Handle is zero); anything that needs the Java VM throws PlatformNotSupportedException.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => throw JNINativeWrapper.NoJvmError();

        protected virtual IntPtr ThresholdClass => throw JNINativeWrapper.NoJvmError();

        protected virtual Type ThresholdType => GetType();

        /// <summary>
        /// transfer is ignored and the handle is stored as given, whereas Mono.Android turns a
        /// local reference into a global one and registers the peer.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }

            throw JNINativeWrapper.NoJvmError();
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
        {
            return GetObject<T>(handle, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only clears Handle; Mono.Android also releases the Java reference.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            Handle = IntPtr.Zero;
        }
    }

    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        public Throwable(string message)
            : base(message)
        {
        }

        public Throwable(IntPtr javaReference, JniHandleOwnership transfer)
        {
            Handle = javaReference;
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => throw JNINativeWrapper.NoJvmError();

        protected virtual IntPtr ThresholdClass => throw JNINativeWrapper.NoJvmError();

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            Handle = IntPtr.Zero;
        }

        /// <summary>The same Java instance seen as java.lang.Object (bindings pass a Throwable's handle through it).</summary>
        public static explicit operator Object(Throwable value) =>
            value is null ? null : new Object(value.Handle, JniHandleOwnership.DoNotTransfer);
    }

    public class Exception : Throwable
    {
        public Exception(string message)
            : base(message)
        {
        }

        public Exception(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public class IllegalArgumentException : Exception
    {
        public IllegalArgumentException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public sealed class Boolean : Object
    {
    }

    public sealed class StackTraceElement : Object
    {
    }

    public static class JavaSystem
    {
        /// <summary>java.lang.System.getProperty: the host's system properties (proxy settings come from the environment).</summary>
        public static string GetProperty(string key)
        {
            switch (key)
            {
                case "http.proxyHost":
                case "http.proxyPort":
                    var proxy = Environment.GetEnvironmentVariable("http_proxy") ?? Environment.GetEnvironmentVariable("HTTP_PROXY");
                    if (string.IsNullOrEmpty(proxy) || !System.Uri.TryCreate(proxy, UriKind.Absolute, out var uri))
                    {
                        return null;
                    }
                    return key == "http.proxyHost" ? uri.Host : uri.Port.ToString(System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return null;
            }
        }

        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}
