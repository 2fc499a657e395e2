/*
 * Connects managed code and a Java object implementing com/torvaria/mfc/mfi/IMfiFelica through
 * JNI, in both directions. Each public member calls into Java: it looks up and caches a method ID
 * on first use, turns managed strings into JNI local references, calls the method and wraps the
 * returned Java object as a managed result. Each static n_ method works the other way: it receives
 * raw JNI handles, unwraps them into managed objects, calls the matching interface member and
 * hands the result back as a local handle. The Get…Handler methods create and cache the delegates
 * that wrap those n_ methods.
 */
using System;

using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi {
	[Register ("com/torvaria/mfc/mfi/IMfiFelica", DoNotGenerateAcw=true)]
	internal partial class IMfiFelicaInvoker : global::Java.Lang.Object, IMfiFelica
	{
		/// <summary>
		/// Holds the delegate for the UnsupportMfiService1CardPosition callback. It is static, so
		/// every instance of the class shares one delegate, and it stays null until the handler
		/// below first runs.
		/// </summary>
		static Delegate cb_getUnsupportMfiService1CardPosition;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only on the first request and returns the cached one after that.
		/// JNINativeWrapper.CreateDelegate wraps n_GetUnsupportMfiService1CardPosition so it can be
		/// exposed to JNI as a native callback.
		/// </summary>
		static Delegate GetGetUnsupportMfiService1CardPositionHandler ()
		{
			if (cb_getUnsupportMfiService1CardPosition == null)
				cb_getUnsupportMfiService1CardPosition = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUnsupportMfiService1CardPosition));
			return cb_getUnsupportMfiService1CardPosition;
		}

		/// <summary>
		/// Receives the JNI environment and the receiver's handle and resolves the managed peer
		/// with DoNotTransfer, so the Java caller keeps ownership of that reference. It then reads
		/// the property and converts the result back into a local JNI handle for Java to receive.
		/// </summary>
		static IntPtr n_GetUnsupportMfiService1CardPosition (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UnsupportMfiService1CardPosition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the jmethodID for the Java getter on each instance. IntPtr.Zero means it has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_getUnsupportMfiService1CardPosition;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt UnsupportMfiService1CardPosition {
			get {
				// The lookup happens only once per instance. The descriptor
				// "()L…FelicaResultInfoInt;" must match the Java method exactly: no arguments,
				// returning a FelicaResultInfoInt. A changed signature makes the lookup fail at
				// runtime rather than at build time.
				if (id_getUnsupportMfiService1CardPosition == IntPtr.Zero)
					id_getUnsupportMfiService1CardPosition = JNIEnv.GetMethodID (class_ref, "getUnsupportMfiService1CardPosition", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
				// TransferLocalRef lets the managed wrapper take ownership of the local reference
				// that CallObjectMethod returns, so no separate DeleteLocalRef is needed for the
				// result.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (Handle, id_getUnsupportMfiService1CardPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field name repeats the JNI descriptor of the Java access method with separators
		/// replaced by underscores: two Strings and an ICardAccessEventCallback. Overloads with
		/// other parameter lists therefore get distinct fields.
		/// </summary>
		static Delegate cb_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy cache-then-return pattern as the other handlers. The delegate wraps the
		/// three-argument n_Access callback.
		/// </summary>
		static Delegate GetAccess_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_Handler ()
		{
			if (cb_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_ == null)
				cb_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_Access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_));
			return cb_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_;
		}

		/// <summary>
		/// Entry point when Java invokes access on this peer: native_p0 and native_p1 are Java
		/// String references and native_p2 is the callback object.
		/// </summary>
		static IntPtr n_Access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied into managed strings without taking ownership. The JNI
			// references remain the caller's to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java callback reference to its managed ICardAccessEventCallback
			// wrapper, again without transferring ownership.
			global::Com.Torvaria.Mfc.Mfi.ICardAccessEventCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardAccessEventCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the managed implementation of Access. Its FelicaResultInfo is what Java
			// receives as the return value.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Access (p0, p1, p2);
			// Converts the managed result into a local JNI reference. The Java side owns that
			// reference once the native call returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance jmethodID cache for access, zero until the first Access call.
		/// </summary>
		IntPtr id_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Access (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardAccessEventCallback p2)
		{
			// The descriptor lists parameters in order: String, String, ICardAccessEventCallback.
			// The return type is FelicaResultInfo.
			if (id_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_ == IntPtr.Zero)
				id_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_ = JNIEnv.GetMethodID (class_ref, "access", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardAccessEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// NewString creates a JNI local reference for each managed string. They are held in
			// locals so they can be deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three JValue slots on the stack, one per Java parameter. The slot order must follow
			// the descriptor order, because JNI passes arguments by position.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The callback goes in as a Java object reference directly, so it has no local
			// reference of its own to release.
			__args [2] = new JValue (p2);
			// The result is wrapped with TransferLocalRef before the argument references are
			// deleted below. The method ID cached above selects the Java method.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// The string references are deleted only after CallObjectMethod returns, because Java
			// reads them during the call. Deleting them frees local reference slots in the current
			// JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the activateFelica callback, shared by all instances and created on
		/// first request.
		/// </summary>
		static Delegate cb_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single delegate that wraps n_ActivateFelica, creating it the first time it
		/// is needed.
		/// </summary>
		static Delegate GetActivateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler ()
		{
			if (cb_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ == null)
				cb_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_ActivateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_));
			return cb_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
		}

		/// <summary>
		/// Java-to-managed path for activateFelica: native_p0 is a Java String and native_p1 an
		/// IFelicaEventListener object.
		/// </summary>
		static IntPtr n_ActivateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the listener reference without taking ownership, so the managed implementation
			// receives a usable IFelicaEventListener.
			global::Com.Torvaria.Mfc.IFelicaEventListener p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelicaEventListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.ActivateFelica (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance jmethodID cache for activateFelica.
		/// </summary>
		IntPtr id_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo ActivateFelica (string p0, global::Com.Torvaria.Mfc.IFelicaEventListener p1)
		{
			// For example,
			// "(Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;"
			// means two parameters, a String then a listener, and a FelicaResultInfo return.
			if (id_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ == IntPtr.Zero)
				id_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ = JNIEnv.GetMethodID (class_ref, "activateFelica", "(Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// Only the first argument is a string, so this is the only local reference this method
			// creates and later deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two slots: index 0 is the string reference and index 1 is the listener object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Calls through the base Java.Lang.Object handle and wraps the returned local
			// reference, taking ownership of it.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the string reference once Java has finished with it, then returns the
			// wrapped result.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for cancelCardOperation, which takes no arguments.
		/// </summary>
		static Delegate cb_cancelCardOperation;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate around n_CancelCardOperation and reuses it on every later
		/// call.
		/// </summary>
		static Delegate GetCancelCardOperationHandler ()
		{
			if (cb_cancelCardOperation == null)
				cb_cancelCardOperation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CancelCardOperation));
			return cb_cancelCardOperation;
		}

		/// <summary>
		/// Resolves the peer, calls CancelCardOperation and returns the result as a local JNI
		/// handle, all in one expression.
		/// </summary>
		static IntPtr n_CancelCardOperation (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelCardOperation ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance jmethodID cache for cancelCardOperation.
		/// </summary>
		IntPtr id_cancelCardOperation;
		/// <summary>
		/// A method without arguments needs no JValue array or string references, so the call and
		/// the result wrapping are the whole body.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CancelCardOperation ()
		{
			if (id_cancelCardOperation == IntPtr.Zero)
				id_cancelCardOperation = JNIEnv.GetMethodID (class_ref, "cancelCardOperation", "()Lcom/torvaria/mfc/FelicaResultInfo;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_cancelCardOperation), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for cancelMfiOffline. It is separate from the cancelOffline cache further
		/// down, because the two map to different Java methods.
		/// </summary>
		static Delegate cb_cancelMfiOffline;
#pragma warning disable 0169
		static Delegate GetCancelMfiOfflineHandler ()
		{
			if (cb_cancelMfiOffline == null)
				cb_cancelMfiOffline = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CancelMfiOffline));
			return cb_cancelMfiOffline;
		}

		/// <summary>
		/// Forwards a Java call of cancelMfiOffline to the managed implementation and hands its
		/// result back as a local handle.
		/// </summary>
		static IntPtr n_CancelMfiOffline (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelMfiOffline ());
		}
#pragma warning restore 0169

		IntPtr id_cancelMfiOffline;
		/// <summary>
		/// Looks up "cancelMfiOffline" once and wraps the returned FelicaResultInfo reference with
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CancelMfiOffline ()
		{
			if (id_cancelMfiOffline == IntPtr.Zero)
				id_cancelMfiOffline = JNIEnv.GetMethodID (class_ref, "cancelMfiOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_cancelMfiOffline), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for cancelOffline. The same lazy creation applies.
		/// </summary>
		static Delegate cb_cancelOffline;
#pragma warning disable 0169
		static Delegate GetCancelOfflineHandler ()
		{
			if (cb_cancelOffline == null)
				cb_cancelOffline = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CancelOffline));
			return cb_cancelOffline;
		}

		/// <summary>
		/// Java-to-managed forwarder for cancelOffline, which takes no parameters besides the
		/// receiver.
		/// </summary>
		static IntPtr n_CancelOffline (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelOffline ());
		}
#pragma warning restore 0169

		IntPtr id_cancelOffline;
		/// <summary>
		/// Calls Java cancelOffline through the cached ID. Mixing up this ID with
		/// id_cancelMfiOffline would call the other Java method.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CancelOffline ()
		{
			if (id_cancelOffline == IntPtr.Zero)
				id_cancelOffline = JNIEnv.GetMethodID (class_ref, "cancelOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_cancelOffline), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for checkChipFormatting.
		/// </summary>
		static Delegate cb_checkChipFormatting;
#pragma warning disable 0169
		static Delegate GetCheckChipFormattingHandler ()
		{
			if (cb_checkChipFormatting == null)
				cb_checkChipFormatting = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CheckChipFormatting));
			return cb_checkChipFormatting;
		}

		/// <summary>
		/// Forwards to CheckChipFormatting. The returned FelicaResultInfoInt goes back to Java as a
		/// local handle.
		/// </summary>
		static IntPtr n_CheckChipFormatting (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckChipFormatting ());
		}
#pragma warning restore 0169

		IntPtr id_checkChipFormatting;
		/// <summary>
		/// Unlike most calls here it returns FelicaResultInfoInt, so both the descriptor and the
		/// GetObject type argument name that type. All three must change together.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt CheckChipFormatting ()
		{
			if (id_checkChipFormatting == IntPtr.Zero)
				id_checkChipFormatting = JNIEnv.GetMethodID (class_ref, "checkChipFormatting", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (Handle, id_checkChipFormatting), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for checkOnlineAccess.
		/// </summary>
		static Delegate cb_checkOnlineAccess;
#pragma warning disable 0169
		static Delegate GetCheckOnlineAccessHandler ()
		{
			if (cb_checkOnlineAccess == null)
				cb_checkOnlineAccess = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CheckOnlineAccess));
			return cb_checkOnlineAccess;
		}

		/// <summary>
		/// Forwards a Java checkOnlineAccess call into the managed implementation.
		/// </summary>
		static IntPtr n_CheckOnlineAccess (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckOnlineAccess ());
		}
