/*
 * Binds the Java classes com/torvaria/mfc/ServiceUtil and com/torvaria/mfc/FelicaEventListener,
 * plus two tables of listener constants, so managed code can call into the Java library over JNI.
 * ServiceUtil is reached through its static Instance; each Check…/GetBlockType call packs its
 * arguments into a stack buffer and invokes the Java method of the same name by its JNI signature.
 * Each virtual method is also paired with a cached delegate and an n_ static method, so Java code
 * calling into a managed subclass reaches the managed override. _FelicaEventListenerInvoker wraps
 * a Java object that implements the listener and forwards managed calls to it.
 * _FelicaEventListenerImplementor goes the other way: it is a Java-visible object whose callbacks
 * raise the managed ErrorOccurredHandler and FinishedHandler delegates.
 */
using Android.Runtime;
using Java.Lang;
using Java.Interop;
using System;
using System.Reactive.Linq;
namespace Com.Torvaria.Mfc
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to create a Java wrapper class for this type,
    /// because the Java class named here is expected to exist in the bound library.
    /// </summary>
    [global::Android.Runtime.Register ("com/torvaria/mfc/ServiceUtil", DoNotGenerateAcw=true)]
    public class ServiceUtil : global::Java.Lang.Object {
        /// <summary>
        /// Shared lookup table for this Java class, keyed on its JNI name. It caches the class
        /// reference and the method IDs that the string ids below resolve to, and every Java call
        /// in ServiceUtil goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/ServiceUtil", typeof (ServiceUtil));

        /// <summary>
        /// JNI handle of the Java class itself, not of any instance. The new modifier hides the
        /// member of the same name inherited from Java.Lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Holds the delegate built by GetCheckAreaCode_IHandler. It stays null until the runtime
        /// first asks for that handler, and the delegate is reused after that.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_checkAreaCode_I;
#pragma warning restore 0169

        /// <summary>
        /// Lets the Java.Lang.Object base resolve members against this class's table and not
        /// against java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Used by the base class when it builds a Java peer for a managed subclass; it points at
        /// the ServiceUtil Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type registered in _members, which is ServiceUtil.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object. transfer says whether the wrapper
        /// takes over the incoming JNI reference.
        /// </summary>
        protected ServiceUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Calls the static Java getInstance() on every read, so the wrapper is fetched again each
        /// time and not cached on the managed side. The result type is nullable.
        /// </summary>
        public static unsafe global::Com.Torvaria.Mfc.ServiceUtil? Instance {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ServiceUtil']/method[@name='getInstance' and count(parameter)=0]"
            [Register ("getInstance", "()Lcom/torvaria/mfc/ServiceUtil;", "")]
            get {
                // TransferLocalRef hands the local reference returned by the static call to the
                // new wrapper, so nothing else here deletes it.
                return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ServiceUtil> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/torvaria/mfc/ServiceUtil;", null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Named in the third argument of CheckAreaCode's Register attribute. The runtime calls it
        /// to get the native entry point when a managed subclass overrides CheckAreaCode, and the
        /// first call caches the delegate in cb_checkAreaCode_I.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static global::System.Delegate GetCheckAreaCode_IHandler ()
        {
            if (cb_checkAreaCode_I == null)
                cb_checkAreaCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CheckAreaCode_I);
            return cb_checkAreaCode_I;
        }

        /// <summary>
        /// Entry from Java into a managed override. The incoming references belong to the JNI call
        /// frame, hence DoNotTransfer. The int needs no conversion.
        /// </summary>
        static void n_CheckAreaCode_I (IntPtr jnienv, IntPtr native__this, int areaCode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ServiceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckAreaCode (areaCode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ServiceUtil']/method[@name='checkAreaCode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("checkAreaCode", "(I)V", "GetCheckAreaCode_IHandler")]
        public virtual unsafe void CheckAreaCode (int areaCode)
        {
            // The id is "javaName.jniSignature"; here (I)V means one int argument and a void
            // return. It must match the Java method exactly, or the method lookup fails at call
            // time.
            const string __id = "checkAreaCode.(I)V";
            // One JniArgumentValue per Java parameter, allocated on the stack and only valid
            // during this call.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (areaCode);
            // Virtual dispatch on the Java side, so a Java subclass override of checkAreaCode runs
            // too.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the (Block, boolean) callback, filled lazily by the method below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_checkBlock_Lcom_torvaria_mfc_Block_Z;
#pragma warning restore 0169

        static global::System.Delegate GetCheckBlock_Lcom_torvaria_mfc_Block_ZHandler ()
        {
            if (cb_checkBlock_Lcom_torvaria_mfc_Block_Z == null)
                cb_checkBlock_Lcom_torvaria_mfc_Block_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CheckBlock_Lcom_torvaria_mfc_Block_Z);
            return cb_checkBlock_Lcom_torvaria_mfc_Block_Z;
        }

        /// <summary>
        /// Both object parameters arrive as raw JNI references; block is turned back into its
        /// managed wrapper before the override is called.
        /// </summary>
        static void n_CheckBlock_Lcom_torvaria_mfc_Block_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_block, bool checkType)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ServiceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java block gives a null managed block here, which the override receives as it
            // is.
            var block = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block>(native_block, JniHandleOwnership.DoNotTransfer);
            __this.CheckBlock (block, checkType);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ServiceUtil']/method[@name='checkBlock' and count(parameter)=2 and parameter[1][@type='com.torvaria.mfc.Block'] and parameter[2][@type='boolean']]"
        [Register ("checkBlock", "(Lcom/torvaria/mfc/Block;Z)V", "GetCheckBlock_Lcom_torvaria_mfc_Block_ZHandler")]
        public virtual unsafe void CheckBlock (global::Com.Torvaria.Mfc.Block? block, bool checkType)
        {
            // Signature (Lcom/torvaria/mfc/Block;Z)V: a Block object and a boolean, void return.
            const string __id = "checkBlock.(Lcom/torvaria/mfc/Block;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null block is sent as IntPtr.Zero, which Java sees as null. Otherwise the
                // wrapper's current JNI handle is passed.
                __args [0] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
                __args [1] = new JniArgumentValue (checkType);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the managed Block wrapper reachable until the Java call has returned.
                // Without it, the wrapper could be collected mid-call and its handle released
                // while Java still uses it.
                GC.KeepAlive (block);
            }
        }

        /// <summary>
        /// Cached delegate for the (Block, Data) callback.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_checkBlockData_Lcom_torvaria_mfc_Block_Lcom_torvaria_mfc_Data_;
#pragma warning restore 0169

        static global::System.Delegate GetCheckBlockData_Lcom_torvaria_mfc_Block_Lcom_torvaria_mfc_Data_Handler ()
        {
            if (cb_checkBlockData_Lcom_torvaria_mfc_Block_Lcom_torvaria_mfc_Data_ == null)
                cb_checkBlockData_Lcom_torvaria_mfc_Block_Lcom_torvaria_mfc_Data_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CheckBlockData_Lcom_torvaria_mfc_Block_Lcom_torvaria_mfc_Data_);
            return cb_checkBlockData_Lcom_torvaria_mfc_Block_Lcom_torvaria_mfc_Data_;
        }

        /// <summary>
        /// Unwraps both object arguments with DoNotTransfer before calling the managed
        /// CheckBlockData override.
        /// </summary>
        static void n_CheckBlockData_Lcom_torvaria_mfc_Block_Lcom_torvaria_mfc_Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_block, IntPtr native_data)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ServiceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var block = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block>(native_block, JniHandleOwnership.DoNotTransfer);
            var data = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Data>(native_data, JniHandleOwnership.DoNotTransfer);
            __this.CheckBlockData (block, data);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ServiceUtil']/method[@name='checkBlockData' and count(parameter)=2 and parameter[1][@type='com.torvaria.mfc.Block'] and parameter[2][@type='com.torvaria.mfc.Data']]"
        [Register ("checkBlockData", "(Lcom/torvaria/mfc/Block;Lcom/torvaria/mfc/Data;)V", "GetCheckBlockData_Lcom_torvaria_mfc_Block_Lcom_torvaria_mfc_Data_Handler")]
        public virtual unsafe void CheckBlockData (global::Com.Torvaria.Mfc.Block? block, global::Com.Torvaria.Mfc.Data? data)
        {
            const string __id = "checkBlockData.(Lcom/torvaria/mfc/Block;Lcom/torvaria/mfc/Data;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
                // data follows the same null-to-IntPtr.Zero rule as block.
                __args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Both wrappers are kept alive for the whole call, for the same reason as in
                // CheckBlock.
                GC.KeepAlive (block);
                GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Cached delegate for the single-int checkBlockNo callback; it uses the same marshal shape
        /// as checkAreaCode.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_checkBlockNo_I;
#pragma warning restore 0169

        static global::System.Delegate GetCheckBlockNo_IHandler ()
        {
            if (cb_checkBlockNo_I == null)
                cb_checkBlockNo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CheckBlockNo_I);
            return cb_checkBlockNo_I;
        }

        /// <summary>
        /// Forwards the int from Java straight to the managed override.
        /// </summary>
        static void n_CheckBlockNo_I (IntPtr jnienv, IntPtr native__this, int blockNo)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ServiceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckBlockNo (blockNo);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ServiceUtil']/method[@name='checkBlockNo' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("checkBlockNo", "(I)V", "GetCheckBlockNo_IHandler")]
        public virtual unsafe void CheckBlockNo (int blockNo)
        {
            // Signature (I)V. Primitive arguments need no KeepAlive, since no managed wrapper is
            // involved.
            const string __id = "checkBlockNo.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (blockNo);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for checkNodeCode(int).
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_checkNodeCode_I;
#pragma warning restore 0169

        static global::System.Delegate GetCheckNodeCode_IHandler ()
        {
            if (cb_checkNodeCode_I == null)
                cb_checkNodeCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CheckNodeCode_I);
            return cb_checkNodeCode_I;
        }

        /// <summary>
        /// Java-to-managed bridge for CheckNodeCode.
        /// </summary>
        static void n_CheckNodeCode_I (IntPtr jnienv, IntPtr native__this, int nodeCode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ServiceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckNodeCode (nodeCode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ServiceUtil']/method[@name='checkNodeCode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("checkNodeCode", "(I)V", "GetCheckNodeCode_IHandler")]
        public virtual unsafe void CheckNodeCode (int nodeCode)
        {
            // Same one-int, void-return pattern as CheckAreaCode and CheckBlockNo.
            const string __id = "checkNodeCode.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (nodeCode);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for the one-argument checkServiceCode overload. The two-argument
        /// overload has its own field, because each JNI signature needs its own native method.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_checkServiceCode_I;
#pragma warning restore 0169

        static global::System.Delegate GetCheckServiceCode_IHandler ()
        {
            if (cb_checkServiceCode_I == null)
                cb_checkServiceCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CheckServiceCode_I);
            return cb_checkServiceCode_I;
        }

        /// <summary>
        /// Bridges checkServiceCode(int) and reaches only the one-argument managed overload.
        /// </summary>
        static void n_CheckServiceCode_I (IntPtr jnienv, IntPtr native__this, int serviceCode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ServiceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckServiceCode (serviceCode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ServiceUtil']/method[@name='checkServiceCode' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("checkServiceCode", "(I)V", "GetCheckServiceCode_IHandler")]
        public virtual unsafe void CheckServiceCode (int serviceCode)
        {
            // The (I)V signature in the id is what tells this overload apart from the (II)V one
            // below.
            const string __id = "checkServiceCode.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (serviceCode);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for checkServiceCode(int, int).
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_checkServiceCode_II;
#pragma warning restore 0169

        static global::System.Delegate GetCheckServiceCode_IIHandler ()
        {
            if (cb_checkServiceCode_II == null)
                cb_checkServiceCode_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CheckServiceCode_II);
            return cb_checkServiceCode_II;
        }

        /// <summary>
        /// Both ints are passed through in order: serviceCode first, then nodeCodeSize.
        /// </summary>
        static void n_CheckServiceCode_II (IntPtr jnienv, IntPtr native__this, int serviceCode, int nodeCodeSize)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ServiceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CheckServiceCode (serviceCode, nodeCodeSize);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ServiceUtil']/method[@name='checkServiceCode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("checkServiceCode", "(II)V", "GetCheckServiceCode_IIHandler")]
        public virtual unsafe void CheckServiceCode (int serviceCode, int nodeCodeSize)
        {
            // Signature (II)V; the argument order in __args must match the Java parameter order.
            const string __id = "checkServiceCode.(II)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (serviceCode);
            __args [1] = new JniArgumentValue (nodeCodeSize);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for getBlockType. Its marshal type ends in _I because the method returns
        /// an int.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_getBlockType_I;
#pragma warning restore 0169

        static global::System.Delegate GetGetBlockType_IHandler ()
        {
            if (cb_getBlockType_I == null)
                cb_getBlockType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetBlockType_I);
            return cb_getBlockType_I;
        }

        /// <summary>
        /// Returns the managed override's int to Java unchanged.
        /// </summary>
        static int n_GetBlockType_I (IntPtr jnienv, IntPtr native__this, int serviceCode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ServiceUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __rm = __this.GetBlockType (serviceCode);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ServiceUtil']/method[@name='getBlockType' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getBlockType", "(I)I", "GetGetBlockType_IHandler")]
        public virtual unsafe int GetBlockType (int serviceCode)
        {
            // Signature (I)I: one int in, one int out.
            const string __id = "getBlockType.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (serviceCode);
            // The int comes straight back from the Java method, with no conversion.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
        }
    }

    /// <summary>
    /// Obsolete holder for the listener's integer constants. Values run 1 to 9 plus 100 and 101, so
    /// they can't serve as dense array indexes.
    /// </summary>
    [global::System.Obsolete ("Use the 'Com.Torvaria.Mfc._FelicaEventListener' type. This class will be removed in a future release.")]
    [global::Android.Runtime.Register ("com/torvaria/mfc/FelicaEventListener", DoNotGenerateAcw=true)]
    public abstract class FelicaEventListenerConsts : global::Java.Lang.Object {
        /// <summary>
        /// Register names the Java static field this constant mirrors. The value itself is a
        /// compile-time constant, so changing it on the Java side does not change it here.
        /// </summary>
        [global::Android.Runtime.Register ("TYPE_HTTP_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FelicaEventListener.TypeHttpError'. This class will be removed in a future release.")]
        public const int TypeHttpError = (int) 3;
        [global::Android.Runtime.Register ("TYPE_INTERRUPTED_ERROR")]
        [global::System.Obsolete ("deprecated")]
        public const int TypeInterruptedError = (int) 2;
        [global::Android.Runtime.Register ("TYPE_INVALID_APP_ERROR")]
        [global::System.Obsolete ("deprecated")]
        public const int TypeInvalidAppError = (int) 6;
        [global::Android.Runtime.Register ("TYPE_MFC_VERSION_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FelicaEventListener.TypeMfcVersionError'. This class will be removed in a future release.")]
        public const int TypeMfcVersionError = (int) 8;
        /// <summary>
        /// The codes from 100 upward sit apart from the 1–9 range, so a range check against 1..9
        /// would miss them.
        /// </summary>
        [global::Android.Runtime.Register ("TYPE_MFICLIENT_NOT_PERMIT")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FelicaEventListener.TypeMficlientNotPermit'. This class will be removed in a future release.")]
        public const int TypeMficlientNotPermit = (int) 101;
        [global::Android.Runtime.Register ("TYPE_MFICLIENT_VERSION_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FelicaEventListener.TypeMficlientVersionError'. This class will be removed in a future release.")]
        public const int TypeMficlientVersionError = (int) 100;
        [global::Android.Runtime.Register ("TYPE_NOT_FOUND_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FelicaEventListener.TypeNotFoundError'. This class will be removed in a future release.")]
        public const int TypeNotFoundError = (int) 4;
        [global::Android.Runtime.Register ("TYPE_REVOKED_ERROR")]
        [global::System.Obsolete ("deprecated")]
        public const int TypeRevokedError = (int) 5;
        [global::Android.Runtime.Register ("TYPE_UNKNOWN_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FelicaEventListener.TypeUnknownError'. This class will be removed in a future release.")]
        public const int TypeUnknownError = (int) 1;
        [global::Android.Runtime.Register ("TYPE_USED_BY_OTHER_APP")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FelicaEventListener.TypeUsedByOtherApp'. This class will be removed in a future release.")]
        public const int TypeUsedByOtherApp = (int) 7;
        [global::Android.Runtime.Register ("TYPE_UTILITY_VERSION_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FelicaEventListener.TypeUtilityVersionError'. This class will be removed in a future release.")]
        public const int TypeUtilityVersionError = (int) 9;

        /// <summary>
        /// The internal constructor, together with abstract, stops code outside this assembly from
        /// creating or deriving from the class; it exists only to hold the constants.
        /// </summary>
        internal FelicaEventListenerConsts ()
        {
        }
    }

    /// <summary>
    /// Shares its Java registration with the listener interface. This class is how a Java object
    /// implementing that interface is presented as a managed _FelicaEventListener.
    /// </summary>
    [global::Android.Runtime.Register ("com/torvaria/mfc/FelicaEventListener", DoNotGenerateAcw=true)]
    internal class _FelicaEventListenerInvoker : global::Java.Lang.Object, _FelicaEventListener {
        /// <summary>
        /// Lookup table keyed on the interface's Java name and used for java_class_ref. Method
        /// calls, however, resolve against the object's own class in class_ref.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/FelicaEventListener", typeof (_FelicaEventListenerInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped Java object. It is set in the
        /// constructor, used for GetMethodID, and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The interface class itself; Validate uses it to check instances.
        /// </summary>
        new internal static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Returns the concrete class of the wrapped object, not the interface.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Hides the base GetObject so that callers get the result typed as the listener interface.
        /// </summary>
        public static new _FelicaEventListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<_FelicaEventListener> (handle, transfer);
        }

        /// <summary>
        /// Static, so it can run inside the base constructor call, before the wrapper takes the
        /// handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            // Rejects any object whose Java class does not implement the listener interface, and
            // names the actual class in the message.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.torvaria.mfc.FelicaEventListener"));
            return handle;
        }

        /// <summary>
        /// Releases the global class reference this instance created before base cleanup runs.
        /// Zeroing the field makes a second Dispose skip the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs first; a handle of the wrong type throws before any wrapper state is set
        /// up.
        /// </summary>
        public _FelicaEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference. It is promoted to a global one so it stays
            // valid beyond the current JNI frame, and then the local one is freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_errorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_;
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per invoker instance and looked up on first use, because it comes from
        /// this object's concrete class.
        /// </summary>
        IntPtr id_errorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_;
        /// <summary>
        /// Builds and caches the native entry used when Java calls errorOccurred on a managed
        /// implementation.
        /// </summary>
        static Delegate GetErrorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_Handler ()
        {
            if (cb_errorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_ == null)
                cb_errorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_ErrorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_);
            return cb_errorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_;
        }

        /// <summary>
        /// Converts the int, the Java string and the AppInfo reference to managed values, then
        /// calls the managed implementation.
        /// </summary>
        static void n_ErrorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
        {
            // The ! only silences nullable warnings; it does not check anything at run time.
            _FelicaEventListener __this = global::Java.Lang.Object.GetObject<_FelicaEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Torvaria.Mfc.AppInfo? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AppInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
            // p1 and p2 may still be null at run time; the ! marks do not stop a null Java string
            // or AppInfo from reaching the implementation.
            __this.ErrorOccurred (p0, p1!, p2!);
        }

        /// <summary>
        /// Calls errorOccurred on the wrapped Java object with the older JNIEnv/JValue API, not the
        /// _members table.
        /// </summary>
        public unsafe void ErrorOccurred (int p0, string p1, global::Com.Torvaria.Mfc.AppInfo p2)
        {
            // Looks up the method once per instance; later calls reuse the ID.
            if (id_errorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_ == IntPtr.Zero)
                id_errorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_ = JNIEnv.GetMethodID (class_ref, "errorOccurred", "(ILjava/lang/String;Lcom/torvaria/mfc/AppInfo;)V");
            // Creates a Java string from p1 as a local reference, which has to be deleted after
            // the call.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            // p2 is passed by its wrapper's handle.
            __args [2] = new JValue (p2);
            JNIEnv.CallVoidMethod (Handle, id_errorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_, __args);
            // Frees the string's local reference once Java has returned, so repeated calls don't
            // fill the local reference table.
            JNIEnv.DeleteLocalRef (native_p1);
        }

#pragma warning disable 0169
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Reflected P/Invoke callback registration.")]
        static Delegate? cb_finished;
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for finished(), resolved on first use as for errorOccurred.
        /// </summary>
        IntPtr id_finished;
        /// <summary>
        /// Native entry for finished(), created once and reused.
        /// </summary>
        static Delegate GetFinishedHandler ()
        {
            if (cb_finished == null)
                cb_finished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finished);
            return cb_finished;
        }

        /// <summary>
        /// Takes no arguments besides the receiver and forwards straight to the managed Finished.
        /// </summary>
        static void n_Finished (IntPtr jnienv, IntPtr native__this)
        {
            _FelicaEventListener __this = global::Java.Lang.Object.GetObject<_FelicaEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Finished ();
        }

        /// <summary>
        /// Invokes the Java finished() on the wrapped object.
        /// </summary>
        public void Finished ()
        {
            // Resolved against class_ref, so the concrete class's implementation is the one that
            // runs.
            if (id_finished == IntPtr.Zero)
                id_finished = JNIEnv.GetMethodID (class_ref, "finished", "()V");
            JNIEnv.CallVoidMethod (Handle, id_finished);
        }

    }

    // event args for ErrorOccurredHandler
    public class FelicaEventListener_ErrorOccurredEventArgs : global::System.EventArgs {
        /// <summary>
        /// Carries errorOccurred's three arguments unchanged. Unlike the invoker's ErrorOccurred,
        /// p1 and p2 are typed nullable here.
        /// </summary>
        public FelicaEventListener_ErrorOccurredEventArgs (int p0, string? p1, global::Com.Torvaria.Mfc.AppInfo? p2)
        {
            P0_ = p0;
            P1_ = p1;
            P2_ = p2;
        }

        /// <summary>
        /// Backing fields are set only in the constructor, so the args are read-only to handlers.
        /// </summary>
        int P0_;
        public int P0 { get { return P0_; } }

        string? P1_;
        public string? P1 { get { return P1_; } }

        /// <summary>
        /// The AppInfo wrapper from the callback, or null.
        /// </summary>
        global::Com.Torvaria.Mfc.AppInfo? P2_;
        public global::Com.Torvaria.Mfc.AppInfo? P2 { get { return P2_; } }
    }

    /// <summary>
    /// Registers under a mono/ Java name, so a Java class is created for this type and Java code
    /// can hold and call it as a listener.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/torvaria/mfc/FelicaEventListenerImplementor")]
    internal sealed class _FelicaEventListenerImplementor : global::Java.Lang.Object, _FelicaEventListener {

        /// <summary>
        /// Starts with no handle so the base constructor creates no peer; the Java object is then
        /// built explicitly below.
        /// </summary>
        public unsafe _FelicaEventListenerImplementor (object sender)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already present means the Java peer exists, and no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Starts the Java no-argument constructor ("()V") for this object's runtime type and
            // returns a local reference to the new instance.
            var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // The wrapper takes ownership of that local reference before FinishCreateInstance,
            // which needs the handle to run the constructor.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction; the Java object and this managed object are linked from here
            // on.
            JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
            this.sender = sender;
        }

        /// <summary>
        /// Passed as the sender argument to every event this implementor raises.
        /// </summary>
        object sender;

        /// <summary>
        /// Raised when the Java side reports an error. Null means no subscriber, and the callback
        /// then does nothing.
        /// </summary>
        public global::System.EventHandler<FelicaEventListener_ErrorOccurredEventArgs>? ErrorOccurredHandler;

        public void ErrorOccurred (int p0, string? p1, global::Com.Torvaria.Mfc.AppInfo? p2)
        {
            // Copying the delegate to a local first means the null check and the call see the same
            // value, even if another thread unsubscribes in between.
            global::System.EventHandler<FelicaEventListener_ErrorOccurredEventArgs>? handler = ErrorOccurredHandler;
            if (handler != null)
                handler (sender, new FelicaEventListener_ErrorOccurredEventArgs (p0, p1, p2));
        }

        /// <summary>
        /// Raised when Java calls finished(); it carries no data beyond an empty EventArgs.
        /// </summary>
        public global::System.EventHandler? FinishedHandler;

        public void Finished ()
        {
            // Same copy-then-check pattern as ErrorOccurred.
            global::System.EventHandler? handler = FinishedHandler;
            if (handler != null)
                handler (sender, new global::System.EventArgs () );
        }

        /// <summary>
        /// True only when both handlers are null, meaning the implementor no longer has any
        /// subscribers.
        /// </summary>
        internal static bool __IsEmpty (_FelicaEventListenerImplementor value)
        {
            return value.ErrorOccurredHandler == null && value.FinishedHandler == null;
        }
    }

    /// <summary>
    /// Obsolete constants for the second listener type. Several values repeat those of
    /// FelicaEventListenerConsts with other meanings: 4 here is TypeProtocolError, there
    /// TypeNotFoundError.
    /// </summary>
    [global::System.Obsolete ("Use the 'Com.Torvaria.Mfc._FSCEventListener' type. This class will be removed in a future release.")]
    [global::Android.Runtime.Register ("com/torvaria/mfc/FSCEventListener", DoNotGenerateAcw=true)]
    public abstract class FSCEventListenerConsts : global::Java.Lang.Object {
        /// <summary>
        /// Value 3, the same as FelicaEventListenerConsts.TypeHttpError. Codes still have to be
        /// read against the listener that reported them.
        /// </summary>
        [global::Android.Runtime.Register ("TYPE_HTTP_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FSCEventListener.TypeHttpError'. This class will be removed in a future release.")]
        public const int TypeHttpError = (int) 3;
        [global::Android.Runtime.Register ("TYPE_INTERRUPTED_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FSCEventListener.TypeInterruptedError'. This class will be removed in a future release.")]
        public const int TypeInterruptedError = (int) 2;
        /// <summary>
        /// Register maps this constant to the Java field TYPE_PROTOCOL_ERROR.
        /// </summary>
        [global::Android.Runtime.Register ("TYPE_PROTOCOL_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FSCEventListener.TypeProtocolError'. This class will be removed in a future release.")]
        public const int TypeProtocolError = (int) 4;
        /// <summary>
        /// Sits at 100, apart from the 1–4 range of the other codes in this class.
        /// </summary>
        [global::Android.Runtime.Register ("TYPE_TCAP_IMMEDIATE_STOP")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FSCEventListener.TypeTcapImmediateStop'. This class will be removed in a future release.")]
        public const int TypeTcapImmediateStop = (int) 100;
        [global::Android.Runtime.Register ("TYPE_UNKNOWN_ERROR")]
        [global::System.Obsolete ("Use 'Com.Torvaria.Mfc._FSCEventListener.TypeUnknownError'. This class will be removed in a future release.")]
        public const int TypeUnknownError = (int) 1;

        /// <summary>
        /// Internal constructor on an abstract class, so this class holds constants only.
        /// </summary>
        internal FSCEventListenerConsts ()
        {
        }
    }
}
