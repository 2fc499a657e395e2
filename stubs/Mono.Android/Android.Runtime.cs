// Stand-in for the Android runtime (Mono.Android): Android.Runtime, the JNI layer of Xamarin.Android bindings.
// There is no Java VM on this machine: the types compile, and any call into the VM throws PlatformNotSupportedException.
using Java.Interop;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    /// <summary>
    /// Only two members exist here; Mono.Android's JniHandleOwnership also defines
    /// TransferGlobalRef and DoNotRegister.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Enum | AttributeTargets.Struct, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; set; }

        public string Connector { get; set; }

        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    /// <summary>
    /// Only the bool, int and reference forms are kept, while Mono.Android's JValue also takes
    /// sbyte, char, short, long, float and double.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] private readonly bool _z;
        [FieldOffset(0)] private readonly int _i;
        [FieldOffset(0)] private readonly IntPtr _l;

        public JValue(bool value) : this() { _z = value; }
        public JValue(int value) : this() { _i = value; }
        public JValue(IntPtr value) : this() { _l = value; }
        public JValue(IJavaObject value) : this() { _l = value?.Handle ?? IntPtr.Zero; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Mono.Android returns a wrapped delegate here; this stub throws, so bindings that build
        /// their native callbacks fail at that point.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => throw NoJvmError();

        internal static PlatformNotSupportedException NoJvmError() =>
            new PlatformNotSupportedException("There is no Java VM on this machine (Mono.Android stand-in).");
    }

    public static unsafe class JNIEnv
    {
        private static PlatformNotSupportedException Error() => JNINativeWrapper.NoJvmError();

        public static void DeleteLocalRef(IntPtr jobject) => throw Error();
        public static IntPtr NewGlobalRef(IntPtr jobject) => throw Error();
        public static void DeleteGlobalRef(IntPtr jobject) => throw Error();
        public static IntPtr ToLocalJniHandle(IJavaObject value) => throw Error();
        public static IntPtr NewString(string text) => throw Error();
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => throw Error();
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => throw Error();
        public static IntPtr GetObjectClass(IntPtr jobject) => throw Error();
        public static string GetClassNameFromInstance(IntPtr jobject) => throw Error();
        public static string GetJniName(Type type) => throw Error();
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => throw Error();
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => throw Error();
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Error();
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => throw Error();
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Error();
        public static IntPtr NewArray<T>(T[] array) => throw Error();
        public static void CopyArray<T>(IntPtr src, T[] dest) => throw Error();
        public static void CopyArray<T>(T[] src, IntPtr dest) => throw Error();
        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => throw Error();
    }

    public class JavaArray<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw JNINativeWrapper.NoJvmError();
        public static IntPtr ToLocalJniHandle(IList<T> value) => throw JNINativeWrapper.NoJvmError();
    }

    public class JavaList
    {
        public static System.Collections.IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw JNINativeWrapper.NoJvmError();
        public static IntPtr ToLocalJniHandle(System.Collections.IList value) => throw JNINativeWrapper.NoJvmError();
    }

    public class JavaList<T>
    {
        public static IntPtr ToLocalJniHandle(IList<T> value) => throw JNINativeWrapper.NoJvmError();
    }

    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw JNINativeWrapper.NoJvmError();
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => throw JNINativeWrapper.NoJvmError();
    }
}
