/*
 * Exposes the Java class com/torvaria/mfc/Felica, an Android Service, to managed code. Its
 * Java-bound members forward to the Java method with the same JNI name and signature through the
 * shared member table in _members. Managed-to-Java calls pack their arguments into stack-allocated
 * JniArgumentValue slots and go through InvokeVirtual* for instance members and the static-method
 * table for static ones. Java-to-managed calls arrive in the n_ callbacks, which the Get...Handler
 * methods wrap in delegates cached in static cb_ fields so that managed subclasses can override
 * the virtual members. Array arguments travel as temporary Java copies that are copied back
 * afterwards, and string arguments as temporary Java strings; the nested LocalBinder wraps
 * Felica$LocalBinder and hands back its Felica.
 */
using System;
using Android.OS;
using Com.Torvaria.Mfc.Mfi;
using Android.Content;
using Java.Interop;

namespace Com.Torvaria.Mfc
{
    /// <summary>
    /// Binds to the existing Java class com/torvaria/mfc/Felica. DoNotGenerateAcw stops the build
    /// from emitting a Java wrapper for this type, so calls on a plain Felica reach the Java
    /// class's own methods. Deriving from Android.App.Service makes each peer a service object as
    /// well.
    /// </summary>
    [Android.Runtime.Register ("com/torvaria/mfc/Felica", DoNotGenerateAcw=true)]
    public class Felica : Android.App.Service
    {
        /// <summary>
        /// Each Register on a constant names the Java static field it mirrors, here
        /// DEFAULT_RETRY_COUNT. Because these are C# constants, callers get the value copied in at
        /// compile time rather than reading the Java field at run time.
        /// </summary>
        [Android.Runtime.Register ("DEFAULT_RETRY_COUNT")]
        public const int DefaultRetryCount = 0;

        /// <summary>
        /// The DefaultTimeout of 1000 lies inside the 0 to 60000 span that MinTimeout and
        /// MaxTimeout declare below.
        /// </summary>
        [Android.Runtime.Register ("DEFAULT_TIMEOUT")]
        public const int DefaultTimeout = 1000;

        /// <summary>
        /// InterfaceWired and InterfaceWireless are the two int codes 0 and 1. The Interface
        /// property below also returns a plain int from the Java getInterface method.
        /// </summary>
        [Android.Runtime.Register ("INTERFACE_WIRED")]
        public const int InterfaceWired = 0;

        [Android.Runtime.Register ("INTERFACE_WIRELESS")]
        public const int InterfaceWireless = 1;

        /// <summary>
        /// ActivateFelica hands its permit array to Java as it is. The managed side never compares
        /// the array's length with this value of 50.
        /// </summary>
        [Android.Runtime.Register ("MAX_PERMIT_LIST_SIZE")]
        public const int MaxPermitListSize = 50;

        /// <summary>
        /// Retry counts are declared from MinRetryCount 0 to MaxRetryCount 10, and
        /// DefaultRetryCount equals the minimum. The RetryCount setter sends any int to Java
        /// without comparing it with these bounds.
        /// </summary>
        [Android.Runtime.Register ("MAX_RETRY_COUNT")]
        public const int MaxRetryCount = 10;

        /// <summary>
        /// Timeout bounds run from MinTimeout 0 to MaxTimeout 60000. The Timeout and SelectTimeout
        /// setters, like RetryCount, forward their value without a managed range check.
        /// </summary>
        [Android.Runtime.Register ("MAX_TIMEOUT")]
        public const int MaxTimeout = 60000;

        [Android.Runtime.Register ("MFI_PERMIT")]
        public const string MfiPermit = "Y29tLmZlbGljYW5ldHdvcmtzLm1mYy5tZmkuTWZpQ2xpZW50";

        [Android.Runtime.Register ("MIN_RETRY_COUNT")]
        public const int MinRetryCount = 0;

        [Android.Runtime.Register ("MIN_TIMEOUT")]
        public const int MinTimeout = 0;

        /// <summary>
        /// Nodecodesize2 and Nodecodesize4 mirror NODECODESIZE_2 and NODECODESIZE_4.
        /// SetNodeCodeSize takes a plain int and does not limit itself to these two values.
        /// </summary>
        [Android.Runtime.Register ("NODECODESIZE_2")]
        public const int Nodecodesize2 = 2;

        [Android.Runtime.Register ("NODECODESIZE_4")]
        public const int Nodecodesize4 = 4;

        /// <summary>
        /// Shared JNI member table for com/torvaria/mfc/Felica. Java method IDs are looked up by
        /// the "name.signature" keys used below, for example "getRetryCount.()I", and cached here
        /// after the first lookup. Each Java call made by Felica itself goes through this one
        /// table.
        /// </summary>
        static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/torvaria/mfc/Felica", typeof (Felica));

        /// <summary>
        /// Raw handle of the Java class, borrowed from the peer type that _members holds. It is not
        /// a new reference, so callers must not release it.
        /// </summary>
        internal static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Tells the Java.Interop runtime which member table belongs to this peer. Returning the
        /// static _members makes all instances share one cache of method IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class at which this binding stops, which is the same handle as
        /// class_ref. Together with ThresholdType it marks Felica as the bound type, so a managed
        /// subclass can be told apart from Felica itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the type that _members was built with, which is
        /// typeof (Felica).
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor, used when the runtime wraps a Java object that already exists.
        /// It only records javaReference, and transfer says whether this peer takes over that
        /// reference or makes its own.
        /// </summary>
        protected Felica (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) { }

        [Android.Runtime.Register (".ctor", "()V", "")]
        [Obsolete("deprecated")]
        public unsafe Felica () : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java object came first and the runtime runs this
            // constructor only to attach the managed peer. Creating a second Java object at that
            // point would leave the first one without its managed half.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing GetType () instead of typeof (Felica) makes StartCreateInstance instantiate
            // the Java class that matches the actual managed type. A managed subclass therefore
            // gets its own Java wrapper object, not a plain Felica.
            var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // TransferLocalRef hands the new local reference to this peer. The peer keeps its own
            // lasting reference and drops the local one, so the Java object outlives the current
            // JNI frame.
            SetHandle (__o.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Completes construction on runtimes that allocate the object first and run the Java
            // constructor afterwards. Paired with StartCreateInstance, this keeps construction
            // correct in either mode.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Delegate for the Java-to-managed path of getInterface; it stays null until
        /// GetGetInterfaceHandler first runs. Holding it in a static field keeps the function
        /// pointer given to JNI reachable for as long as Java may call it.
        /// </summary>
        static Delegate? cb_getInterface;

        /// <summary>
        /// Named as the handler in the Register attribute of Interface. Java wrappers of managed
        /// subclasses call it when they register their native getInterface. It builds the delegate
        /// once and returns the same delegate afterwards. CreateDelegate wraps n_GetInterface so
        /// that managed exceptions go to the runtime's JNI exception handling instead of unwinding
        /// into Java frames.
        /// </summary>
        static Delegate GetGetInterfaceHandler ()
        {
            if (cb_getInterface == null)
                cb_getInterface = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInterface);
            return cb_getInterface;
        }

        /// <summary>
        /// Runs when Java calls getInterface on an object whose managed type overrides Interface.
        /// It finds the managed peer of native__this and calls the override. DoNotTransfer is used
        /// because the reference belongs to the calling JNI frame. The ! assumes a peer exists,
        /// since only registered managed objects route calls here.
        /// </summary>
        static int n_GetInterface (IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Interface;
        }

