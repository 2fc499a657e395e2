/*
 * Wraps an existing Java class so managed code can call its methods through JNI, and so Java can
 * reach managed overrides of those methods. Every callable member builds a "name.signature" id and
 * invokes the Java method through the static _members table, which the static constructor sets up
 * before any member runs. Each overridable member is paired with a static n_ entry point and a
 * cached delegate; the runtime hands these to Java when a managed subclass is registered, so that
 * Java calls land back in the override. The ErrorOccurred and Finished events share one weakly
 * held listener implementor, which is passed to SetFSCEventListener when the first handler is
 * added and cleared when the last one is removed. Object arguments travel as raw JNI handles, with
 * null sent as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Torvaria.Mfc
{
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw=true means no Java callable
	/// wrapper is built for it, because the Java class already exists and this type only mirrors
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvaria/mfc/MfiClientAccess", DoNotGenerateAcw=true)]
	public class MfiClientAccess : global::Java.Lang.Object
	{
		/// <summary>
		/// Message text constants. Each Register attribute ties the constant to the Java static
		/// field named there. Because they are const, callers compile the string value into their
		/// own code.
		/// </summary>
		[global::Android.Runtime.Register ("EXC_DATA_SIZE_ERROR")]
		public const string ExcDataSizeError = "Invalid data size.";

		[global::Android.Runtime.Register ("EXC_IO_ERROR")]
		public const string ExcIoError = "IO error.";

		[global::Android.Runtime.Register ("EXC_JSON_PARSE_ERROR")]
		public const string ExcJsonParseError = "Json parse error.";

		[global::Android.Runtime.Register ("EXC_UNKNOWN_ERROR")]
		public const string ExcUnknownError = "Unknown error.";

		/// <summary>
		/// Android package name constants, protected so that only this class and its subclasses can
		/// use them. Like the message constants, their values are compiled into the code that uses
		/// them.
		/// </summary>
		[global::Android.Runtime.Register ("MFI_SERVICE_PACKAGE_NAME")]
		protected const string MfiServicePackageName = "com.torvaria.mfm.main";

		[global::Android.Runtime.Register ("WEAR_MFI_SERVICE_PACKAGE_NAME")]
		protected const string WearMfiServicePackageName = "com.torvaria.mfc.mfi.wear";

		/// <summary>
		/// One table for the whole class. It resolves the Java class and caches method ids keyed by
		/// the "name.signature" strings that each member passes, so repeated calls skip the lookup.
		/// Every instance shares it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members;

		/// <summary>
		/// The static constructor runs before any member of this type is touched, so _members is
		/// never null by the time a property or method invokes Java.
		/// </summary>
		static MfiClientAccess ()
		{
			// The JNI class name here must match the Register attribute on the class. A mismatch
			// would make every method lookup fail at run time.
			_members = new global::Android.Runtime.XAPeerMembers ("com/torvaria/mfc/MfiClientAccess", typeof (MfiClientAccess));
		}

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the shared table. The new modifier
		/// hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base Java.Lang.Object operations this class's table, so lookups they perform
		/// resolve against this Java class and not the base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Trimming has already been considered for XA trimmable assemblies.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark the level in the hierarchy that this wrapper
		/// represents. When an instance is really a managed subclass, calls through this level are
		/// made non-virtually against this Java class. That way base calls from an override reach
		/// the Java code instead of looping back into the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Trimming has already been considered for XA trimmable assemblies.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Trimming has already been considered for XA trimmable assemblies.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// new wrapper takes ownership of javaReference and must release it.
		/// </summary>
		protected MfiClientAccess (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate handed to Java for getIMfiFelica. It stays null until the runtime
		/// first asks for it, and is reused afterward, so only one delegate ever exists for this
		/// entry point.
		/// </summary>
		static Delegate? cb_getIMfiFelica;
#pragma warning disable 0169
		/// <summary>
		/// This handler is named in the Register attribute on the getter. The runtime calls it
		/// while registering natives for a managed subclass, which binds Java's getIMfiFelica to
		/// n_GetIMfiFelica.
		/// </summary>
		static Delegate GetGetIMfiFelicaHandler ()
		{
			if (cb_getIMfiFelica == null)
				cb_getIMfiFelica = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIMfiFelica);
			return cb_getIMfiFelica;
		}

		/// <summary>
		/// Java enters here when it calls getIMfiFelica on an object whose managed class overrides
		/// the property. The peer is looked up with DoNotTransfer because the Java caller still
		/// owns native__this. Reading the virtual property runs the override, and ToLocalJniHandle
		/// returns a new local reference for Java to own; a null result comes back as a zero
		/// handle.
		/// </summary>
		static IntPtr n_GetIMfiFelica (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.IMfiFelica);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.IMfiFelica IMfiFelica {
			[global::Android.Runtime.Register ("getIMfiFelica", "()Lcom/torvaria/mfc/mfi/IMfiFelica;", "GetGetIMfiFelicaHandler")]
			get {
				// The id is the Java method name plus its JNI descriptor. "()L...;" means no
				// parameters and an object return of the named type.
				const string __id = "getIMfiFelica.()Lcom/torvaria/mfc/mfi/IMfiFelica;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the wrapper take over the local reference returned by
					// Java and release it, so a property read in a loop does not pile up local
					// references. A null Java result arrives as a zero handle, and GetObject
					// yields null for it.
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy, cache-once pattern as cb_getIMfiFelica, here for a boolean getter.
		/// </summary>
		static Delegate? cb_isDataListEventSupported;
#pragma warning disable 0169
		static Delegate GetIsDataListEventSupportedHandler ()
		{
			if (cb_isDataListEventSupported == null)
				cb_isDataListEventSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDataListEventSupported);
			return cb_isDataListEventSupported;
		}

		/// <summary>
		/// The bool returned here goes back to Java as a jboolean. No reference handling is needed
		/// for the result.
		/// </summary>
		static bool n_IsDataListEventSupported (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDataListEventSupported;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every read is a fresh JNI call to isDataListEventSupported, because nothing is cached on
		/// the managed side. The value can differ between reads if the Java object's state changes.
		/// </summary>
		public virtual unsafe bool IsDataListEventSupported {
			[global::Android.Runtime.Register ("isDataListEventSupported", "()Z", "GetIsDataListEventSupportedHandler")]
			get {
				// "()Z" means no parameters and a boolean return, so the call uses
				// InvokeVirtualBooleanMethod.
				const string __id = "isDataListEventSupported.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_isFSCStarted;
#pragma warning disable 0169
		static Delegate GetIsFSCStartedHandler ()
		{
			if (cb_isFSCStarted == null)
				cb_isFSCStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFSCStarted);
			return cb_isFSCStarted;
		}

		/// <summary>
		/// Entry from Java for isFSCStarted on a managed subclass. Like the other boolean entry
		/// points, it returns the override's value directly.
		/// </summary>
		static bool n_IsFSCStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFSCStarted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's isFSCStarted on each access; no value is stored in this wrapper.
		/// </summary>
		public virtual unsafe bool IsFSCStarted {
			[global::Android.Runtime.Register ("isFSCStarted", "()Z", "GetIsFSCStartedHandler")]
			get {
				const string __id = "isFSCStarted.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_isMfiClientStarted;
#pragma warning disable 0169
		static Delegate GetIsMfiClientStartedHandler ()
		{
			if (cb_isMfiClientStarted == null)
				cb_isMfiClientStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMfiClientStarted);
			return cb_isMfiClientStarted;
		}

		static bool n_IsMfiClientStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsMfiClientStarted;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's isMfiClientStarted on each access. It follows the same no-argument boolean
		/// call path as IsFSCStarted.
		/// </summary>
		public virtual unsafe bool IsMfiClientStarted {
			[global::Android.Runtime.Register ("isMfiClientStarted", "()Z", "GetIsMfiClientStartedHandler")]
			get {
				const string __id = "isMfiClientStarted.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_isStartRunning;
#pragma warning disable 0169
		static Delegate GetIsStartRunningHandler ()
		{
			if (cb_isStartRunning == null)
				cb_isStartRunning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsStartRunning);
			return cb_isStartRunning;
		}

		static bool n_IsStartRunning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsStartRunning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java's isStartRunning on each access. A managed override of this property is what
		/// n_IsStartRunning returns to Java callers.
		/// </summary>
		public virtual unsafe bool IsStartRunning {
			[global::Android.Runtime.Register ("isStartRunning", "()Z", "GetIsStartRunningHandler")]
			get {
				const string __id = "isStartRunning.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_bindMfiClientService;
#pragma warning disable 0169
		static Delegate GetBindMfiClientServiceHandler ()
		{
			if (cb_bindMfiClientService == null)
				cb_bindMfiClientService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BindMfiClientService);
			return cb_bindMfiClientService;
		}

		/// <summary>
		/// Java reaches this even though the managed method is protected. Visibility limits only
		/// managed callers; registration exposes the override to Java regardless.
		/// </summary>
		static void n_BindMfiClientService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BindMfiClientService ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so among managed callers only subclasses can invoke it directly. The Java
		/// method takes no arguments, so null is passed for the argument array.
		/// </summary>
		[global::Android.Runtime.Register ("bindMfiClientService", "()V", "GetBindMfiClientServiceHandler")]
		protected virtual unsafe void BindMfiClientService ()
		{
			const string __id = "bindMfiClientService.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_checkActivated;
#pragma warning disable 0169
		static Delegate GetCheckActivatedHandler ()
		{
			if (cb_checkActivated == null)
				cb_checkActivated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckActivated);
			return cb_checkActivated;
		}

		static void n_CheckActivated (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckActivated ();
		}
#pragma warning restore 0169

		/// <summary>
		/// A void, no-argument Java call. Any exception the Java side throws surfaces through the
		/// JNI invoke, since this wrapper does no handling of its own.
		/// </summary>
		[global::Android.Runtime.Register ("checkActivated", "()V", "GetCheckActivatedHandler")]
		public virtual unsafe void CheckActivated ()
		{
			const string __id = "checkActivated.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_checkMfiAdminLoggedIn_Lcom_torvaria_mfc_mfi_MfiAdmin_;
#pragma warning disable 0169
		static Delegate GetCheckMfiAdminLoggedIn_Lcom_torvaria_mfc_mfi_MfiAdmin_Handler ()
		{
			if (cb_checkMfiAdminLoggedIn_Lcom_torvaria_mfc_mfi_MfiAdmin_ == null)
				cb_checkMfiAdminLoggedIn_Lcom_torvaria_mfc_mfi_MfiAdmin_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckMfiAdminLoggedIn_Lcom_torvaria_mfc_mfi_MfiAdmin_);
			return cb_checkMfiAdminLoggedIn_Lcom_torvaria_mfc_mfi_MfiAdmin_;
		}

		/// <summary>
		/// A zero native_mfiAdmin handle becomes a null mfiAdmin, so the override sees null when
		/// Java passed null.
		/// </summary>
		static void n_CheckMfiAdminLoggedIn_Lcom_torvaria_mfc_mfi_MfiAdmin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mfiAdmin)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.MfiAdmin? mfiAdmin = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiAdmin> (native_mfiAdmin, JniHandleOwnership.DoNotTransfer);
			__this.CheckMfiAdminLoggedIn (mfiAdmin);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("checkMfiAdminLoggedIn", "(Lcom/torvaria/mfc/mfi/MfiAdmin;)V", "GetCheckMfiAdminLoggedIn_Lcom_torvaria_mfc_mfi_MfiAdmin_Handler")]
		public virtual unsafe void CheckMfiAdminLoggedIn (global::Com.Torvaria.Mfc.Mfi.MfiAdmin? mfiAdmin)
		{
			const string __id = "checkMfiAdminLoggedIn.(Lcom/torvaria/mfc/mfi/MfiAdmin;)V";
			try {
				// A single argument slot is stack-allocated, which avoids a heap allocation per
				// call and is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null. Otherwise
				// the wrapper's existing handle is passed without making a new reference.
				__args [0] = new JniArgumentValue ((mfiAdmin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mfiAdmin).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call returns. Without it the
				// collector could finalize the wrapper mid-call and release the handle Java is
				// still reading.
				global::System.GC.KeepAlive (mfiAdmin);
			}
		}

		static Delegate? cb_checkUserLoggedIn_Lcom_torvaria_mfc_mfi_User_;
#pragma warning disable 0169
		static Delegate GetCheckUserLoggedIn_Lcom_torvaria_mfc_mfi_User_Handler ()
		{
			if (cb_checkUserLoggedIn_Lcom_torvaria_mfc_mfi_User_ == null)
				cb_checkUserLoggedIn_Lcom_torvaria_mfc_mfi_User_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CheckUserLoggedIn_Lcom_torvaria_mfc_mfi_User_);
			return cb_checkUserLoggedIn_Lcom_torvaria_mfc_mfi_User_;
		}

		/// <summary>
		/// Mirrors the MfiAdmin entry point, resolving the User handle without taking ownership of
		/// it.
		/// </summary>
		static void n_CheckUserLoggedIn_Lcom_torvaria_mfc_mfi_User_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.User? user = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.User> (native_user, JniHandleOwnership.DoNotTransfer);
			__this.CheckUserLoggedIn (user);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the user handle, or a zero handle for null, then keeps the wrapper alive through
		/// the call.
		/// </summary>
		[global::Android.Runtime.Register ("checkUserLoggedIn", "(Lcom/torvaria/mfc/mfi/User;)V", "GetCheckUserLoggedIn_Lcom_torvaria_mfc_mfi_User_Handler")]
		public virtual unsafe void CheckUserLoggedIn (global::Com.Torvaria.Mfc.Mfi.User? user)
		{
			const string __id = "checkUserLoggedIn.(Lcom/torvaria/mfc/mfi/User;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (user);
			}
		}

		static Delegate? cb_cleanUp;
#pragma warning disable 0169
		static Delegate GetCleanUpHandler ()
		{
			if (cb_cleanUp == null)
				cb_cleanUp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CleanUp);
			return cb_cleanUp;
		}

		static void n_CleanUp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CleanUp ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected like BindMfiClientService and UnbindMfiClient, so from managed code only
		/// subclasses can trigger it directly.
		/// </summary>
		[global::Android.Runtime.Register ("cleanUp", "()V", "GetCleanUpHandler")]
		protected virtual unsafe void CleanUp ()
		{
			const string __id = "cleanUp.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_clearFSCEventListener;
#pragma warning disable 0169
		static Delegate GetClearFSCEventListenerHandler ()
		{
			if (cb_clearFSCEventListener == null)
				cb_clearFSCEventListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearFSCEventListener);
			return cb_clearFSCEventListener;
		}

		static void n_ClearFSCEventListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearFSCEventListener ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java directly and does not touch weak_implementor_SetFSCEventListener. Handlers
		/// attached through ErrorOccurred or Finished therefore keep their implementor recorded on
		/// the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("clearFSCEventListener", "()V", "GetClearFSCEventListenerHandler")]
		public virtual unsafe void ClearFSCEventListener ()
		{
			const string __id = "clearFSCEventListener.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_clearLoginUser;
#pragma warning disable 0169
		static Delegate GetClearLoginUserHandler ()
		{
			if (cb_clearLoginUser == null)
				cb_clearLoginUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearLoginUser);
			return cb_clearLoginUser;
		}

		static void n_ClearLoginUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearLoginUser ();
		}
#pragma warning restore 0169

		/// <summary>
		/// A no-argument void call. Whatever state it clears lives on the Java side, not in this
		/// wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("clearLoginUser", "()V", "GetClearLoginUserHandler")]
		public virtual unsafe void ClearLoginUser ()
		{
			const string __id = "clearLoginUser.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_onlineCheck;
#pragma warning disable 0169
		static Delegate GetOnlineCheckHandler ()
		{
			if (cb_onlineCheck == null)
				cb_onlineCheck = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnlineCheck);
			return cb_onlineCheck;
		}

		static void n_OnlineCheck (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnlineCheck ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Another no-argument void call to Java. A managed override receives Java's own calls
		/// through n_OnlineCheck.
		/// </summary>
		[global::Android.Runtime.Register ("onlineCheck", "()V", "GetOnlineCheckHandler")]
		public virtual unsafe void OnlineCheck ()
		{
			const string __id = "onlineCheck.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_setFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_;
#pragma warning disable 0169
		static Delegate GetSetFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_Handler ()
		{
			if (cb_setFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_ == null)
				cb_setFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_);
			return cb_setFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_;
		}

		/// <summary>
		/// The listener handle is resolved to the _FSCEventListener interface without taking
		/// ownership. A zero handle gives null.
		/// </summary>
		static void n_SetFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fscEventListener)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc._FSCEventListener? fscEventListener = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc._FSCEventListener> (native_fscEventListener, JniHandleOwnership.DoNotTransfer);
			__this.SetFSCEventListener (fscEventListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Also the setter that the ErrorOccurred and Finished events pass to EventHelper, so
		/// adding the first handler routes through this method.
		/// </summary>
		[global::Android.Runtime.Register ("setFSCEventListener", "(Lcom/torvaria/mfc/FSCEventListener;)V", "GetSetFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_Handler")]
		public virtual unsafe void SetFSCEventListener (global::Com.Torvaria.Mfc._FSCEventListener? fscEventListener)
		{
			const string __id = "setFSCEventListener.(Lcom/torvaria/mfc/FSCEventListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// _FSCEventListener is an interface, so the cast to Java.Lang.Object throws
				// InvalidCastException if a managed implementation does not derive from
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue ((fscEventListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fscEventListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (fscEventListener);
			}
		}

		static Delegate? cb_setLoginUser_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_;
#pragma warning disable 0169
		static Delegate GetSetLoginUser_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_Handler ()
		{
			if (cb_setLoginUser_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_ == null)
				cb_setLoginUser_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetLoginUser_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_);
			return cb_setLoginUser_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_;
		}

		/// <summary>
		/// Both object handles are resolved independently, and either may be zero. The override
		/// then sees null for that argument.
		/// </summary>
		static void n_SetLoginUser_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_mfiAdmin)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.User? user = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.User> (native_user, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.MfiAdmin? mfiAdmin = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiAdmin> (native_mfiAdmin, JniHandleOwnership.DoNotTransfer);
			__this.SetLoginUser (user, mfiAdmin);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setLoginUser", "(Lcom/torvaria/mfc/mfi/User;Lcom/torvaria/mfc/mfi/MfiAdmin;)V", "GetSetLoginUser_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_Handler")]
		public virtual unsafe void SetLoginUser (global::Com.Torvaria.Mfc.Mfi.User? user, global::Com.Torvaria.Mfc.Mfi.MfiAdmin? mfiAdmin)
		{
			const string __id = "setLoginUser.(Lcom/torvaria/mfc/mfi/User;Lcom/torvaria/mfc/mfi/MfiAdmin;)V";
			try {
				// Two slots, filled in the same order as the Java parameters in the descriptor:
				// the User first, then the MfiAdmin.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
				__args [1] = new JniArgumentValue ((mfiAdmin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mfiAdmin).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the call returns, since each supplied a
				// handle Java may still be reading.
				global::System.GC.KeepAlive (user);
				global::System.GC.KeepAlive (mfiAdmin);
			}
		}

		static Delegate? cb_startLoggingInOut_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Z;
#pragma warning disable 0169
		static Delegate GetStartLoggingInOut_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_ZHandler ()
		{
			if (cb_startLoggingInOut_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Z == null)
				cb_startLoggingInOut_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_StartLoggingInOut_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Z);
			return cb_startLoggingInOut_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Z;
		}

		/// <summary>
		/// checkOnline arrives as a plain bool and needs no conversion. Only the callback needs its
		/// handle resolved.
		/// </summary>
		static void n_StartLoggingInOut_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Z (IntPtr jnienv, IntPtr native__this, IntPtr native__callback, bool checkOnline)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.StartLoggingInOut (_callback, checkOnline);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a callback interface object and a flag. Like the listener, the callback must
		/// derive from Java.Lang.Object or the cast below throws.
		/// </summary>
		[global::Android.Runtime.Register ("startLoggingInOut", "(Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;Z)V", "GetStartLoggingInOut_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_ZHandler")]
		public virtual unsafe void StartLoggingInOut (global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback? callback, bool checkOnline)
		{
			const string __id = "startLoggingInOut.(Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The bool is packed as a jboolean to match the "Z" in the descriptor.
				__args [1] = new JniArgumentValue (checkOnline);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_startOnline_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_;
#pragma warning disable 0169
		static Delegate GetStartOnline_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Handler ()
		{
			if (cb_startOnline_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_ == null)
				cb_startOnline_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartOnline_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_);
			return cb_startOnline_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_;
		}

		static void n_StartOnline_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.StartOnline (_callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same callback handling as StartLoggingInOut, without the flag argument.
		/// </summary>
		[global::Android.Runtime.Register ("startOnline", "(Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;)V", "GetStartOnline_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Handler")]
		public virtual unsafe void StartOnline (global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback? callback)
		{
			const string __id = "startOnline.(Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_startOnlineWithoutLogin_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_;
#pragma warning disable 0169
		static Delegate GetStartOnlineWithoutLogin_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Handler ()
		{
			if (cb_startOnlineWithoutLogin_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_ == null)
				cb_startOnlineWithoutLogin_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartOnlineWithoutLogin_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_);
			return cb_startOnlineWithoutLogin_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_;
		}

		static void n_StartOnlineWithoutLogin_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.StartOnlineWithoutLogin (_callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same one-argument callback call as StartOnline, but it targets the Java method
		/// startOnlineWithoutLogin.
		/// </summary>
		[global::Android.Runtime.Register ("startOnlineWithoutLogin", "(Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;)V", "GetStartOnlineWithoutLogin_Lcom_torvaria_mfc_mfi_BaseMfiEventCallback_Handler")]
		public virtual unsafe void StartOnlineWithoutLogin (global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback? callback)
		{
			const string __id = "startOnlineWithoutLogin.(Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_stopLoggingInOut;
#pragma warning disable 0169
		static Delegate GetStopLoggingInOutHandler ()
		{
			if (cb_stopLoggingInOut == null)
				cb_stopLoggingInOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StopLoggingInOut);
			return cb_stopLoggingInOut;
		}

		/// <summary>
		/// Returns the override's callback to Java as a new local reference, or a zero handle when
		/// it is null.
		/// </summary>
		static IntPtr n_StopLoggingInOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.StopLoggingInOut ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method hands back a callback object. Judging by the shared return type, it is
		/// the same kind of object that StartLoggingInOut accepts.
		/// </summary>
		[global::Android.Runtime.Register ("stopLoggingInOut", "()Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;", "GetStopLoggingInOutHandler")]
		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback StopLoggingInOut ()
		{
			const string __id = "stopLoggingInOut.()Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of Java's local reference and returns the callback wrapped as
				// the interface type.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_stopOnline;
#pragma warning disable 0169
		static Delegate GetStopOnlineHandler ()
		{
			if (cb_stopOnline == null)
				cb_stopOnline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StopOnline);
			return cb_stopOnline;
		}

		static IntPtr n_StopOnline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle ( __this.StopOnline ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same return handling as StopLoggingInOut, for the Java method stopOnline.
		/// </summary>
		[global::Android.Runtime.Register ("stopOnline", "()Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;", "GetStopOnlineHandler")]
		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback StopOnline ()
		{
			const string __id = "stopOnline.()Lcom/torvaria/mfc/mfi/BaseMfiEventCallback;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_unbindMfiClient;
#pragma warning disable 0169
		static Delegate GetUnbindMfiClientHandler ()
		{
			if (cb_unbindMfiClient == null)
				cb_unbindMfiClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnbindMfiClient);
			return cb_unbindMfiClient;
		}

		static void n_UnbindMfiClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.MfiClientAccess __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnbindMfiClient ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected; paired by name with BindMfiClientService. Its only job here is the
		/// no-argument void Java call.
		/// </summary>
		[global::Android.Runtime.Register ("unbindMfiClient", "()V", "GetUnbindMfiClientHandler")]
		protected virtual unsafe void UnbindMfiClient ()
		{
			const string __id = "unbindMfiClient.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// ErrorOccurred and Finished use the same weak_implementor_SetFSCEventListener field. One
		/// Java listener therefore serves both events.
		/// </summary>
		public event global::System.EventHandler<ErrorOccurredEventArgs> ErrorOccurred {
			add {
				// If no live implementor is recorded, EventHelper builds one with
				// __Create_FSCEventListenerImplementor, stores it weakly and passes it to
				// SetFSCEventListener. In either case the new handler is then added to the
				// implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Torvaria.Mfc._FSCEventListener, global::Com.Torvaria.Mfc._FSCEventListenerImplementor> (
						ref weak_implementor_SetFSCEventListener,
						__Create_FSCEventListenerImplementor,
						SetFSCEventListener,
						__h => __h.ErrorOccurredHandler += value);
			}
			// This removes the handler from the recorded implementor. If __IsEmpty then reports
			// that no handlers remain, it calls SetFSCEventListener(null) and drops the weak
			// reference, so the next add starts over.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Torvaria.Mfc._FSCEventListener, global::Com.Torvaria.Mfc._FSCEventListenerImplementor>(
						ref weak_implementor_SetFSCEventListener,
						global::Com.Torvaria.Mfc._FSCEventListenerImplementor.__IsEmpty,
						__v => SetFSCEventListener (null),
						__h => __h.ErrorOccurredHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove path as ErrorOccurred. Once either event has a handler, the other
		/// one reuses that implementor instead of registering a new listener.
		/// </summary>
		public event global::System.EventHandler<FinishedEventArgs> Finished {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Torvaria.Mfc._FSCEventListener, global::Com.Torvaria.Mfc._FSCEventListenerImplementor> (
						ref weak_implementor_SetFSCEventListener,
						__Create_FSCEventListenerImplementor,
						SetFSCEventListener,
						__h => __h.FinishedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Torvaria.Mfc._FSCEventListener, global::Com.Torvaria.Mfc._FSCEventListenerImplementor>(
						ref weak_implementor_SetFSCEventListener,
						global::Com.Torvaria.Mfc._FSCEventListenerImplementor.__IsEmpty,
						__v => SetFSCEventListener (null),
						__h => __h.FinishedHandler -= value);
			}
		}

#pragma warning disable 0169, 0414
		/// <summary>
		/// Returns null when no implementor was ever stored or the weakly held one has been
		/// collected. Otherwise it returns the live implementor.
		/// </summary>
		private global::Com.Torvaria.Mfc._FSCEventListenerImplementor ImplOperationRequested {
			get {
				if (weak_implementor_OperationRequested == null || !weak_implementor_OperationRequested.IsAlive)
					return null;
				return (global::Com.Torvaria.Mfc._FSCEventListenerImplementor) weak_implementor_OperationRequested.Target;
			}
			set {
					// trackResurrection is true, so the reference keeps tracking the object until
					// after finalization, not only until it becomes unreachable.
					weak_implementor_OperationRequested = new WeakReference(value, true);
			}
		}
#pragma warning restore 0169, 0414

		/// <summary>
		/// This field is separate from weak_implementor_SetFSCEventListener, so this implementor
		/// and the one used by the events are tracked independently.
		/// </summary>
		private global::System.WeakReference weak_implementor_OperationRequested;

		/// <summary>
		/// The getter returns the handler stored on the current implementor, or null if there is
		/// none. The setter creates an implementor on first use and stores the handler on it.
		/// </summary>
		public global::Com.Torvaria.Mfc.FSCEventOperationRequestedHandler OperationRequested {
			get {
				var value = ImplOperationRequested;
				return value == null ? null : value.OperationRequestedHandler;
			}
			set {
				var __value = ImplOperationRequested;
				if (__value == null) {
					__value = new global::Com.Torvaria.Mfc._FSCEventListenerImplementor (this);
					ImplOperationRequested = __value;
				}
				__value.OperationRequestedHandler = value;
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It is called only when no live implementor exists, and it
		/// constructs the implementor with this instance.
		/// </summary>
		private global::Com.Torvaria.Mfc._FSCEventListenerImplementor __Create_FSCEventListenerImplementor ()
		{
			return new global::Com.Torvaria.Mfc._FSCEventListenerImplementor (this);
		}

		/// <summary>
		/// Held weakly, so this wrapper alone does not keep the listener implementor alive. It is
		/// null until the first event handler is added and reset to null when the last one is
		/// removed.
		/// </summary>
		private global::System.WeakReference? weak_implementor_SetFSCEventListener;
	}
}
