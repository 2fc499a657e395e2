/*
 * Wraps the Java class com/torvaria/mfc/mfi/Card as a managed peer of Java.Lang.Object, so managed
 * code can read its card info, run access, delete, disable and enable operations, and reach two
 * protected instance fields. All Java lookups go through the one static _members table, keyed by
 * strings of the form "name.signature". In the managed-to-Java direction, each public member turns
 * its arguments into JNI values, invokes the Java method virtually, and frees its temporary local
 * references in a finally block. In the Java-to-managed direction, the Get...Handler methods named
 * in each Register attribute hand the runtime a cached delegate to an n_ function. That function
 * rebuilds managed objects from raw handles and calls the virtual managed member, which a managed
 * subclass can override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Torvaria.Mfc.Mfi
{
    /// <summary>Card operation/management interface.</summary>
    /// <java-name>com/torvaria/mfc/mfi/Card</java-name>
    [global::Android.Runtime.Register("com/torvaria/mfc/mfi/Card", DoNotGenerateAcw = true)]
    public class Card : global::Java.Lang.Object
    {

        /// <summary>
        /// Register ties this constant to the Java field EXC_INVALID_CALLBACK by name. Because it
        /// is a C# const, its text is copied into calling assemblies at compile time, so editing it
        /// changes only the managed copy and callers built against the old text keep it.
        /// </summary>
        [global::Android.Runtime.Register("EXC_INVALID_CALLBACK")]
        public const string ExcInvalidCallback = "The specified Callback is null.";

        /// <summary>
        /// Mirrors the Java field EXC_INVALID_LINKAGE_DATA in the same way. It is a compile-time
        /// constant, not a value read from Java at runtime.
        /// </summary>
        [global::Android.Runtime.Register("EXC_INVALID_LINKAGE_DATA")]
        public const string ExcInvalidLinkageData = "The specified LinkageData is null or invalid.";

        // Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='Card']/field[@name='mCardInfo']"
        [Register("mCardInfo")]
        protected CardInfo? MCardInfo {
            // Reads the Java field directly, bypassing any getter. The field read returns a local
            // reference, and TransferLocalRef makes GetObject take ownership and release it after
            // wrapping. A null field gives a null handle and so a null result.
            get {
                // The id is the field name, a dot, then its JNI type descriptor. Both parts must
                // match the Java field exactly, or the lookup in _members fails at runtime.
                const string __id = "mCardInfo.Lcom/torvaria/mfc/mfi/CardInfo;";
                return global::Java.Lang.Object.GetObject<CardInfo> (_members.InstanceFields.GetObjectValue (__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set  {
                const string __id = "mCardInfo.Lcom/torvaria/mfc/mfi/CardInfo;";
                // ToLocalJniHandle creates a new local reference to the value, or a zero handle
                // for null, which writes Java null into the field. The setter owns this reference,
                // so it must free it.
                IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object?) value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // Freeing in finally releases the local reference even if SetValue throws.
                    // Local reference slots are limited, so leaking them in repeated calls would
                    // exhaust the table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='Card']/field[@name='mMfiClientAccess']"
        [Register("mMfiClientAccess")]
        protected MfiClientAccess? MMfiClientAccess {
            // Same pattern as MCardInfo. Note that the descriptor names MfiClientAccess in package
            // com/torvaria/mfc, not in the mfi subpackage.
            get {
                const string __id = "mMfiClientAccess.Lcom/torvaria/mfc/MfiClientAccess;";
                return global::Java.Lang.Object.GetObject<MfiClientAccess> (_members.InstanceFields.GetObjectValue (__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set  {
                const string __id = "mMfiClientAccess.Lcom/torvaria/mfc/MfiClientAccess;";
                // A new local reference the setter owns. It is released in the finally below
                // whether or not the write succeeds.
                IntPtr native_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object?) value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The single per-class table behind every field read, method call and class lookup in this
        /// type. It resolves each "name.signature" id against the Java class
        /// com/torvaria/mfc/mfi/Card and caches the result. Because it is static, all Card
        /// instances and subclasses share it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/Card", typeof (Card));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from _members. The new modifier hides the base
        /// class's member of the same name, so code inside this type gets Card's class rather than
        /// java.lang.Object's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's table, so base Java.Lang.Object logic resolves members against
        /// Card's Java class instead of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Names Card's Java class as the threshold, which lets the runtime tell calls on Card
        /// itself apart from calls on a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. It returns the managed type that _members was
        /// created for, which is Card.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor. The runtime uses it to wrap an existing Java instance, and
        /// transfer states whether the wrapper takes over the incoming reference. No public
        /// constructor exists, so managed code obtains Card objects only from Java-side handles.
        /// </summary>
        protected Card (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the getCardInfo callback. It stays null until the runtime first asks
        /// for the handler, then is reused for every later call.
        /// </summary>
        static Delegate? cb_getCardInfo;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Register attribute on the CardInfo getter.
        /// _JniMarshal_PP_L matches a native method taking the JNI env and this and returning an
        /// object handle.
        /// </summary>
        static Delegate GetGetCardInfoHandler ()
        {
            if (cb_getCardInfo == null)
                cb_getCardInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardInfo);
            return cb_getCardInfo;
        }

        /// <summary>
        /// Entry point when Java calls getCardInfo on a managed subclass. The incoming this
        /// reference belongs to Java, hence DoNotTransfer, and the override's result goes back as a
        /// fresh local reference that Java receives as the return value.
        /// </summary>
        static IntPtr n_GetCardInfo (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CardInfo);
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the Java getCardInfo method virtually, so a Java-side override runs. The returned
        /// local reference is handed to GetObject with TransferLocalRef, making the wrapper
        /// responsible for releasing it.
        /// </summary>
        public unsafe virtual CardInfo CardInfo {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='Card']/method[@name='getCardInfo' and count(parameter)=0]"
            [Register ("getCardInfo", "()Lcom/torvaria/mfc/mfi/CardInfo;", "GetGetCardInfoHandler")]
            get {
                const string __id = "getCardInfo.()Lcom/torvaria/mfc/mfi/CardInfo;";
                return global::Java.Lang.Object.GetObject<CardInfo> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cached delegate for the access callback, created on the first handler request.
        /// </summary>
        static Delegate? cb_access_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardAccessEventCallback_;
#pragma warning disable 0169
        static Delegate GetAccess_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardAccessEventCallback_Handler ()
        {
            if (cb_access_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardAccessEventCallback_ == null)
                cb_access_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardAccessEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Access_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardAccessEventCallback_);
            return cb_access_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardAccessEventCallback_;
        }

        /// <summary>
        /// Java-to-managed path for access. A null Java string or callback handle comes through as
        /// a managed null, and the values are passed to Access unchecked.
        /// </summary>
        static void n_Access_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardAccessEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkageData, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? linkageData = JNIEnv.GetString (native_linkageData, JniHandleOwnership.DoNotTransfer);
            // The handle is wrapped as _CardAccessEventCallback using DoNotTransfer, because Java
            // still owns that reference.
            _CardAccessEventCallback? callback = global::Java.Lang.Object.GetObject<_CardAccessEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.Access (linkageData, callback);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='Card']/method[@name='access' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.mfi.CardAccessEventCallback']]"
        [Register ("access", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardAccessEventCallback;)V", "GetAccess_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardAccessEventCallback_Handler")]
        public virtual unsafe void Access (string linkageData, _CardAccessEventCallback callback)
        {
            const string __id = "access.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardAccessEventCallback;)V";
            // NewString copies the managed string into a new Java string and returns a local
            // reference that this method must free.
            IntPtr native_linkageData = JNIEnv.NewString (linkageData);
            try {
                // A two-slot argument block on the stack, filled in the order of the JNI
                // signature: first the String, then the callback.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_linkageData);
                // A null callback is sent as a zero handle, which Java receives as null. Otherwise
                // the callback's existing peer handle is passed without creating a new reference.
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) callback).Handle);
                // Virtual dispatch, so a Java-side override of access runs, and for a managed
                // subclass it can route back into n_Access.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees only the string created above. The callback handle belongs to its managed
                // peer, so it is not deleted here.
                JNIEnv.DeleteLocalRef (native_linkageData);
                // Keeps the callback peer reachable until the Java call returns. Without it, the
                // garbage collector could finalize the peer and invalidate the handle that Java is
                // still using.
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Cached delegate for the delete overload that takes a CardDeleteEventCallback.
        /// </summary>
        static Delegate? cb_delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardDeleteEventCallback_;
#pragma warning disable 0169
        static Delegate GetDelete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardDeleteEventCallback_Handler ()
        {
            if (cb_delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardDeleteEventCallback_ == null)
                cb_delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardDeleteEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardDeleteEventCallback_);
            return cb_delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardDeleteEventCallback_;
        }

        /// <summary>
        /// Java-to-managed path for the CardDeleteEventCallback overload of delete. It converts the
        /// string and the callback, then calls the managed Delete.
        /// </summary>
        static void n_Delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardDeleteEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkageData, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? linkageData = JNIEnv.GetString (native_linkageData, JniHandleOwnership.DoNotTransfer);
            _CardDeleteEventCallback? callback = global::Java.Lang.Object.GetObject<_CardDeleteEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.Delete (linkageData, callback);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='Card']/method[@name='delete' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.mfi.CardDeleteEventCallback']]"
        [Register ("delete", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardDeleteEventCallback;)V", "GetDelete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardDeleteEventCallback_Handler")]
        public virtual unsafe void Delete (string linkageData, _CardDeleteEventCallback callback)
        {
            const string __id = "delete.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardDeleteEventCallback;)V";
            // Same handling as in Access: the new Java string is freed in finally, while the
            // callback's peer handle is only borrowed.
            IntPtr native_linkageData = JNIEnv.NewString (linkageData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_linkageData);
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) callback).Handle);
                // The signature in __id selects the Java overload whose second parameter is
                // CardDeleteEventCallback.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_linkageData);
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Cached delegate for the second delete overload, whose second parameter is
        /// CardReissuableDeleteEventCallback.
        /// </summary>
        static Delegate? cb_delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardReissuableDeleteEventCallback_;
#pragma warning disable 0169
        static Delegate GetDelete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardReissuableDeleteEventCallback_Handler ()
        {
            if (cb_delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardReissuableDeleteEventCallback_ == null)
                cb_delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardReissuableDeleteEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardReissuableDeleteEventCallback_);
            return cb_delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardReissuableDeleteEventCallback_;
        }

        static void n_Delete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardReissuableDeleteEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkageData, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? linkageData = JNIEnv.GetString (native_linkageData, JniHandleOwnership.DoNotTransfer);
            _CardReissuableDeleteEventCallback? callback = global::Java.Lang.Object.GetObject<_CardReissuableDeleteEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
            // C# picks the Delete overload from the static type of callback. Because callback is
            // declared as _CardReissuableDeleteEventCallback, this line calls the reissuable
            // overload below, not the CardDeleteEventCallback one.
            __this.Delete (linkageData, callback);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='Card']/method[@name='delete' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.mfi.CardReissuableDeleteEventCallback']]"
        [Register ("delete", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardReissuableDeleteEventCallback;)V", "GetDelete_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardReissuableDeleteEventCallback_Handler")]
        public virtual unsafe void Delete (string linkageData, _CardReissuableDeleteEventCallback callback)
        {
            // This overload differs from the other Delete only in the callback type inside its
            // signature. That type is what lets Java tell the two delete methods apart.
            const string __id = "delete.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardReissuableDeleteEventCallback;)V";
            IntPtr native_linkageData = JNIEnv.NewString (linkageData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_linkageData);
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) callback).Handle);
                // Invokes the reissuable delete variant. The string and callback are handled the
                // same way as in the other overload.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_linkageData);
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Cached delegate for disable, whose only argument is a callback.
        /// </summary>
        static Delegate? cb_disable_Lcom_torvaria_mfc_mfi_CardDisableEventCallback_;
#pragma warning disable 0169
        static Delegate GetDisable_Lcom_torvaria_mfc_mfi_CardDisableEventCallback_Handler ()
        {
            if (cb_disable_Lcom_torvaria_mfc_mfi_CardDisableEventCallback_ == null)
                cb_disable_Lcom_torvaria_mfc_mfi_CardDisableEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Disable_Lcom_torvaria_mfc_mfi_CardDisableEventCallback_);
            return cb_disable_Lcom_torvaria_mfc_mfi_CardDisableEventCallback_;
        }

        /// <summary>
        /// Java-to-managed path for disable. The callback is wrapped without taking ownership and
        /// passed to the managed Disable.
        /// </summary>
        static void n_Disable_Lcom_torvaria_mfc_mfi_CardDisableEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            _CardDisableEventCallback? callback = global::Java.Lang.Object.GetObject<_CardDisableEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.Disable (callback);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='Card']/method[@name='disable' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.CardDisableEventCallback']]"
        [Register ("disable", "(Lcom/torvaria/mfc/mfi/CardDisableEventCallback;)V", "GetDisable_Lcom_torvaria_mfc_mfi_CardDisableEventCallback_Handler")]
        public virtual unsafe void Disable (_CardDisableEventCallback callback)
        {
            const string __id = "disable.(Lcom/torvaria/mfc/mfi/CardDisableEventCallback;)V";
            // There is no string argument, so nothing needs freeing, and the finally exists only
            // to hold the callback alive through the call.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null callback becomes a zero handle, which Java sees as null.
                __args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (callback);
            }
        }

        /// <summary>
        /// Cached delegate for enable, built the same way as the one for disable.
        /// </summary>
        static Delegate? cb_enable_Lcom_torvaria_mfc_mfi_CardEnableEventCallback_;
#pragma warning disable 0169
        static Delegate GetEnable_Lcom_torvaria_mfc_mfi_CardEnableEventCallback_Handler ()
        {
            if (cb_enable_Lcom_torvaria_mfc_mfi_CardEnableEventCallback_ == null)
                cb_enable_Lcom_torvaria_mfc_mfi_CardEnableEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Enable_Lcom_torvaria_mfc_mfi_CardEnableEventCallback_);
            return cb_enable_Lcom_torvaria_mfc_mfi_CardEnableEventCallback_;
        }

        /// <summary>
        /// Java-to-managed path for enable. It mirrors the one for disable.
        /// </summary>
        static void n_Enable_Lcom_torvaria_mfc_mfi_CardEnableEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.Card> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            _CardEnableEventCallback? callback = global::Java.Lang.Object.GetObject<_CardEnableEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
            __this.Enable (callback);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='Card']/method[@name='enable' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.CardEnableEventCallback']]"
        [Register ("enable", "(Lcom/torvaria/mfc/mfi/CardEnableEventCallback;)V", "GetEnable_Lcom_torvaria_mfc_mfi_CardEnableEventCallback_Handler")]
        public virtual unsafe void Enable (_CardEnableEventCallback callback)
        {
            const string __id = "enable.(Lcom/torvaria/mfc/mfi/CardEnableEventCallback;)V";
            // As in Disable, the finally block only keeps the callback reachable until the Java
            // enable call has returned.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (callback);
            }
        }

    }
}