        /// <summary>
        /// Virtual so a managed subclass can override it. Java code reaches that override through
        /// n_GetInterface, and managed code reaches it directly.
        /// </summary>
        public virtual unsafe int Interface {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='getInterface' and count(parameter)=0]"
            [Android.Runtime.Register ("getInterface", "()I", "GetGetInterfaceHandler")]
            get {
                const string __id = "getInterface.()I";
                // InvokeVirtual* makes an ordinary virtual JNI call when this object is exactly a
                // Felica peer. For a managed subclass it calls Felica's Java implementation
                // non-virtually. That way a subclass override that calls base.Interface reaches
                // Java instead of looping back through n_GetInterface.
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Static, so it has no handler and cannot be overridden. The call goes straight to the
        /// static Java isFelicaSupported and needs no Felica instance.
        /// </summary>
        public static unsafe bool IsFelicaSupported {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='isFelicaSupported' and count(parameter)=0]"
            [Android.Runtime.Register ("isFelicaSupported", "()Z", "")]
            get {
                const string __id = "isFelicaSupported.()Z";
                // The null argument pointer matches the empty parameter list in the signature ()Z.
                return _members.StaticMethods.InvokeBooleanMethod (__id, null);
            }
        }

        /// <summary>
        /// Same lazy caching as cb_getInterface, here for getMfiClient, which returns an object
        /// rather than a primitive.
        /// </summary>
        static Delegate? cb_getMfiClient;

        static Delegate GetGetMfiClientHandler ()
        {
            if (cb_getMfiClient == null)
                cb_getMfiClient = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMfiClient);
            return cb_getMfiClient;
        }

        static IntPtr n_GetMfiClient (IntPtr jnienv, IntPtr native__this)
        {
            // Java expects an object reference back, so the managed MfiClient is turned into a
            // fresh local JNI reference that the calling frame owns. A null result becomes a null
            // reference.
            return Android.Runtime.JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.MfiClient);
        }

        public virtual unsafe Com.Torvaria.Mfc.Mfi.MfiClient? MfiClient {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='getMfiClient' and count(parameter)=0]"
            [Android.Runtime.Register ("getMfiClient", "()Lcom/torvaria/mfc/mfi/MfiClient;", "GetGetMfiClientHandler")]
            get {
                const string __id = "getMfiClient.()Lcom/torvaria/mfc/mfi/MfiClient;";
                // TransferLocalRef lets GetObject take over and release the local reference that
                // the JNI call returned. GetObject reuses an existing managed peer for that Java
                // object or creates a MfiClient wrapper. A null Java result gives null.
                return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.MfiClient> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback cache for the deprecated getRFSState. Its handler and callback follow the same
        /// pattern as the other getters and carry Obsolete alongside RFSState.
        /// </summary>
        static Delegate? cb_getRFSState;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetGetRFSStateHandler ()
		{
			if (cb_getRFSState == null)
				cb_getRFSState = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetRFSState);
			return cb_getRFSState;
		}

		[Obsolete]
		static bool n_GetRFSState (IntPtr jnienv, IntPtr native__this)
		{
			// The Java boolean result of the managed override is returned unchanged as the
			// jboolean for the caller.
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.RFSState;
		}