#pragma warning restore 0169

		IntPtr id_checkOnlineAccess;
		/// <summary>
		/// Looks up and calls checkOnlineAccess. The descriptor "()L…FelicaResultInfo;" marks it as
		/// taking no arguments.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CheckOnlineAccess ()
		{
			if (id_checkOnlineAccess == IntPtr.Zero)
				id_checkOnlineAccess = JNIEnv.GetMethodID (class_ref, "checkOnlineAccess", "()Lcom/torvaria/mfc/FelicaResultInfo;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_checkOnlineAccess), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for clearMfiAccount.
		/// </summary>
		static Delegate cb_clearMfiAccount;
#pragma warning disable 0169
		static Delegate GetClearMfiAccountHandler ()
		{
			if (cb_clearMfiAccount == null)
				cb_clearMfiAccount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ClearMfiAccount));
			return cb_clearMfiAccount;
		}

		/// <summary>
		/// Forwards clearMfiAccount from Java to the managed peer without taking ownership of its
		/// handle.
		/// </summary>
		static IntPtr n_ClearMfiAccount (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearMfiAccount ());
		}
#pragma warning restore 0169

		IntPtr id_clearMfiAccount;
		/// <summary>
		/// Calls Java clearMfiAccount and wraps the returned object, taking ownership of the local
		/// reference.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo ClearMfiAccount ()
		{
			if (id_clearMfiAccount == IntPtr.Zero)
				id_clearMfiAccount = JNIEnv.GetMethodID (class_ref, "clearMfiAccount", "()Lcom/torvaria/mfc/FelicaResultInfo;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_clearMfiAccount), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Close));
			return cb_close;
		}

		/// <summary>
		/// Java-to-managed forwarder for close, returning the FelicaResultInfo as a local handle.
		/// </summary>
		static IntPtr n_Close (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close ());
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Calls the Java close method, which returns a FelicaResultInfo.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()Lcom/torvaria/mfc/FelicaResultInfo;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_close), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for delete, whose Java parameters are a CardInfo, a String and an
		/// ICardDeleteEventCallback.
		/// </summary>
		static Delegate cb_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_;
