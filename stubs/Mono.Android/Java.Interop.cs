// Stand-in for the Java binding runtime (Java.Interop of Mono.Android): the JNI member tables the generated bindings call.
// There is no Java VM on this machine: the types compile, and any call into the VM throws PlatformNotSupportedException.
using Android.Runtime;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    internal static class NoJvm
    {
        internal static PlatformNotSupportedException Error() =>
            new PlatformNotSupportedException("There is no Java VM on this machine (Mono.Android stand-in).");
    }

    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
    }

    /// <summary>
    /// Only the raw handle is kept, while Java.Interop's JniObjectReference also records the
    /// reference type (local, global, weak global) and reports IsValid.
    /// </summary>
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>
    /// Only bool, int, long and reference forms exist here, while Java.Interop's JniArgumentValue
    /// also takes sbyte, char, short, float, double and JniObjectReference.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] private readonly bool _z;
        [FieldOffset(0)] private readonly int _i;
        [FieldOffset(0)] private readonly long _j;
        [FieldOffset(0)] private readonly IntPtr _l;

        public JniArgumentValue(bool value) : this() { _z = value; }
        public JniArgumentValue(int value) : this() { _i = value; }
        public JniArgumentValue(long value) : this() { _j = value; }
        public JniArgumentValue(IntPtr value) : this() { _l = value; }
        public JniArgumentValue(IJavaPeerable value) : this() { _l = value?.PeerReference.Handle ?? IntPtr.Zero; }
    }

    public sealed class JniType
    {
        public JniObjectReference PeerReference => throw NoJvm.Error();
    }

    public class JniPeerMembers
    {
        /// <summary>
        /// jniPeerTypeName is ignored and not kept, unlike Java.Interop, which exposes it as
        /// JniPeerTypeName and looks that class up in the VM.
        /// </summary>
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods();
            StaticMethods = new JniStaticMethods();
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields();
        }

        /// <summary>
        /// Each read makes a new JniType whose PeerReference throws, whereas Java.Interop resolves
        /// the Java class once and caches it.
        /// </summary>
        public JniType JniPeerType => new JniType();

        public Type ManagedPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        public sealed unsafe class JniInstanceMethods
        {
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => throw NoJvm.Error();
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => throw NoJvm.Error();
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoJvm.Error();
            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoJvm.Error();
            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoJvm.Error();
            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoJvm.Error();
            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoJvm.Error();
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoJvm.Error();
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoJvm.Error();
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoJvm.Error();
        }

        public sealed unsafe class JniStaticMethods
        {
            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => throw NoJvm.Error();
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => throw NoJvm.Error();
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => throw NoJvm.Error();
        }

        public sealed class JniInstanceFields
        {
            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => throw NoJvm.Error();
            public int GetInt32Value(string encodedMember, IJavaPeerable self) => throw NoJvm.Error();
            public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => throw NoJvm.Error();
            public void SetValue(string encodedMember, IJavaPeerable self, int value) => throw NoJvm.Error();
            public void SetValue(string encodedMember, IJavaPeerable self, bool value) => throw NoJvm.Error();
            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) => throw NoJvm.Error();
        }

        public sealed class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string encodedMember) => throw NoJvm.Error();
            public int GetInt32Value(string encodedMember) => throw NoJvm.Error();
            public bool GetBooleanValue(string encodedMember) => throw NoJvm.Error();
            public void SetValue(string encodedMember, int value) => throw NoJvm.Error();
            public void SetValue(string encodedMember, bool value) => throw NoJvm.Error();
            public void SetValue(string encodedMember, JniObjectReference value) => throw NoJvm.Error();
        }
    }

    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) => throw NoJvm.Error();

        public static string LookupTypeMapping(string[] mappings, string javaType) => throw NoJvm.Error();
    }

    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface => throw NoJvm.Error();

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface => throw NoJvm.Error();
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters)
        {
            TypeParameters = typeParameters;
        }

        public string[] TypeParameters { get; }
    }
}