#pragma warning restore 0169

		/// <summary>
		/// Marked obsolete but still bound. Reading it makes a virtual JNI call to getRFSState with
		/// signature ()Z, meaning no arguments and a boolean result.
		/// </summary>
		[Obsolete("deprecated")]
		public virtual unsafe bool RFSState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='getRFSState' and count(parameter)=0]"
			[Android.Runtime.Register ("getRFSState", "()Z", "GetGetRFSStateHandler")]
			get {
				const string __id = "getRFSState.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The getter and the setter of RetryCount each have their own cache field and handler,
		/// because Java exposes getRetryCount and setRetryCount as two separate methods.
		/// </summary>
		static Delegate? cb_getRetryCount;

		static Delegate GetGetRetryCountHandler ()
		{
			if (cb_getRetryCount == null)
				cb_getRetryCount = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRetryCount);
			return cb_getRetryCount;
		}

		static int n_GetRetryCount (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.RetryCount;
		}

		static Delegate? cb_setRetryCount_I;

		static Delegate GetSetRetryCount_IHandler ()
		{
			if (cb_setRetryCount_I == null)
				cb_setRetryCount_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRetryCount_I);
			return cb_setRetryCount_I;
		}

		/// <summary>
		/// Java-to-managed setter path. The jint arrives as an ordinary int and is assigned through
		/// the managed RetryCount property, so an override of the setter sees the value.
		/// </summary>
		static void n_SetRetryCount_I (IntPtr jnienv, IntPtr native__this, int retryCount)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.RetryCount = retryCount;
		}

		/// <summary>
		/// Maps one C# property onto two Java methods. Each accessor carries its own Register
		/// attribute pointing at its own handler.
		/// </summary>
		public virtual unsafe int RetryCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='getRetryCount' and count(parameter)=0]"
			[Android.Runtime.Register ("getRetryCount", "()I", "GetGetRetryCountHandler")]
			get {
				const string __id = "getRetryCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='setRetryCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Android.Runtime.Register ("setRetryCount", "(I)V", "GetSetRetryCount_IHandler")]
			set {
				const string __id = "setRetryCount.(I)V";
				// One stack slot for the single int argument of setRetryCount. The slot lives only
				// for this call, which is enough because JNI passes a primitive by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Getter callback cache for SelectTimeout, built the same way as the RetryCount pair.
		/// </summary>
		static Delegate? cb_getSelectTimeout;

		static Delegate GetGetSelectTimeoutHandler ()
		{
			if (cb_getSelectTimeout == null)
				cb_getSelectTimeout = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectTimeout);
			return cb_getSelectTimeout;
		}

		static int n_GetSelectTimeout (IntPtr jnienv, IntPtr native__this)
		{
			// The managed SelectTimeout, possibly overridden, is returned to Java as a jint.
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SelectTimeout;
		}

		static Delegate? cb_setSelectTimeout_I;

		static Delegate GetSetSelectTimeout_IHandler ()
		{
			if (cb_setSelectTimeout_I == null)
				cb_setSelectTimeout_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectTimeout_I);
			return cb_setSelectTimeout_I;
		}

		static void n_SetSelectTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			// Writes the incoming jint through the managed SelectTimeout setter so that a subclass
			// override receives it.
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SelectTimeout = timeout;
		}

		/// <summary>
		/// Bound to getSelectTimeout and setSelectTimeout. These are different Java methods from
		/// those behind Timeout, so the two properties are read and written independently here.
		/// </summary>
		public virtual unsafe int SelectTimeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='getSelectTimeout' and count(parameter)=0]"
			[Android.Runtime.Register ("getSelectTimeout", "()I", "GetGetSelectTimeoutHandler")]
			get {
				const string __id = "getSelectTimeout.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='setSelectTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Android.Runtime.Register ("setSelectTimeout", "(I)V", "GetSetSelectTimeout_IHandler")]
			set {
				const string __id = "setSelectTimeout.(I)V";
				// Single int slot for the setSelectTimeout(I)V call. The value is passed through
				// with no range check.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getSystemCode. No setter is bound, so no setter cache exists.
		/// </summary>
		static Delegate? cb_getSystemCode;

		static Delegate GetGetSystemCodeHandler ()
		{
			if (cb_getSystemCode == null)
				cb_getSystemCode = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSystemCode);
			return cb_getSystemCode;
		}

		static int n_GetSystemCode (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SystemCode;
		}

		/// <summary>
		/// Read-only here because only getSystemCode is bound; each read makes a fresh JNI call
		/// rather than using a stored copy.
		/// </summary>
		public virtual unsafe int SystemCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='getSystemCode' and count(parameter)=0]"
			[Android.Runtime.Register ("getSystemCode", "()I", "GetGetSystemCodeHandler")]
			get {
				const string __id = "getSystemCode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Getter cache for Timeout. Its setter uses the separate cb_setTimeout_I below.
		/// </summary>
		static Delegate? cb_getTimeout;

		static Delegate GetGetTimeoutHandler ()
		{
			if (cb_getTimeout == null)
				cb_getTimeout = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeout);
			return cb_getTimeout;
		}

		static int n_GetTimeout (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Timeout;
		}

		static Delegate? cb_setTimeout_I;

		static Delegate GetSetTimeout_IHandler ()
		{
			if (cb_setTimeout_I == null)
				cb_setTimeout_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeout_I);
			return cb_setTimeout_I;
		}

		static void n_SetTimeout_I (IntPtr jnienv, IntPtr native__this, int timeout)
		{
			// Routes Java's setTimeout(int) into the managed setter, so an override sees the same
			// value Java passed.
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Timeout = timeout;
		}

		public virtual unsafe int Timeout {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='getTimeout' and count(parameter)=0]"
			[Android.Runtime.Register ("getTimeout", "()I", "GetGetTimeoutHandler")]
			get {
				const string __id = "getTimeout.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica']/method[@name='setTimeout' and count(parameter)=1 and parameter[1][@type='int']]"
			[Android.Runtime.Register ("setTimeout", "(I)V", "GetSetTimeout_IHandler")]
			set {
				const string __id = "setTimeout.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The value, for example 1000 (DefaultTimeout), is wrapped as a jint in the only
				// argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the two-argument activateFelica callback. The long name encodes the JNI
		/// parameter list: a String array followed by a FelicaEventListener.
		/// </summary>
		static Delegate? cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_FelicaEventListener_;

		static Delegate GetActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_FelicaEventListener_Handler ()
		{
			if (cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_FelicaEventListener_ == null)
				cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_FelicaEventListener_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_FelicaEventListener_);
			return cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_FelicaEventListener_;
		}

		static void n_ActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_FelicaEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_permitList, IntPtr native_listener)
		{
			// Resolves the managed peer of the Java Felica; the reference stays owned by the JNI
			// caller.
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String[] into a new managed string[] before the override runs.
			// DoNotTransfer leaves the Java array reference with Java.
			string[]? permitList = (string[]?) Android.Runtime.JNIEnv.GetArray (native_permitList, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (string));
			// Looks up the managed peer of the Java listener as _FelicaEventListener. This may be
			// null when Java passed null.
			Com.Torvaria.Mfc._FelicaEventListener? listener = Java.Lang.Object.GetObject<Com.Torvaria.Mfc._FelicaEventListener> (native_listener, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both ! operators only silence nullability checks, so null values from Java are
			// passed on as null.
			__this.ActivateFelica (permitList!, listener!);
			// Copies the managed array back into the Java array after the override returns, so
			// element changes it made reach the Java caller. A null array has nothing to copy.
			if (permitList != null)
				Android.Runtime.JNIEnv.CopyArray (permitList, native_permitList);
		}

		[Android.Runtime.Register ("activateFelica", "([Ljava/lang/String;Lcom/torvaria/mfc/FelicaEventListener;)V", "GetActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_FelicaEventListener_Handler")]
		public virtual unsafe void ActivateFelica (string[] permitList, Com.Torvaria.Mfc._FelicaEventListener? listener)
		{
			const string __id = "activateFelica.([Ljava/lang/String;Lcom/torvaria/mfc/FelicaEventListener;)V";
			// Copies the managed strings into a new temporary Java String[]. For example, two
			// permit strings become a Java array of length 2, and Java sees only this copy.
			IntPtr native_permitList = Android.Runtime.JNIEnv.NewArray (permitList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_permitList);
				// The listener is passed as its own Java peer reference, with no copy made.
				__args [1] = new JniArgumentValue (listener);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Guarded because a null array has nothing to copy back or release.
				if (permitList != null) {
					// Copies Java's version of the array back into permitList, so element
					// replacements made by activateFelica appear in the caller's array. The length
					// stays the same.
					Android.Runtime.JNIEnv.CopyArray (native_permitList, permitList);
					// Releases the temporary Java array. Without this, each call would hold a
					// local reference until the JNI frame ends, and repeated calls on one thread
					// could fill the local reference table.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_permitList);
				}
				// KeepAlive stops the array and the listener peer from being collected, and the
				// listener's Java reference from being released, before Java has finished using
				// their handles.
				GC.KeepAlive (permitList);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for bindMfc, which is protected on the managed side.
		/// </summary>
		static Delegate? cb_bindMfc;

		static Delegate GetBindMfcHandler ()
		{
			if (cb_bindMfc == null)
				cb_bindMfc = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BindMfc);
			return cb_bindMfc;
		}

		static void n_BindMfc (IntPtr jnienv, IntPtr native__this)
		{
			// Dispatches to the managed BindMfc, which is protected but still reachable here
			// because this callback is a member of the same class.
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.BindMfc ();
		}

		/// <summary>
		/// Protected virtual, yet registered with a handler. A subclass override therefore runs
		/// when Java calls bindMfc on a managed subclass instance.
		/// </summary>
		[Android.Runtime.Register ("bindMfc", "()V", "GetBindMfcHandler")]
		protected virtual unsafe void BindMfc ()
		{
			const string __id = "bindMfc.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for the parameterless cancelOffline.
		/// </summary>
		static Delegate? cb_cancelOffline;

		static Delegate GetCancelOfflineHandler ()
		{
			if (cb_cancelOffline == null)
				cb_cancelOffline = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelOffline);
			return cb_cancelOffline;
		}

		static void n_CancelOffline (IntPtr jnienv, IntPtr native__this)
		{
			// Java-to-managed path; there is nothing to marshal besides the target object.
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.CancelOffline ();
		}

		/// <summary>
		/// No arguments and no result, so the whole call is one virtual void JNI invocation with a
		/// null argument pointer.
		/// </summary>
		[Android.Runtime.Register ("cancelOffline", "()V", "GetCancelOfflineHandler")]
		public virtual unsafe void CancelOffline ()
		{
			const string __id = "cancelOffline.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for checkActivated.
		/// </summary>
		static Delegate? cb_checkActivated;

		static Delegate GetCheckActivatedHandler ()
		{
			if (cb_checkActivated == null)
				cb_checkActivated = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckActivated);
			return cb_checkActivated;
		}

		static void n_CheckActivated (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.CheckActivated ();
		}

		/// <summary>
		/// Protected and overridable. Calls go to the Java checkActivated, and any exception Java
		/// throws comes back through the JNI call.
		/// </summary>
		[Android.Runtime.Register ("checkActivated", "()V", "GetCheckActivatedHandler")]
		protected virtual unsafe void CheckActivated ()
		{
			const string __id = "checkActivated.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for checkMfcOrMfiActivated, a separate Java method from checkActivated
		/// with its own handler.
		/// </summary>
		static Delegate? cb_checkMfcOrMfiActivated;

		static Delegate GetCheckMfcOrMfiActivatedHandler ()
		{
			if (cb_checkMfcOrMfiActivated == null)
				cb_checkMfcOrMfiActivated = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckMfcOrMfiActivated);
			return cb_checkMfcOrMfiActivated;
		}

		static void n_CheckMfcOrMfiActivated (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.CheckMfcOrMfiActivated ();
		}

		/// <summary>
		/// Forwards to Java's checkMfcOrMfiActivated through a virtual void call with no arguments.
		/// </summary>
		[Android.Runtime.Register ("checkMfcOrMfiActivated", "()V", "GetCheckMfcOrMfiActivatedHandler")]
		protected virtual unsafe void CheckMfcOrMfiActivated ()
		{
			const string __id = "checkMfcOrMfiActivated.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for checkNotActivated.
		/// </summary>
		static Delegate? cb_checkNotActivated;

		static Delegate GetCheckNotActivatedHandler ()
		{
			if (cb_checkNotActivated == null)
				cb_checkNotActivated = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckNotActivated);
			return cb_checkNotActivated;
		}

		static void n_CheckNotActivated (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.CheckNotActivated ();
		}

		/// <summary>
		/// Same shape as CheckActivated but bound to checkNotActivated ()V.
		/// </summary>
		[Android.Runtime.Register ("checkNotActivated", "()V", "GetCheckNotActivatedHandler")]
		protected virtual unsafe void CheckNotActivated ()
		{
			const string __id = "checkNotActivated.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for cleanUp.
		/// </summary>
		static Delegate? cb_cleanUp;

		static Delegate GetCleanUpHandler ()
		{
			if (cb_cleanUp == null)
				cb_cleanUp = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanUp);
			return cb_cleanUp;
		}

		static void n_CleanUp (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.CleanUp ();
		}

		/// <summary>
		/// Protected, so only subclasses can call it from managed code; Java calls reach overrides
		/// through n_CleanUp.
		/// </summary>
		[Android.Runtime.Register ("cleanUp", "()V", "GetCleanUpHandler")]
		protected virtual unsafe void CleanUp ()
		{
			const string __id = "cleanUp.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for close.
		/// </summary>
		static Delegate? cb_close;

		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Close ();
		}

		/// <summary>
		/// Public parameterless call to Java close ()V. Felica declares no IDisposable here, so
		/// using blocks do not call it.
		/// </summary>
		[Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for the deprecated executeFelicaCommand, which takes a byte[] and returns
		/// a byte[].
		/// </summary>
		static Delegate? cb_executeFelicaCommand_arrayB;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetExecuteFelicaCommand_arrayBHandler ()
		{
			if (cb_executeFelicaCommand_arrayB == null)
				cb_executeFelicaCommand_arrayB = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExecuteFelicaCommand_arrayB);
			return cb_executeFelicaCommand_arrayB;
		}

		[Obsolete]
		static IntPtr n_ExecuteFelicaCommand_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_commandPacket)
		{
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java command bytes into a managed byte[] for the override.
			byte[]? commandPacket = (byte[]?) Android.Runtime.JNIEnv.GetArray (native_commandPacket, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Converts the override's reply into a new Java byte[] before the command array is
			// copied back. The resulting local reference becomes the JNI return value.
			var __ret = Android.Runtime.JNIEnv.NewArray (__this.ExecuteFelicaCommand (commandPacket!));
			// Copies any changes the override made to commandPacket back into the Java array.
			if (commandPacket != null)
				Android.Runtime.JNIEnv.CopyArray (commandPacket, native_commandPacket);
			return __ret;
		}
#pragma warning restore 0169

		[Obsolete("deprecated")]
		[Android.Runtime.Register ("executeFelicaCommand", "([B)[B", "GetExecuteFelicaCommand_arrayBHandler")]
		public virtual unsafe byte[]? ExecuteFelicaCommand (byte[] commandPacket)
		{
			const string __id = "executeFelicaCommand.([B)[B";
			// Copies the command bytes into a temporary Java byte[]; for example, a 5-byte
			// commandPacket becomes a Java array of length 5.
			IntPtr native_commandPacket = Android.Runtime.JNIEnv.NewArray (commandPacket);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_commandPacket);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the reply into a new managed byte[] and releases the returned local
				// reference. A null reply from Java gives null.
				return (byte[]?) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (commandPacket != null) {
					// Copies back into commandPacket, then frees the temporary array, so in-place
					// edits by Java are visible to the caller.
					Android.Runtime.JNIEnv.CopyArray (native_commandPacket, commandPacket);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_commandPacket);
				}
				// Keeps the managed command array alive until the JNI work is finished.
				GC.KeepAlive (commandPacket);
			}
		}

		/// <summary>
		/// Callback cache for getBlockCountInformation, which takes an int[] and returns an array
		/// of BlockCountInformation.
		/// </summary>
		static Delegate? cb_getBlockCountInformation_arrayI;

		static Delegate GetGetBlockCountInformation_arrayIHandler ()
		{
			if (cb_getBlockCountInformation_arrayI == null)
				cb_getBlockCountInformation_arrayI = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBlockCountInformation_arrayI);
			return cb_getBlockCountInformation_arrayI;
		}

		static IntPtr n_GetBlockCountInformation_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_nodeCodeList)
		{
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java int[] of node codes into a managed int[].
			int[]? nodeCodeList = (int[]?) Android.Runtime.JNIEnv.GetArray (native_nodeCodeList, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (int));
			// NewArray<BlockCountInformation> builds a Java array from the returned peers'
			// references for the Java caller.
			var __ret = Android.Runtime.JNIEnv.NewArray<Com.Torvaria.Mfc.BlockCountInformation> (__this.GetBlockCountInformation (nodeCodeList!));
			if (nodeCodeList != null)
				Android.Runtime.JNIEnv.CopyArray (nodeCodeList, native_nodeCodeList);
			return __ret;
		}

		[Android.Runtime.Register ("getBlockCountInformation", "([I)[Lcom/torvaria/mfc/BlockCountInformation;", "GetGetBlockCountInformation_arrayIHandler")]
		public virtual unsafe global::Com.Torvaria.Mfc.BlockCountInformation[]? GetBlockCountInformation (int[] nodeCodeList)
		{
			// The signature ([I)[Lcom/torvaria/mfc/BlockCountInformation; means one int array in
			// and one object array out.
			const string __id = "getBlockCountInformation.([I)[Lcom/torvaria/mfc/BlockCountInformation;";
			// Copies nodeCodeList into a temporary Java int[]; for example, {a, b} becomes a Java
			// array of two ints.
			IntPtr native_nodeCodeList = Android.Runtime.JNIEnv.NewArray (nodeCodeList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nodeCodeList);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps each element of the returned Java array as a BlockCountInformation peer
				// inside a new managed array, then releases the array's local reference.
				return (global::Com.Torvaria.Mfc.BlockCountInformation[]?) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Torvaria.Mfc.BlockCountInformation));
			} finally {
				if (nodeCodeList != null) {
					// Writes any element changes Java made into nodeCodeList before the temporary
					// array is freed.
					Android.Runtime.JNIEnv.CopyArray (native_nodeCodeList, nodeCodeList);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_nodeCodeList);
				}
				GC.KeepAlive (nodeCodeList);
			}
		}

		/// <summary>
		/// Callback cache for getContainerId.
		/// </summary>
		static Delegate? cb_getContainerId;

		static Delegate GetGetContainerIdHandler ()
		{
			if (cb_getContainerId == null)
				cb_getContainerId = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainerId);
			return cb_getContainerId;
		}

		static IntPtr n_GetContainerId (IntPtr jnienv, IntPtr native__this)
		{
			// The override's byte[] is copied into a new Java byte[], and its local reference is
			// returned to Java.
			return Android.Runtime.JNIEnv.NewArray (Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetContainerId ());
		}

		[Android.Runtime.Register ("getContainerId", "()[B", "GetGetContainerIdHandler")]
		public virtual unsafe byte[]? GetContainerId ()
		{
			const string __id = "getContainerId.()[B";
			// Copies the Java byte[] result into a managed array and releases the JNI reference; a
			// null result stays null.
			return (byte[]?) Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for getContainerIssueInformation.
		/// </summary>
		static Delegate? cb_getContainerIssueInformation;

		static Delegate GetGetContainerIssueInformationHandler ()
		{
			if (cb_getContainerIssueInformation == null)
				cb_getContainerIssueInformation = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainerIssueInformation);
			return cb_getContainerIssueInformation;
		}

		static IntPtr n_GetContainerIssueInformation (IntPtr jnienv, IntPtr native__this)
		{
			// Same return path as n_GetContainerId: the managed bytes are copied into a fresh Java
			// byte[].
			return Android.Runtime.JNIEnv.NewArray (Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetContainerIssueInformation ());
		}

		[Android.Runtime.Register ("getContainerIssueInformation", "()[B", "GetGetContainerIssueInformationHandler")]
		public virtual unsafe byte[]? GetContainerIssueInformation ()
		{
			const string __id = "getContainerIssueInformation.()[B";
			// One JNI call with no arguments. The result is copied out and its local reference
			// released.
			return (byte[]?) Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for getICCode.
		/// </summary>
		static Delegate? cb_getICCode;

		static Delegate GetGetICCodeHandler ()
		{
			if (cb_getICCode == null)
				cb_getICCode = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetICCode);
			return cb_getICCode;
		}

		static IntPtr n_GetICCode (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed result of the override into a Java byte[] for the caller.
			return Android.Runtime.JNIEnv.NewArray (Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetICCode ());
		}

		[Android.Runtime.Register ("getICCode", "()[B", "GetGetICCodeHandler")]
		public virtual unsafe byte[]? GetICCode ()
		{
			const string __id = "getICCode.()[B";
			// Each call asks Java again; nothing is cached on the managed side.
			return (byte[]?) Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for getIDm.
		/// </summary>
		static Delegate? cb_getIDm;

		static Delegate GetGetIDmHandler ()
		{
			if (cb_getIDm == null)
				cb_getIDm = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIDm);
			return cb_getIDm;
		}

		static IntPtr n_GetIDm (IntPtr jnienv, IntPtr native__this)
		{
			// Marshals the override's byte[] back to Java as a new array.
			return Android.Runtime.JNIEnv.NewArray (Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetIDm ());
		}

		[Android.Runtime.Register ("getIDm", "()[B", "GetGetIDmHandler")]
		public virtual unsafe byte[]? GetIDm ()
		{
			const string __id = "getIDm.()[B";
			// Returns a new managed copy on each call, so changing it does not affect the Java
			// side.
			return (byte[]?) Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Callback cache for getKeyVersion, which takes one int and returns one int.
		/// </summary>
		static Delegate? cb_getKeyVersion_I;

		static Delegate GetGetKeyVersion_IHandler ()
		{
			if (cb_getKeyVersion_I == null)
				cb_getKeyVersion_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetKeyVersion_I);
			return cb_getKeyVersion_I;
		}

		static int n_GetKeyVersion_I (IntPtr jnienv, IntPtr native__this, int serviceCode)
		{
			// Passes the Java serviceCode straight to the managed override and returns its int
			// unchanged.
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetKeyVersion (serviceCode);
		}

		[Android.Runtime.Register ("getKeyVersion", "(I)I", "GetGetKeyVersion_IHandler")]
		public virtual unsafe int GetKeyVersion (int serviceCode)
		{
			const string __id = "getKeyVersion.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The service code goes across as a jint, and the Java int result is returned as it
			// is.
			__args [0] = new JniArgumentValue (serviceCode);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for getKeyVersionV2, which takes an int[] and returns an array of
		/// KeyInformation.
		/// </summary>
		static Delegate? cb_getKeyVersionV2_arrayI;

		static Delegate GetGetKeyVersionV2_arrayIHandler ()
		{
			if (cb_getKeyVersionV2_arrayI == null)
				cb_getKeyVersionV2_arrayI = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKeyVersionV2_arrayI);
			return cb_getKeyVersionV2_arrayI;
		}

		static IntPtr n_GetKeyVersionV2_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_nodeCodeList)
		{
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the node code list out of Java for the override.
			int[]? nodeCodeList = (int[]?) Android.Runtime.JNIEnv.GetArray (native_nodeCodeList, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (int));
			// Builds a Java KeyInformation[] from the managed result for the Java caller.
			var __ret = Android.Runtime.JNIEnv.NewArray<Com.Torvaria.Mfc.KeyInformation> (__this.GetKeyVersionV2 (nodeCodeList!));
			// Copies any edits the override made to nodeCodeList back into the Java array.
			if (nodeCodeList != null)
				Android.Runtime.JNIEnv.CopyArray (nodeCodeList, native_nodeCodeList);
			return __ret;
		}

		[Android.Runtime.Register ("getKeyVersionV2", "([I)[Lcom/torvaria/mfc/KeyInformation;", "GetGetKeyVersionV2_arrayIHandler")]
		public virtual unsafe global::Com.Torvaria.Mfc.KeyInformation[]? GetKeyVersionV2 (int[] nodeCodeList)
		{
			const string __id = "getKeyVersionV2.([I)[Lcom/torvaria/mfc/KeyInformation;";
			// Temporary Java int[] holding the node codes for the call.
			IntPtr native_nodeCodeList = Android.Runtime.JNIEnv.NewArray (nodeCodeList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nodeCodeList);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps each returned element as a KeyInformation peer and releases the array's
				// local reference.
				return (global::Com.Torvaria.Mfc.KeyInformation[]?) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Torvaria.Mfc.KeyInformation));
			} finally {
				if (nodeCodeList != null) {
					// Copies back first and then releases, so Java-side edits reach the caller's
					// nodeCodeList.
					Android.Runtime.JNIEnv.CopyArray (native_nodeCodeList, nodeCodeList);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_nodeCodeList);
				}
				GC.KeepAlive (nodeCodeList);
			}
		}

		/// <summary>
		/// Static and not overridable: the empty third Register argument means no handler exists.
		/// </summary>
		[Android.Runtime.Register ("getMFCVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetMFCVersion (Android.Content.Context? context)
		{
			const string __id = "getMFCVersion.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Static JNI call with the context as its only argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString takes over the returned local reference and converts it to a managed
				// string. A null Java string gives null.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context peer, and with it its Java reference, alive until Java has
				// used the handle.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same static pattern as GetMFCVersion, bound to getMfiClientVersion.
		/// </summary>
		[Android.Runtime.Register ("getMfiClientVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string? GetMfiClientVersion (Android.Content.Context? context)
		{
			const string __id = "getMfiClientVersion.(Landroid/content/Context;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Converts the Java string result and releases its local reference.
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Callback cache for getNodeInformation, which takes an int and returns a NodeInformation
		/// object.
		/// </summary>
		static Delegate? cb_getNodeInformation_I;

		static Delegate GetGetNodeInformation_IHandler ()
		{
			if (cb_getNodeInformation_I == null)
				cb_getNodeInformation_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetNodeInformation_I);
			return cb_getNodeInformation_I;
		}

		static IntPtr n_GetNodeInformation_I (IntPtr jnienv, IntPtr native__this, int parentAreaCode)
		{
			// The returned NodeInformation peer becomes a fresh local reference for Java; null
			// maps to a null reference.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetNodeInformation (parentAreaCode));
		}

		[Android.Runtime.Register ("getNodeInformation", "(I)Lcom/torvaria/mfc/NodeInformation;", "GetGetNodeInformation_IHandler")]
		public virtual unsafe global::Com.Torvaria.Mfc.NodeInformation? GetNodeInformation (int parentAreaCode)
		{
			const string __id = "getNodeInformation.(I)Lcom/torvaria/mfc/NodeInformation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// parentAreaCode is passed as the only jint argument.
			__args [0] = new JniArgumentValue (parentAreaCode);
			// Wraps the returned Java object as a NodeInformation peer, taking over its local
			// reference.
			return Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.NodeInformation> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getPrivacyNodeInformation. It has the same signature shape as
		/// getNodeInformation but is a distinct Java method.
		/// </summary>
		static Delegate? cb_getPrivacyNodeInformation_I;

		static Delegate GetGetPrivacyNodeInformation_IHandler ()
		{
			if (cb_getPrivacyNodeInformation_I == null)
				cb_getPrivacyNodeInformation_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetPrivacyNodeInformation_I);
			return cb_getPrivacyNodeInformation_I;
		}

		static IntPtr n_GetPrivacyNodeInformation_I (IntPtr jnienv, IntPtr native__this, int parentAreaCode)
		{
			// Converts the managed result to a local JNI reference for the Java caller.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetPrivacyNodeInformation (parentAreaCode));
		}

		[Android.Runtime.Register ("getPrivacyNodeInformation", "(I)Lcom/torvaria/mfc/NodeInformation;", "GetGetPrivacyNodeInformation_IHandler")]
		public virtual unsafe global::Com.Torvaria.Mfc.NodeInformation? GetPrivacyNodeInformation (int parentAreaCode)
		{
			const string __id = "getPrivacyNodeInformation.(I)Lcom/torvaria/mfc/NodeInformation;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (parentAreaCode);
			// Same object return path as GetNodeInformation, bound to getPrivacyNodeInformation.
			return Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.NodeInformation> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getSystemCodeList, which returns an int[].
		/// </summary>
		static Delegate? cb_getSystemCodeList;

		static Delegate GetGetSystemCodeListHandler ()
		{
			if (cb_getSystemCodeList == null)
				cb_getSystemCodeList = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSystemCodeList);
			return cb_getSystemCodeList;
		}

		static IntPtr n_GetSystemCodeList (IntPtr jnienv, IntPtr native__this)
		{
			// Copies the override's int[] into a new Java int[] for the caller.
			return Android.Runtime.JNIEnv.NewArray (Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.GetSystemCodeList ());
		}

		[Android.Runtime.Register ("getSystemCodeList", "()[I", "GetGetSystemCodeListHandler")]
		public virtual unsafe int[]? GetSystemCodeList ()
		{
			const string __id = "getSystemCodeList.()[I";
			// Copies the returned Java int[] into a managed int[]; a null result gives null.
			return (int[]?) Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Callback cache for inactivateFelica.
		/// </summary>
		static Delegate? cb_inactivateFelica;

		static Delegate GetInactivateFelicaHandler ()
		{
			if (cb_inactivateFelica == null)
				cb_inactivateFelica = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InactivateFelica);
			return cb_inactivateFelica;
		}

		static void n_InactivateFelica (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.InactivateFelica ();
		}

		/// <summary>
		/// Parameterless virtual void call to Java inactivateFelica.
		/// </summary>
		[Android.Runtime.Register ("inactivateFelica", "()V", "GetInactivateFelicaHandler")]
		public virtual unsafe void InactivateFelica ()
		{
			const string __id = "inactivateFelica.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Static, so there is no handler and no override; the call passes only the context.
		/// </summary>
		[Android.Runtime.Register ("isReaderWriterSupported", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsReaderWriterSupported (Android.Content.Context? context)
		{
			const string __id = "isReaderWriterSupported.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// Returns the Java boolean directly, while the finally block still runs to keep
				// the context alive.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Callback cache for onBind, through which Java reaches a managed override of OnBind.
		/// </summary>
		static Delegate? cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		[Obsolete]
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			// Resolves the target peer; its reference stays with the JNI caller.
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Looks up the Intent peer without taking its reference.
			var intent = Java.Lang.Object.GetObject<Android.Content.Intent> (native_intent, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed IBinder result into a fresh local reference for Java; a null
			// binder gives a null reference.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OnBind (intent));
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides Android.App.Service.OnBind so that a managed call reaches the Java Felica's
		/// onBind. The registered handler lets a managed subclass's own override be the one the
		/// Java service calls.
		/// </summary>
		[Obsolete("deprecated")]
		[Android.Runtime.Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder? OnBind (global::Android.Content.Intent? intent)
		{
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (intent);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java binder as an IBinder peer, taking over the local
				// reference; null stays null.
				return Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Callback cache for open.
		/// </summary>
		static Delegate? cb_open;

		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Open ();
		}

		/// <summary>
		/// Parameterless virtual void call to Java open ()V.
		/// </summary>
		[Android.Runtime.Register ("open", "()V", "GetOpenHandler")]
		public virtual unsafe void Open ()
		{
			const string __id = "open.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for the deprecated push.
		/// </summary>
		static Delegate? cb_push_Lcom_torvaria_mfc_PushSegment_;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetPush_Lcom_torvaria_mfc_PushSegment_Handler ()
		{
			if (cb_push_Lcom_torvaria_mfc_PushSegment_ == null)
				cb_push_Lcom_torvaria_mfc_PushSegment_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Push_Lcom_torvaria_mfc_PushSegment_);
			return cb_push_Lcom_torvaria_mfc_PushSegment_;
		}

		[Obsolete]
		static void n_Push_Lcom_torvaria_mfc_PushSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushSegment)
		{
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Looks up the PushSegment peer without taking its reference; it may be null.
			var pushSegment = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.PushSegment> (native_pushSegment, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Push (pushSegment!);
		}
#pragma warning restore 0169

		[Obsolete("deprecated")]
		[Android.Runtime.Register ("push", "(Lcom/torvaria/mfc/PushSegment;)V", "GetPush_Lcom_torvaria_mfc_PushSegment_Handler")]
		public virtual unsafe void Push (global::Com.Torvaria.Mfc.PushSegment pushSegment)
		{
			const string __id = "push.(Lcom/torvaria/mfc/PushSegment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pushSegment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pushSegment);
			}
		}

		/// <summary>
		/// Callback cache for read, which takes a BlockList and returns an array of Data.
		/// </summary>
		static Delegate? cb_read_Lcom_torvaria_mfc_BlockList_;

		static Delegate GetRead_Lcom_torvaria_mfc_BlockList_Handler ()
		{
			if (cb_read_Lcom_torvaria_mfc_BlockList_ == null)
				cb_read_Lcom_torvaria_mfc_BlockList_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Read_Lcom_torvaria_mfc_BlockList_);
			return cb_read_Lcom_torvaria_mfc_BlockList_;
		}

		static IntPtr n_Read_Lcom_torvaria_mfc_BlockList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_blockList)
		{
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var blockList = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.BlockList> (native_blockList, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Builds a Java Data[] from the override's result. No copy-back is needed because
			// blockList is an object, not an array.
			return Android.Runtime.JNIEnv.NewArray<Com.Torvaria.Mfc.Data> (__this.Read (blockList!));
		}

		[Android.Runtime.Register ("read", "(Lcom/torvaria/mfc/BlockList;)[Lcom/torvaria/mfc/Data;", "GetRead_Lcom_torvaria_mfc_BlockList_Handler")]
		public virtual unsafe global::Com.Torvaria.Mfc.Data[]? Read (global::Com.Torvaria.Mfc.BlockList blockList)
		{
			const string __id = "read.(Lcom/torvaria/mfc/BlockList;)[Lcom/torvaria/mfc/Data;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (blockList);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps each returned element as a Data peer in a new managed array and releases
				// the array's local reference.
				return (global::Com.Torvaria.Mfc.Data[]?) Android.Runtime.JNIEnv.GetArray (__rm.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Torvaria.Mfc.Data));
			} finally {
				// Keeps blockList alive until Java has finished using its handle.
				GC.KeepAlive (blockList);
			}
		}

		/// <summary>
		/// Callback cache for reset.
		/// </summary>
		static Delegate? cb_reset;

		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Reset ();
		}

		/// <summary>
		/// Parameterless virtual void call to Java reset ()V.
		/// </summary>
		[Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for select (I)V, the first of three select overloads, each with its own
		/// cache field.
		/// </summary>
		static Delegate? cb_select_I;

		static Delegate GetSelect_IHandler ()
		{
			if (cb_select_I == null)
				cb_select_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Select_I);
			return cb_select_I;
		}

		static void n_Select_I (IntPtr jnienv, IntPtr native__this, int systemCode)
		{
			// Dispatches the Java single-argument select to the matching managed overload.
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Select (systemCode);
		}

		[Android.Runtime.Register ("select", "(I)V", "GetSelect_IHandler")]
		public virtual unsafe void Select (int systemCode)
		{
			const string __id = "select.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// systemCode is the only argument slot.
			__args [0] = new JniArgumentValue (systemCode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for select (II)V. Keying the cache by parameter list (I, II,
		/// ILjava/lang/String;) keeps the three overloads from ever sharing a delegate.
		/// </summary>
		static Delegate? cb_select_II;

		static Delegate GetSelect_IIHandler ()
		{
			if (cb_select_II == null)
				cb_select_II = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Select_II);
			return cb_select_II;
		}

		static void n_Select_II (IntPtr jnienv, IntPtr native__this, int target, int systemCode)
		{
			// Forwards the two ints in the same order Java passed them: target, then systemCode.
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Select (target, systemCode);
		}

		[Android.Runtime.Register ("select", "(II)V", "GetSelect_IIHandler")]
		public virtual unsafe void Select (int target, int systemCode)
		{
			const string __id = "select.(II)V";
			// Slots follow the Java parameter order, target first and then systemCode. Swapping
			// them would call select with the two values exchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (target);
			__args [1] = new JniArgumentValue (systemCode);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_select_ILjava_lang_String_;

		static Delegate GetSelect_ILjava_lang_String_Handler ()
		{
			if (cb_select_ILjava_lang_String_ == null)
				cb_select_ILjava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_Select_ILjava_lang_String_);
			return cb_select_ILjava_lang_String_;
		}

		static void n_Select_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int systemCode, IntPtr native_cid)
		{
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the cid string out of Java without taking its reference.
			string cid = Android.Runtime.JNIEnv.GetString (native_cid, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Select (systemCode, cid);
		}

		[Android.Runtime.Register ("select", "(ILjava/lang/String;)V", "GetSelect_ILjava_lang_String_Handler")]
		public virtual unsafe void Select (int systemCode, string? cid)
		{
			const string __id = "select.(ILjava/lang/String;)V";
			// Creates a temporary Java string for cid. The finally block releases it whether or
			// not the call throws.
			IntPtr native_cid = Android.Runtime.JNIEnv.NewString (cid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (systemCode);
				__args [1] = new JniArgumentValue (native_cid);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_cid);
			}
		}

		/// <summary>
		/// Callback cache for setNodeCodeSize.
		/// </summary>
		static Delegate? cb_setNodeCodeSize_I;

		static Delegate GetSetNodeCodeSize_IHandler ()
		{
			if (cb_setNodeCodeSize_I == null)
				cb_setNodeCodeSize_I = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNodeCodeSize_I);
			return cb_setNodeCodeSize_I;
		}

		static void n_SetNodeCodeSize_I (IntPtr jnienv, IntPtr native__this, int nodeCodeSize)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.SetNodeCodeSize (nodeCodeSize);
		}

		[Android.Runtime.Register ("setNodeCodeSize", "(I)V", "GetSetNodeCodeSize_IHandler")]
		public virtual unsafe void SetNodeCodeSize (int nodeCodeSize)
		{
			const string __id = "setNodeCodeSize.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The size is passed as a plain jint, for example 2 or 4 to match the Nodecodesize
			// constants.
			__args [0] = new JniArgumentValue (nodeCodeSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback cache for setPrivacy, which takes an array of PrivacySettingData.
		/// </summary>
		static Delegate? cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_;

		static Delegate GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_Handler ()
		{
			if (cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_ == null)
				cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_);
			return cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_;
		}

		static void n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_privacySettingData)
		{
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps each element of the Java PrivacySettingData[] as a managed peer inside a new
			// managed array.
			Com.Torvaria.Mfc.PrivacySettingData[]? privacySettingData = (Com.Torvaria.Mfc.PrivacySettingData[]?) Android.Runtime.JNIEnv.GetArray (native_privacySettingData, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (Com.Torvaria.Mfc.PrivacySettingData));
			__this.SetPrivacy (privacySettingData!);
			// Writes the managed array's elements back into the Java array after the override
			// returns.
			if (privacySettingData != null)
				Android.Runtime.JNIEnv.CopyArray (privacySettingData, native_privacySettingData);
		}

		[Android.Runtime.Register ("setPrivacy", "([Lcom/torvaria/mfc/PrivacySettingData;)V", "GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_Handler")]
		public virtual unsafe void SetPrivacy (global::Com.Torvaria.Mfc.PrivacySettingData[] privacySettingData)
		{
			const string __id = "setPrivacy.([Lcom/torvaria/mfc/PrivacySettingData;)V";
			// Builds a temporary Java array holding the references of the managed
			// PrivacySettingData peers.
			IntPtr native_privacySettingData = Android.Runtime.JNIEnv.NewArray (privacySettingData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_privacySettingData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (privacySettingData != null) {
					// Copies Java's element references back into privacySettingData, then releases
					// the temporary array.
					Android.Runtime.JNIEnv.CopyArray (native_privacySettingData, privacySettingData);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_privacySettingData);
				}
				GC.KeepAlive (privacySettingData);
			}
		}

		/// <summary>
		/// Callback cache for the deprecated setPushNotificationListener, which takes a listener
		/// and a string.
		/// </summary>
		static Delegate? cb_setPushNotificationListener_Lcom_torvaria_mfc_PushAppNotificationListener_Ljava_lang_String_;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSetPushNotificationListener_Lcom_torvaria_mfc_PushAppNotificationListener_Ljava_lang_String_Handler ()
		{
			if (cb_setPushNotificationListener_Lcom_torvaria_mfc_PushAppNotificationListener_Ljava_lang_String_ == null)
				cb_setPushNotificationListener_Lcom_torvaria_mfc_PushAppNotificationListener_Ljava_lang_String_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPushNotificationListener_Lcom_torvaria_mfc_PushAppNotificationListener_Ljava_lang_String_);
			return cb_setPushNotificationListener_Lcom_torvaria_mfc_PushAppNotificationListener_Ljava_lang_String_;
		}

		[Obsolete]
		static void n_SetPushNotificationListener_Lcom_torvaria_mfc_PushAppNotificationListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener, IntPtr native_appIdentificationCode)
		{
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Looks up the listener as the IPushAppNotificationListener interface, leaving its
			// Java reference with the caller.
			var listener = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.IPushAppNotificationListener> (native_listener, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the application code string out of Java.
			string appIdentificationCode = Android.Runtime.JNIEnv.GetString (native_appIdentificationCode, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPushNotificationListener (listener!, appIdentificationCode);
		}
#pragma warning restore 0169

		[Obsolete("deprecated")]
		[Android.Runtime.Register ("setPushNotificationListener", "(Lcom/torvaria/mfc/PushAppNotificationListener;Ljava/lang/String;)V", "GetSetPushNotificationListener_Lcom_torvaria_mfc_PushAppNotificationListener_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPushNotificationListener (global::Com.Torvaria.Mfc.IPushAppNotificationListener listener, string? appIdentificationCode)
		{
			const string __id = "setPushNotificationListener.(Lcom/torvaria/mfc/PushAppNotificationListener;Ljava/lang/String;)V";
			// Temporary Java string for the application code, released in finally.
			IntPtr native_appIdentificationCode = Android.Runtime.JNIEnv.NewString (appIdentificationCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (listener);
				__args [1] = new JniArgumentValue (native_appIdentificationCode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary string and keeps the listener alive. Nothing is copied back,
				// because strings cannot be changed in place.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_appIdentificationCode);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Callback cache for unbindMfc, the counterpart of bindMfc.
		/// </summary>
		static Delegate? cb_unbindMfc;

		static Delegate GetUnbindMfcHandler ()
		{
			if (cb_unbindMfc == null)
				cb_unbindMfc = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnbindMfc);
			return cb_unbindMfc;
		}

		static void n_UnbindMfc (IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.UnbindMfc ();
		}

		/// <summary>
		/// Protected virtual; Java calls unbindMfc and reaches a managed override through
		/// n_UnbindMfc.
		/// </summary>
		[Android.Runtime.Register ("unbindMfc", "()V", "GetUnbindMfcHandler")]
		protected virtual unsafe void UnbindMfc ()
		{
			const string __id = "unbindMfc.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback cache for write, which takes one BlockDataList object.
		/// </summary>
		static Delegate? cb_write_Lcom_torvaria_mfc_BlockDataList_;

		static Delegate GetWrite_Lcom_torvaria_mfc_BlockDataList_Handler ()
		{
			if (cb_write_Lcom_torvaria_mfc_BlockDataList_ == null)
				cb_write_Lcom_torvaria_mfc_BlockDataList_ = Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Lcom_torvaria_mfc_BlockDataList_);
			return cb_write_Lcom_torvaria_mfc_BlockDataList_;
		}

		static void n_Write_Lcom_torvaria_mfc_BlockDataList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_blockDataList)
		{
			var __this = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Looks up the BlockDataList peer without taking its reference; it may be null.
			var blockDataList = Java.Lang.Object.GetObject<Com.Torvaria.Mfc.BlockDataList> (native_blockDataList, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Write (blockDataList!);
		}

		/// <summary>
		/// Sends the list's Java reference without copying it. Unlike the array-taking methods,
		/// nothing comes back after the call.
		/// </summary>
		[Android.Runtime.Register ("write", "(Lcom/torvaria/mfc/BlockDataList;)V", "GetWrite_Lcom_torvaria_mfc_BlockDataList_Handler")]
		public virtual unsafe void Write (global::Com.Torvaria.Mfc.BlockDataList blockDataList)
		{
			const string __id = "write.(Lcom/torvaria/mfc/BlockDataList;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (blockDataList);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (blockDataList);
			}
		}

		/// <summary>
		/// Binds the Java nested class Felica$LocalBinder, a Binder whose constructor takes its
		/// owning Felica and whose getInstance returns a Felica. It has its own member table, so
		/// its calls never use Felica's.
		/// </summary>
		[Android.Runtime.Register ("com/torvaria/mfc/Felica$LocalBinder", DoNotGenerateAcw=true)]
		public class LocalBinder : Android.OS.Binder {

		/// <summary>
		/// Callback cache for getInstance; it is null until GetGetInstanceHandler first runs.
		/// </summary>
		static Delegate? cb_getInstance;

		/// <summary>
		/// Inside this nested class, the name _members means LocalBinder's own table declared
		/// below, not Felica's. The nearer declaration hides the outer one, so this returns the
		/// Felica$LocalBinder class handle.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table keyed by the JNI name com/torvaria/mfc/Felica$LocalBinder, where $
		/// separates the outer and nested class names.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/torvaria/mfc/Felica$LocalBinder", typeof (LocalBinder));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor for wrapping an existing Java LocalBinder.
		/// </summary>
		protected LocalBinder (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Android.Runtime.Register (".ctor", "(Lcom/torvaria/mfc/Felica;)V", "")]
		public unsafe LocalBinder (global::Com.Torvaria.Mfc.Felica __self) : base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Builds the constructor signature from the Java name of the declaring type. For a
			// LocalBinder, GetType ().DeclaringType is Felica, so the result is
			// "(Lcom/torvaria/mfc/Felica;)V".
			string __id = "(L" + Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
			// As in Felica's constructor, a handle that is already set means the Java object
			// exists and must not be created again.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// __self fills the single parameter of the Java constructor, the Felica that owns
				// this binder.
				__args [0] = new JniArgumentValue (__self);
				// The runtime type picks the Java class to instantiate, so a managed subclass gets
				// its own wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((global::Java.Lang.Object) this).GetType (), __args);
				SetHandle (__r.Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps __self alive until Java has received its handle.
				GC.KeepAlive (__self);
			}
		}

		/// <summary>
		/// Builds and caches the getInstance delegate once, the same way Felica's handlers do.
		/// </summary>
		static Delegate GetGetInstanceHandler ()
		{
			if (cb_getInstance == null)
				cb_getInstance = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstance);
			return cb_getInstance;
		}

		static IntPtr n_GetInstance (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the owning Felica to Java as a fresh local reference.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Felica.LocalBinder> (jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!.Instance);
		}

		/// <summary>
		/// Virtual property that returns the Felica this binder was built with, asked of Java on
		/// every read.
		/// </summary>
		public virtual unsafe global::Com.Torvaria.Mfc.Felica Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Felica.LocalBinder']/method[@name='getInstance' and count(parameter)=0]"
			[Android.Runtime.Register ("getInstance", "()Lcom/torvaria/mfc/Felica;", "GetGetInstanceHandler")]
			get {
				const string __id = "getInstance.()Lcom/torvaria/mfc/Felica;";
				// Wraps the returned Java Felica as a managed Felica peer, reusing an existing
				// peer when there is one and taking over the local reference.
				return Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Felica> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		}
	}
}
