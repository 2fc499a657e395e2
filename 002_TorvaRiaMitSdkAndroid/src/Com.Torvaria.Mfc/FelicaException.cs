/*
 * Wraps a Java exception class so .NET code can create, throw and inspect it: each managed
 * FelicaException holds a JNI handle to a Java object, and every property read and constructor is
 * forwarded to that object through the shared _members table. Two sets of integer codes (the
 * Type... and Id... constants) and four message strings are exposed as compile-time constants,
 * each registered under the name of a Java static field. Property getters call Java virtually by
 * method name and JNI signature. The static Get...Handler and n_... pairs form the reverse path,
 * letting Java reach a managed override of the same getter. Each public constructor creates its
 * Java object in three steps (start creation, attach the handle, run the Java constructor), unless
 * a handle is already attached.
 */
using Android.Runtime;
using Java.Interop;

// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']"
namespace Com.Torvaria.Mfc
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']"
    [global::Android.Runtime.Register("com/torvaria/mfc/FelicaException", DoNotGenerateAcw = true)]
    public class FelicaException : global::Java.Lang.Exception
    {
        /// <summary>
        /// Type codes: each Register name is the Java static field this constant mirrors. Because
        /// these are C# const fields, the literal is compiled into every calling assembly, so a
        /// changed value reaches callers only after they are rebuilt.
        /// </summary>
        [global::Android.Runtime.Register("TYPE_NOT_OPENED")]
        public const int TypeNotOpened = 1;

        [global::Android.Runtime.Register("TYPE_CURRENTLY_ONLINE")]
        public const int TypeCurrentlyOnline = 2;

        [global::Android.Runtime.Register("TYPE_NOT_SELECTED")]
        public const int TypeNotSelected = 3;

        /// <summary>
        /// Declared out of numeric order: TypeInvalidResponse is 6 but TypeNotActivated below is 5.
        /// The order of the list says nothing about the values, so compare Type against the named
        /// constants.
        /// </summary>
        [global::Android.Runtime.Register("TYPE_INVALID_RESPONSE")]
        public const int TypeInvalidResponse = 6;

        [global::Android.Runtime.Register("TYPE_NOT_ACTIVATED")]
        public const int TypeNotActivated = 5;

        [global::Android.Runtime.Register("TYPE_TIMEOUT_OCCURRED")]
        public const int TypeTimeoutOccurred = 7;

        [global::Android.Runtime.Register("TYPE_OPEN_FAILED")]
        public const int TypeOpenFailed = 8;

        [global::Android.Runtime.Register("TYPE_SELECT_FAILED")]
        public const int TypeSelectFailed = 9;

        [global::Android.Runtime.Register("TYPE_GET_KEY_VERSION_FAILED")]
        public const int TypeGetKeyVersionFailed = 10;

        [global::Android.Runtime.Register("TYPE_SERVICE_NOT_FOUND")]
        public const int TypeServiceNotFound = 11;

        [global::Android.Runtime.Register("TYPE_BLOCK_NOT_FOUND")]
        public const int TypeBlockNotFound = 12;

        [global::Android.Runtime.Register("TYPE_PIN_NOT_CHECKED")]
        public const int TypePinNotChecked = 13;

        [global::Android.Runtime.Register("TYPE_READ_FAILED")]
        public const int TypeReadFailed = 14;

        [global::Android.Runtime.Register("TYPE_PURSE_FAILED")]
        public const int TypePurseFailed = 15;

        [global::Android.Runtime.Register("TYPE_CASH_BACK_FAILED")]
        public const int TypeCashBackFailed = 16;

        [global::Android.Runtime.Register("TYPE_INVALID_PIN")]
        public const int TypeInvalidPin = 17;

        [global::Android.Runtime.Register("TYPE_CHECK_PIN_LIMIT")]
        public const int TypeCheckPinLimit = 18;

        [global::Android.Runtime.Register("TYPE_CHECK_PIN_OVERRUN")]
        public const int TypeCheckPinOverrun = 19;

        [global::Android.Runtime.Register("TYPE_WRITE_FAILED")]
        public const int TypeWriteFailed = 20;

        [global::Android.Runtime.Register("TYPE_ENABLE_PIN_FAILED")]
        public const int TypeEnablePinFailed = 21;

        /// <summary>
        /// Value 39 is declared ahead of 30–38. A range test such as 1 to 64 would also accept
        /// values that have no named Type constant in this class, for example 4, 22, 23 or 41.
        /// </summary>
        [global::Android.Runtime.Register("TYPE_USED_BY_OTHER_APP")]
        public const int TypeUsedByOtherApp = 39;

        [global::Android.Runtime.Register("TYPE_NOT_IC_CHIP_FORMATTING")]
        public const int TypeNotIcChipFormatting = 31;

        [global::Android.Runtime.Register("TYPE_AUTHENTICATE_FAILED")]
        public const int TypeAuthenticateFailed = 30;

        [global::Android.Runtime.Register("TYPE_ILLEGAL_NODECODE")]
        public const int TypeIllegalNodecode = 32;

        [global::Android.Runtime.Register("TYPE_ILLEGAL_PACKET_INDEX")]
        public const int TypeIllegalPacketIndex = 33;

        [global::Android.Runtime.Register("TYPE_GET_NODE_INFORMATION_FAILED")]
        public const int TypeGetNodeInformationFailed = 34;

        [global::Android.Runtime.Register("TYPE_GET_PRIVACY_NODE_INFORMATION_FAILED")]
        public const int TypeGetPrivacyNodeInformationFailed = 35;

        [global::Android.Runtime.Register("TYPE_SET_PRIVACY_FAILED")]
        public const int TypeSetPrivacyFailed = 36;

        [global::Android.Runtime.Register("TYPE_NOT_CLOSED")]
        public const int TypeNotClosed = 37;

        [global::Android.Runtime.Register("TYPE_ILLEGAL_METHOD_CALL")]
        public const int TypeIllegalMethodCall = 38;

        [global::Android.Runtime.Register("TYPE_PUSH_FAILED")]
        public const int TypePushFailed = 40;

        [global::Android.Runtime.Register("TYPE_ALREADY_ACTIVATED")]
        public const int TypeAlreadyActivated = 42;

        [global::Android.Runtime.Register("TYPE_GET_BLOCK_COUNT_INFORMATION_FAILED")]
        public const int TypeGetBlockCountInformationFailed = 43;

        [global::Android.Runtime.Register("TYPE_RESET_FAILED")]
        public const int TypeResetFailed = 44;

        [global::Android.Runtime.Register("TYPE_GET_SYSTEM_CODE_LIST_FAILED")]
        public const int TypeGetSystemCodeListFailed = 45;

        [global::Android.Runtime.Register("TYPE_DEVICELIST_NOT_SET")]
        public const int TypeDevicelistNotSet = 25;

        /// <summary>
        /// Obsolete only makes C# uses of the name raise a compiler warning. The constant keeps the
        /// value 48 and can still be compared against.
        /// </summary>
        [global::Android.Runtime.Register("TYPE_ACTIVATING_BY_OTHER_APP")]
        [global::System.Obsolete("deprecated")]
        public const int TypeActivatingByOtherApp = 48;

        [global::Android.Runtime.Register("TYPE_REMOTE_ACCESS_FAILED")]
        public const int TypeRemoteAccessFailed = 47;

        [global::Android.Runtime.Register("TYPE_GET_CONTAINER_ID_FAILED")]
        public const int TypeGetContainerIdFailed = 46;

        /// <summary>
        /// The 24–29 group is declared after the codes in the 40s; here too the declaration order
        /// does not follow the numbers.
        /// </summary>
        [global::Android.Runtime.Register("TYPE_FELICA_NOT_SET")]
        public const int TypeFelicaNotSet = 24;

        [global::Android.Runtime.Register("TYPE_LISTENER_NOT_SET")]
        public const int TypeListenerNotSet = 26;

        [global::Android.Runtime.Register("TYPE_COMMUNICATION_START_FAILED")]
        public const int TypeCommunicationStartFailed = 27;

        [global::Android.Runtime.Register("TYPE_SET_NODECODESIZE_FAILED")]
        public const int TypeSetNodecodesizeFailed = 28;

        [global::Android.Runtime.Register("TYPE_GET_CONTAINER_ISSUE_INFORMATION_FAILED")]
        public const int TypeGetContainerIssueInformationFailed = 29;
        
        [global::Android.Runtime.Register("TYPE_CURRENTLY_ACTIVATING")]
        public const int TypeCurrentlyActivating = 49;

        [global::Android.Runtime.Register("TYPE_ILLEGAL_SYSTEMCODE")]
        public const int TypeIllegalSystemcode = 50;

        [global::Android.Runtime.Register("TYPE_GET_RFS_STATE_FAILED")]
        public const int TypeGetRfsStateFailed = 51;

        [global::Android.Runtime.Register("TYPE_START_ADHOC_FAILED")]
        public const int TypeStartAdhocFailed = 53;

        [global::Android.Runtime.Register("TYPE_INVALID_SELECTED_INTERFACE")]
        public const int TypeInvalidSelectedInterface = 54;

        [global::Android.Runtime.Register("TYPE_FELICA_NOT_AVAILABLE")]
        public const int TypeFelicaNotAvailable = 55;

        [global::Android.Runtime.Register("TYPE_ACTIVATE_FAILED")]
        public const int TypeActivateFailed = 56;

        [global::Android.Runtime.Register("TYPE_OFFLINE_CANCELED")]
        public const int TypeOfflineCanceled = 58;

        [global::Android.Runtime.Register("TYPE_NOW_EXECUTING_FALP")]
        public const int TypeNowExecutingFalp = 59;

        [global::Android.Runtime.Register("TYPE_MFC_NOT_FOUND")]
        public const int TypeMfcNotFound = 60;

        [global::Android.Runtime.Register("TYPE_INITIATE_ADHOC_ERROR")]
        public const int TypeInitiateAdhocError = 61;

        [global::Android.Runtime.Register("TYPE_EXECUTE_FELICA_COMMAND_FAILED")]
        public const int TypeExecuteFelicaCommandFailed = 63;
        [global::Android.Runtime.Register("TYPE_GET_KEY_VERSION_V2_FAILED")]
        public const int TypeGetKeyVersionV2Failed = 64;

        /// <summary>
        /// Id codes are a separate set that starts again at 1, so IdUnknownError and TypeNotOpened
        /// share the value 1. An Id constant is only meaningful next to the ID property, and a Type
        /// constant only next to Type.
        /// </summary>
        [global::Android.Runtime.Register("ID_UNKNOWN_ERROR")]
        public const int IdUnknownError = 1;

        [global::Android.Runtime.Register("ID_ILLEGAL_STATE_ERROR")]
        public const int IdIllegalStateError = 2;

        [global::Android.Runtime.Register("ID_IO_ERROR")]
        public const int IdIoError = 3;

        [global::Android.Runtime.Register("ID_GET_KEY_VERSION_ERROR")]
        public const int IdGetKeyVersionError = 4;

        [global::Android.Runtime.Register("ID_READ_ERROR")]
        public const int IdReadError = 5;

        [global::Android.Runtime.Register("ID_WRITE_ERROR")]
        public const int IdWriteError = 6;

        [global::Android.Runtime.Register("ID_SET_NODECODESIZE_ERROR")]
        public const int IdSetNodecodesizeError = 7;

        [global::Android.Runtime.Register("ID_OPEN_ERROR")]
        public const int IdOpenError = 8;

        [global::Android.Runtime.Register("ID_GET_NODE_INFORMATION_ERROR")]
        public const int IdGetNodeInformationError = 9;

        [global::Android.Runtime.Register("ID_GET_PRIVACY_NODE_INFORMATION_ERROR")]
        public const int IdGetPrivacyNodeInformationError = 10;

        [global::Android.Runtime.Register("ID_SET_PRIVACY_ERROR")]
        public const int IdSetPrivacyError = 11;

        [global::Android.Runtime.Register("ID_PERMISSION_ERROR")]
        public const int IdPermissionError = 12;

        [global::Android.Runtime.Register("ID_GET_BLOCK_COUNT_INFORMATION_ERROR")]
        public const int IdGetBlockCountInformationError = 13;

        /// <summary>
        /// Every Id constant marked obsolete lies in 17–26, declared as 26, then 20–25, then 17. No
        /// Id constant in this class has the value 14, 15, 16, 18, 19 or 27.
        /// </summary>
        [global::Android.Runtime.Register("ID_GET_SYSTEM_CODE_LIST_ERROR")]
        [global::System.Obsolete("deprecated")]
        public const int IdGetSystemCodeListError = 26;

        [global::Android.Runtime.Register("ID_GET_CONTAINER_ID_ERROR")]
        [global::System.Obsolete("deprecated")]
        public const int IdGetContainerIdError = 20;

        [global::Android.Runtime.Register("ID_PUSH_ERROR")]
        [global::System.Obsolete("deprecated")]
        public const int IdPushError = 21;

        [global::Android.Runtime.Register("ID_GET_APP_IDENTIFICATION_CODE_ERROR")]
        [global::System.Obsolete("deprecated")]
        public const int IdGetAppIdentificationCodeError = 25;

        [global::Android.Runtime.Register("ID_SET_PUSH_NOTIFICATION_LISTENER_ERROR")]
        [global::System.Obsolete("deprecated")]
        public const int IdSetPushNotificationListenerError = 22;

        [global::Android.Runtime.Register("ID_START_ADHOC_ERROR")]
        [global::System.Obsolete("deprecated")]
        public const int IdStartAdhocError = 23;

        [global::Android.Runtime.Register("ID_GET_PUSH_NOTIFICATION_LISTENER_ERROR")]
        [global::System.Obsolete("deprecated")]
        public const int IdGetPushNotificationListenerError = 24;

        [global::Android.Runtime.Register("ID_GET_RFS_STATE_ERROR")]
        [global::System.Obsolete("deprecated")]
        public const int IdGetRfsStateError = 17;

        /// <summary>
        /// Not obsolete, unlike the Id constants just above it. It is named like
        /// TypeGetKeyVersionV2Failed, but the two values differ (28 and 64).
        /// </summary>
        [global::Android.Runtime.Register("ID_GET_KEY_VERSION_V2_ERROR")]
        public const int IdGetKeyVersionV2Error = 28;

        /// <summary>
        /// Fixed English texts registered under Java static String field names. As string consts
        /// they are inlined into callers and interned, like any C# string literal.
        /// </summary>
        [global::Android.Runtime.Register("NFC_RW_USED_MESSAGE")]
        public const string NfcRwUsedMessage = "NFC R/W function is being used.";

        [global::Android.Runtime.Register("RW_STOP_MESSAGE")]
        public const string RwStopMessage = "Reader/Writer Function Stopped.";

        [global::Android.Runtime.Register("FOREGROUND_SERVICE_NOT_ALLOWED_MESSAGE")]
        public const string ForegroundServiceNotAllowedMessage = "Not allowed to start Foreground Service.";

        [global::Android.Runtime.Register("LA_ERROR_MESSAGE")]
        public const string LaErrorMessage = "Cannot change discovery-state.";

        /// <summary>
        /// One JNI lookup table for the whole class, keyed by the Java class name and the managed
        /// type. Every getter, constructor and handle property below resolves through it. It uses
        /// the same Java class name as the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/torvaria/mfc/FelicaException", typeof(FelicaException));

        /// <summary>
        /// Raw JNI handle of the Java class object, read from _members on each access; being
        /// internal, it is visible only inside this assembly.
        /// </summary>
        internal static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members here makes members inherited from Java.Lang.Throwable resolve against
        /// this class's table rather than the base class's. The attributes hide the property from
        /// the debugger and from editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The handle of the Java class this managed type binds. The binding runtime compares it
        /// with an object's actual class when deciding whether a call has to dispatch virtually.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass, taken from the same _members table so the two
        /// stay consistent.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer states whether
        /// the wrapper takes over javaReference (TransferLocalRef frees the local reference after
        /// taking it) or leaves it with the caller (DoNotTransfer).
        /// </summary>
        protected FelicaException(nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached marshaling delegate for getID; it stays null until GetGetIDHandler first runs,
        /// and from then on the same delegate is returned.
        /// </summary>
        private static global::System.Delegate? cb_getID;

        /// <summary>
        /// Reads the value from the Java object on every access; the managed side keeps no copy.
        /// </summary>
        public virtual unsafe int ID
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/method[@name='getID' and count(parameter)=0]"
            [global::Android.Runtime.Register("getID", "()I", "GetGetIDHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getID.()I", this, null);
            }
        }

        /// <summary>
        /// Named as the third argument of Register on the ID getter. The runtime calls it when a
        /// managed subclass overrides ID, to get the native callback that Java invokes in place of
        /// its own getID.
        /// </summary>
        static global::System.Delegate GetGetIDHandler()
        {
            // Built once and then reused. JNINativeWrapper wraps n_GetID so it can be called from
            // native code.
            if (cb_getID == null)
                cb_getID = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetID));
            return cb_getID;
        }

        /// <summary>
        /// Entry point for calls from Java. native__this is resolved to its managed wrapper with
        /// DoNotTransfer because the reference still belongs to the caller. The managed ID property
        /// then runs, so a subclass override is used.
        /// </summary>
        static int n_GetID(nint jnienv, nint native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ID;
        }

        /// <summary>
        /// Cache for the getOtherAppInfo callback, filled on the first call of
        /// GetGetOtherAppInfoHandler.
        /// </summary>
        private static global::System.Delegate? cb_getOtherAppInfo;

        /// <summary>
        /// Unlike the int getters, this one returns a Java object that has to be wrapped as a
        /// managed AppInfo.
        /// </summary>
        [global::System.Obsolete ("deprecated")]
        public virtual unsafe global::Com.Torvaria.Mfc.AppInfo OtherAppInfo
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/method[@name='getOtherAppInfo' and count(parameter)=0]"
            [global::Android.Runtime.Register("getOtherAppInfo", "()Lcom/torvaria/mfc/AppInfo;", "GetGetOtherAppInfoHandler")]
            get
            {
                const string __id = "getOtherAppInfo.()Lcom/torvaria/mfc/AppInfo;";
                try {
                    // The call returns a new local JNI reference to the result object.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef hands that local reference to the wrapper returned by
                    // GetObject, which releases it, so the caller of this getter has no JNI
                    // reference to free.
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AppInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        [global::System.Obsolete("deprecated")]
        static global::System.Delegate GetGetOtherAppInfoHandler()
        {
            // Same once-only creation as for getID, but _JniMarshal_PP_L marshals a reference
            // result instead of an int.
            if (cb_getOtherAppInfo == null)
                cb_getOtherAppInfo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetOtherAppInfo));
            return cb_getOtherAppInfo;
        }

        [global::System.Obsolete("deprecated")]
        static nint n_GetOtherAppInfo(nint jnienv, nint native__this)
        {
            // Reverse path for the object getter: JNIEnv.ToLocalJniHandle turns the managed
            // AppInfo into a new local reference, which Java receives as the return value.
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OtherAppInfo!);
        }

        private static global::System.Delegate? cb_getStatusFlag1;

        /// <summary>
        /// Same pattern as ID: one virtual int call to getStatusFlag1 on every read.
        /// </summary>
        public virtual unsafe int StatusFlag1
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/method[@name='getStatusFlag1' and count(parameter)=0]"
            [global::Android.Runtime.Register("getStatusFlag1", "()I", "GetGetStatusFlag1Handler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getStatusFlag1.()I", this, null);
            }
        }

        /// <summary>
        /// Each getter needs its own cached delegate because each n_ method reads a different
        /// property.
        /// </summary>
        static global::System.Delegate GetGetStatusFlag1Handler()
        {
            if (cb_getStatusFlag1 == null)
                cb_getStatusFlag1 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetStatusFlag1));
            return cb_getStatusFlag1;
        }

        static int n_GetStatusFlag1(nint jnienv, nint native__this)
        {
            // Resolves the Java this with DoNotTransfer and returns the managed StatusFlag1, so an
            // override in a managed subclass answers Java's call.
            return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StatusFlag1;
        }

        private static global::System.Delegate? cb_getStatusFlag2;

        /// <summary>
        /// Mirrors StatusFlag1 and differs only in the Java method it calls, getStatusFlag2.
        /// </summary>
        public virtual unsafe int StatusFlag2
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/method[@name='getStatusFlag2' and count(parameter)=0]"
            [global::Android.Runtime.Register("getStatusFlag2", "()I", "GetGetStatusFlag2Handler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method("getStatusFlag2.()I", this, null);
            }
        }

        static global::System.Delegate GetGetStatusFlag2Handler()
        {
            // Filled on the first call only; later calls return the cached cb_getStatusFlag2.
            if (cb_getStatusFlag2 == null)
                cb_getStatusFlag2 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetStatusFlag2));
            return cb_getStatusFlag2;
        }

        static int n_GetStatusFlag2(nint jnienv, nint native__this)
        {
            // Java-side entry for getStatusFlag2, built the same way as n_GetStatusFlag1.
            return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StatusFlag2;
        }

        private static global::System.Delegate? cb_getType;

        /// <summary>
        /// Each read calls getType on the Java object; the returned int is meant to be compared
        /// with the Type... constants, not the Id... ones.
        /// </summary>
        public virtual unsafe int Type
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/method[@name='getType' and count(parameter)=0]"
            [global::Android.Runtime.Register("getType", "()I", "GetGetTypeHandler")]
            get
            {
                // A virtual call, so a Java subclass that overrides getType decides the result.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getType.()I", this, null);
            }
        }

        static global::System.Delegate GetGetTypeHandler()
        {
            // Once-only creation of the callback that Java uses when a managed subclass overrides
            // Type.
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetType));
            return cb_getType;
        }

        static int n_GetType(nint jnienv, nint native__this)
        {
            // Java-side entry for getType: it finds the managed wrapper without taking ownership
            // of native__this and returns its Type.
            return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Type;
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/constructor[@name='FelicaException' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe FelicaException() : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The chained base call creates no Java object and passes a zero handle. If a handle
            // is attached by now anyway, the Java object already exists, and this constructor must
            // not create a second one.
            if (((global::Java.Lang.Throwable) this).Handle != global::System.IntPtr.Zero)
                return;
            try {
                // Passing the runtime type rather than typeof(FelicaException) lets a managed
                // subclass get an instance of its own Java class.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // The handle has to be attached before FinishCreateInstance, which runs the Java
                // constructor on this object through that handle. TransferLocalRef makes the
                // wrapper own the local reference and release it.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/constructor[@name='FelicaException' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(II)V", "")]
        public unsafe FelicaException(int id, int type) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Throwable) this).Handle != global::System.IntPtr.Zero)
                return;
            // The argument block lives on the stack for this call only. Its slots must follow the
            // order of the (II)V signature: id first, then type.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (id);
                __args [1] = new JniArgumentValue (type);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(II)V", this.GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // The same __args are passed again so the Java constructor receives the values
                // that selected it.
                _members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/constructor[@name='FelicaException' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.torvaria.mfc.AppInfo']]"
        [global::Android.Runtime.Register(".ctor", "(IILcom/torvaria/mfc/AppInfo;)V", "")]
        public unsafe FelicaException(int id, int type, global::Com.Torvaria.Mfc.AppInfo otherAppInfo) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Throwable) this).Handle != global::System.IntPtr.Zero)
                return;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (id);
                __args [1] = new JniArgumentValue (type);
                // A null otherAppInfo is passed as a zero handle, which Java sees as null.
                __args [2] = new JniArgumentValue ((otherAppInfo == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) otherAppInfo).Handle);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IILcom/torvaria/mfc/AppInfo;)V", this.GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(IILcom/torvaria/mfc/AppInfo;)V", this, __args);
            } finally {
                // Keeps the AppInfo wrapper reachable until the Java constructor returns, so a
                // collection cannot release the handle already copied into __args while the call
                // is running.
                global::System.GC.KeepAlive (otherAppInfo);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/constructor[@name='FelicaException' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.torvaria.mfc.AppInfo'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(IILcom/torvaria/mfc/AppInfo;II)V", "")]
        public unsafe FelicaException(int id, int type, global::Com.Torvaria.Mfc.AppInfo otherAppInfo, int statusFlag1, int statusFlag2) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Throwable) this).Handle != global::System.IntPtr.Zero)
                return;
            try {
                // Five slots whose order must match the JNI signature string: id, type,
                // otherAppInfo, statusFlag1, statusFlag2.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (id);
                __args [1] = new JniArgumentValue (type);
                __args [2] = new JniArgumentValue ((otherAppInfo == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) otherAppInfo).Handle);
                __args [3] = new JniArgumentValue (statusFlag1);
                __args [4] = new JniArgumentValue (statusFlag2);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IILcom/torvaria/mfc/AppInfo;II)V", this.GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(IILcom/torvaria/mfc/AppInfo;II)V", this, __args);
            } finally {
                // As in the three-argument constructor, otherAppInfo is kept alive until the Java
                // call has finished with its handle.
                global::System.GC.KeepAlive (otherAppInfo);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/constructor[@name='FelicaException' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.torvaria.mfc.AppInfo'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(IILcom/torvaria/mfc/AppInfo;IILjava/lang/String;)V", "")]
        public unsafe FelicaException(int id, int type, global::Com.Torvaria.Mfc.AppInfo otherAppInfo, int statusFlag1, int statusFlag2, string msg) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (((global::Java.Lang.Throwable) this).Handle != global::System.IntPtr.Zero)
                return;
            // Created before the try so the finally can always free it. JNIEnv.NewString copies
            // msg into a new Java string held by a local reference.
            global::System.IntPtr native_msg = JNIEnv.NewString (msg);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (id);
                __args [1] = new JniArgumentValue (type);
                __args [2] = new JniArgumentValue ((otherAppInfo == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) otherAppInfo).Handle);
                __args [3] = new JniArgumentValue (statusFlag1);
                __args [4] = new JniArgumentValue (statusFlag2);
                // The string goes last, in the sixth slot, matching the final Ljava/lang/String;
                // element of the signature.
                __args [5] = new JniArgumentValue (native_msg);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IILcom/torvaria/mfc/AppInfo;IILjava/lang/String;)V", this.GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(IILcom/torvaria/mfc/AppInfo;IILjava/lang/String;)V", this, __args);
            } finally {
                // The local reference is deleted whether or not construction throws. If the Java
                // object stored the string, it holds its own reference to it.
                JNIEnv.DeleteLocalRef (native_msg);
                // otherAppInfo is kept alive up to this point for the same reason as in the other
                // AppInfo constructors.
                global::System.GC.KeepAlive (otherAppInfo);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/constructor[@name='FelicaException' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register(".ctor", "(IIII)V", "")]
        public unsafe FelicaException(int id, int type, int statusFlag1, int statusFlag2) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Only ints are passed, so the finally has nothing to release. Here statusFlag1 and
            // statusFlag2 fill slots 2 and 3, not 3 and 4 as in the five-argument constructor.
            if (((global::Java.Lang.Throwable) this).Handle != global::System.IntPtr.Zero)
                return;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (id);
                __args [1] = new JniArgumentValue (type);
                __args [2] = new JniArgumentValue (statusFlag1);
                __args [3] = new JniArgumentValue (statusFlag2);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IIII)V", this.GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // No AppInfo argument exists here, so a Java caller of getOtherAppInfo on this
                // object gets whatever the Java constructor sets.
                _members.InstanceMethods.FinishCreateInstance ("(IIII)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaException']/constructor[@name='FelicaException' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(IILjava/lang/String;)V", "")]
        public unsafe FelicaException(int id, int type, string message) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the other constructors when a handle is already attached.
            if (((global::Java.Lang.Throwable) this).Handle != global::System.IntPtr.Zero)
                return;
            // Converted before the try so the finally can delete the local reference even if
            // creation fails.
            global::System.IntPtr native_message = JNIEnv.NewString (message);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (id);
                __args [1] = new JniArgumentValue (type);
                // The Java string handle fills the third slot, after id and type, as the
                // (IILjava/lang/String;)V signature requires.
                __args [2] = new JniArgumentValue (native_message);
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/String;)V", this.GetType (), __args);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/String;)V", this, __args);
            } finally {
                // Frees the temporary Java string on every path; unlike the AppInfo constructors,
                // there is no managed argument here that needs KeepAlive.
                JNIEnv.DeleteLocalRef (native_message);
            }
        }
    }
}