#pragma warning disable 0169
		static Delegate GetDelete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_Handler ()
		{
			if (cb_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_ == null)
				cb_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_Delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_));
			return cb_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_;
		}

		/// <summary>
		/// Java-to-managed path for delete: native_p0 is a CardInfo object, native_p1 a String and
		/// native_p2 a callback.
		/// </summary>
		static IntPtr n_Delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// CardInfo is a Java object, so it is wrapped with GetObject rather than read with
			// GetString.
			global::Com.Torvaria.Mfc.Mfi.CardInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardDeleteEventCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDeleteEventCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Delete with the unwrapped arguments in their Java order.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Delete (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance jmethodID cache for delete.
		/// </summary>
		IntPtr id_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Delete (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardDeleteEventCallback p2)
		{
			if (id_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_ == IntPtr.Zero)
				id_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_ = JNIEnv.GetMethodID (class_ref, "delete", "(Lcom/torvaria/mfc/mfi/CardInfo;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// Only p1 is a string, so it is the only new local reference here. p0 and p2 are
			// passed as existing object references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			// The CardInfo object fills slot 0, matching its first position in the descriptor.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Deletes the one string reference after the call. The result already owns its own
			// reference.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for deleteUnsupportMfiService1Card, which takes a String and an
		/// IUnsupportMfiService1CardDeleteEventCallback.
		/// </summary>
		static Delegate cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_;
#pragma warning disable 0169
		static Delegate GetDeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_Handler ()
		{
			if (cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_ == null)
				cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_DeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_));
			return cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_;
		}

		/// <summary>
		/// Unwraps the string and the callback without transferring ownership, then calls
		/// DeleteUnsupportMfiService1Card.
		/// </summary>
		static IntPtr n_DeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.DeleteUnsupportMfiService1Card (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_;
		/// <summary>
		/// Same flow as ActivateFelica: one string becomes a local reference, and the callback is
		/// passed as an object.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo DeleteUnsupportMfiService1Card (string p0, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback p1)
		{
			if (id_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_ == IntPtr.Zero)
				id_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_ = JNIEnv.GetMethodID (class_ref, "deleteUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// Local reference for p0, released after the Java call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Invokes the Java method and wraps its FelicaResultInfo, taking ownership of the
			// returned reference.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for deleteV2. Its parameters are two Strings and an
		/// ICardDeleteV2EventCallback, unlike the CardInfo-based delete.
		/// </summary>
		static Delegate cb_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_;
#pragma warning disable 0169
		static Delegate GetDeleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_Handler ()
		{
			if (cb_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_ == null)
				cb_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_DeleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_));
			return cb_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_;
		}

		/// <summary>
		/// Converts both string handles and wraps the callback, then calls DeleteV2 on the managed
		/// peer.
		/// </summary>
		static IntPtr n_DeleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardDeleteV2EventCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDeleteV2EventCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.DeleteV2 (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_;
		/// <summary>
		/// Per-call flow mirrors Access: two string local references and a callback in three
		/// ordered slots.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo DeleteV2 (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardDeleteV2EventCallback p2)
		{
			if (id_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_ == IntPtr.Zero)
				id_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_ = JNIEnv.GetMethodID (class_ref, "deleteV2", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// Both strings need their own local references. Each is deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Both local references are released only after the result has been wrapped, so Java
			// never sees a deleted argument.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for disable, which takes a CardInfo and an ICardDisableEventCallback.
		/// </summary>
		static Delegate cb_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_;
#pragma warning disable 0169
		static Delegate GetDisable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_Handler ()
		{
			if (cb_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_ == null)
				cb_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_Disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_));
			return cb_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_;
		}

		/// <summary>
		/// Wraps both object handles without taking ownership and forwards them to Disable.
		/// </summary>
		static IntPtr n_Disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.CardInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardDisableEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDisableEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Disable (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_;
		/// <summary>
		/// No argument is a string, so nothing needs deleting after the call and the wrapped result
		/// is returned directly.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Disable (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, global::Com.Torvaria.Mfc.Mfi.ICardDisableEventCallback p1)
		{
			if (id_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_ == IntPtr.Zero)
				id_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_ = JNIEnv.GetMethodID (class_ref, "disable", "(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardDisableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// Slot 0 holds the CardInfo and slot 1 the callback, in the order the descriptor lists
			// them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The result is wrapped with TransferLocalRef, so the wrapper releases the returned
			// reference and no DeleteLocalRef call is needed.
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
