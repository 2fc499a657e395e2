/*
 * Connects the IMfiFelica interface between managed code and a Java object, in both directions.
 * For outbound calls, each public method looks up its Java method ID once per invoker through
 * class_ref. It then turns strings and arrays into JNI local references, calls the Java method on
 * Handle, wraps the returned object and frees the argument references it created. For inbound
 * calls, each static n_ method receives a Java call as raw handles, resolves them into managed
 * wrappers, runs the matching IMfiFelica member and hands back a new local reference for any
 * result. Each Get...Handler method builds the delegate that exposes its n_ method to the runtime
 * and caches it in a static field.
 */
using System;
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi {

	internal partial class IMfiFelicaInvoker : global::Java.Lang.Object, global::Com.Torvaria.Mfc.Mfi.IMfiFelica {
		/// <summary>
		/// Static, so one cached delegate serves every invoker instance; it stays null until
		/// GetIssueCardWithOtp_..._Handler first runs.
		/// </summary>
		static Delegate cb_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
		/// <summary>
		/// Returns the cached delegate, creating it on the first request; holding it in a static
		/// field keeps it reachable for as long as native code may call through it.
		/// </summary>
		static Delegate GetIssueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler ()
		{
			// The cast picks the delegate type whose shape matches n_IssueCardWithOtp_...: JNI
			// env, Java this and three object handles in, one object handle out.
			// JNINativeWrapper.CreateDelegate wraps the method so that a managed exception goes
			// through the runtime's handling instead of unwinding straight into native frames.
			if (cb_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ == null)
				cb_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_IssueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_);
			return cb_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
		}

		/// <summary>
		/// Entry point for a Java call to issueCardWithOtp on an object backed by a managed
		/// implementation; every argument arrives as a raw JNI handle.
		/// </summary>
		static IntPtr n_IssueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer leaves the Java caller owning the handle, so the wrapper never deletes
			// it. The trailing ! only quiets the nullable check, so a null result would fail when
			// IssueCardWithOtp is called below.
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string's contents into a managed string; the handle itself stays
			// with the caller.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Resolves the Java callback to its managed wrapper; the declared type is nullable,
			// but the ! suppresses the warning rather than checking the value.
			global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.IssueCardWithOtp (p0, p1, p2);
			// ToLocalJniHandle gives Java a new local reference to the result's Java peer, which
			// becomes the value returned by issueCardWithOtp.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID; IntPtr.Zero means it has not been looked up
		/// yet.
		/// </summary>
		IntPtr id_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
		/// <summary>
		/// Calls issueCardWithOtp on the wrapped Java object, with the two strings and the
		/// callback, and returns its result as a managed wrapper.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? IssueCardWithOtp (string? p0, string? p1, global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback? p2)
		{
			// Only the first call on this invoker runs GetMethodID; for example, on the first call
			// the field is IntPtr.Zero and the lookup runs, and later calls reuse the stored ID.
			// The signature string must match the Java declaration exactly or the lookup fails.
			if (id_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ == IntPtr.Zero)
				id_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ = JNIEnv.GetMethodID (class_ref, "issueCardWithOtp", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// Each NewString makes a Java string as a local reference that this method owns and
			// must delete once the call is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The argument block lives on the stack and goes away when the method returns; its
			// length and order must match the three parameters in the signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			// The callback is passed as a JValue built from the wrapper itself, so no extra local
			// reference is made here and there is nothing to delete for it afterwards.
			__args [2] = new JValue (p2);
			// TransferLocalRef hands the returned local reference to the new wrapper, which then
			// owns and releases it.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// The strings are deleted only after CallObjectMethod returns, because the Java side
			// reads them during the call; deleting them earlier would pass it stale references.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the inbound login path; it follows the same lazy pattern as the
		/// issueCardWithOtp handler.
		/// </summary>
		static Delegate cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_;
		static Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_Handler ()
		{
			if (cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_ == null)
				cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_);
			return cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_;
		}

		/// <summary>
		/// Inbound login: two strings and an ILoginEventCallback handle are resolved before Login
		/// runs on the managed implementation.
		/// </summary>
		static IntPtr n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ILoginEventCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ILoginEventCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The managed Login result goes back to Java as a local reference on the next line.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Login (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_;
		/// <summary>
		/// Outbound login with the same ownership steps as IssueCardWithOtp: two string references
		/// are created and deleted, and the callback is passed without a new reference.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Login (string? p0, string? p1, global::Com.Torvaria.Mfc.Mfi.ILoginEventCallback? p2)
		{
			if (id_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_ == IntPtr.Zero)
				id_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_ = JNIEnv.GetMethodID (class_ref, "login", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILoginEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// The result wrapper is created before the string references are freed, so the
			// argument handles stay valid for the whole Java call.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for logout, whose Java signature takes a boolean and an
		/// ILogoutEventCallback.
		/// </summary>
		static Delegate cb_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_;
		static Delegate GetLogout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_Handler ()
		{
			if (cb_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_ == null)
				cb_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_Logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_);
			return cb_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_;
		}

		/// <summary>
		/// p0 arrives as a plain bool value, so unlike the handles it needs no conversion or
		/// ownership handling.
		/// </summary>
		static IntPtr n_Logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.ILogoutEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ILogoutEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Logout (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_;
		/// <summary>
		/// Outbound logout; neither argument needs a local reference of its own, so there is no
		/// cleanup after the call.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Logout (bool p0, global::Com.Torvaria.Mfc.Mfi.ILogoutEventCallback? p1)
		{
			if (id_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_ == IntPtr.Zero)
				id_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_ = JNIEnv.GetMethodID (class_ref, "logout", "(ZLcom/torvaria/mfc/mfi/ILogoutEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [2];
			// The bool is packed straight into the JValue, matching the Z slot of the signature.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for notifyError, whose Java method returns void.
		/// </summary>
		static Delegate cb_notifyError_Ljava_lang_String_;
		static Delegate GetNotifyError_Ljava_lang_String_Handler ()
		{
			if (cb_notifyError_Ljava_lang_String_ == null)
				cb_notifyError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyError_Ljava_lang_String_);
			return cb_notifyError_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound notifyError: it converts the message string and calls NotifyError, and since
		/// nothing is returned it has no ToLocalJniHandle step.
		/// </summary>
		static void n_NotifyError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyError (p0);
		}

		IntPtr id_notifyError_Ljava_lang_String_;
		/// <summary>
		/// Sends a string to the Java notifyError method; it creates one local string reference and
		/// deletes it after CallVoidMethod returns.
		/// </summary>
		public unsafe void NotifyError (string? p0)
		{
			if (id_notifyError_Ljava_lang_String_ == IntPtr.Zero)
				id_notifyError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "notifyError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// CallVoidMethod is used because the signature ends in V; the Java method gives back
			// no result.
			JNIEnv.CallVoidMethod  (Handle, id_notifyError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for notifyResult, which takes a byte array.
		/// </summary>
		static Delegate cb_notifyResult_arrayB;
#pragma warning disable 0169
		static Delegate GetNotifyResult_arrayBHandler ()
		{
			if (cb_notifyResult_arrayB == null)
				cb_notifyResult_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyResult_arrayB);
			return cb_notifyResult_arrayB;
		}

		static void n_NotifyResult_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java byte array into a new managed byte[]; changes to that copy do not
			// reach the Java array on their own.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.NotifyResult (p0);
			// After NotifyResult runs, its changes to the managed copy are written back into the
			// Java array. For example, if the implementation sets p0[0] to 5, the Java caller's
			// array holds 5 at index 0 when the call returns. For a null array this step is
			// skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_notifyResult_arrayB;
		/// <summary>
		/// Passes a byte array to the Java notifyResult and brings any changes Java makes back into
		/// the same managed array.
		/// </summary>
		public unsafe void NotifyResult (byte[]? p0)
		{
			if (id_notifyResult_arrayB == IntPtr.Zero)
				id_notifyResult_arrayB = JNIEnv.GetMethodID (class_ref, "notifyResult", "([B)V");
			// NewArray builds a Java array filled with a copy of p0's bytes; the Java method works
			// on that copy, not on p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_notifyResult_arrayB, __args);
			// Copies the Java array's contents back into p0 after the call, then frees the local
			// reference; both steps run only when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for open, which has no arguments beyond the JNI env and Java this.
		/// </summary>
		static Delegate cb_open;
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Inbound open: there are no arguments to convert, so it calls Open and returns the result
		/// as a local reference.
		/// </summary>
		static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Open ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_open;
		/// <summary>
		/// Outbound open; with no parameters, the overload of CallObjectMethod without an argument
		/// block is used.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()Lcom/torvaria/mfc/FelicaResultInfo;");
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_open), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for provisionServerOperation, which takes one
		/// IServerOperationEventCallback.
		/// </summary>
		static Delegate cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_;
		static Delegate GetProvisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_Handler ()
		{
			if (cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_ == null)
				cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProvisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_);
			return cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_;
		}

		/// <summary>
		/// Inbound provisionServerOperation: the single callback handle is resolved to its managed
		/// wrapper before ProvisionServerOperation runs.
		/// </summary>
		static IntPtr n_ProvisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IServerOperationEventCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IServerOperationEventCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.ProvisionServerOperation (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_;
		/// <summary>
		/// Outbound provisionServerOperation; the only argument is an object wrapper passed through
		/// a JValue, so no references need freeing afterwards.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? ProvisionServerOperation (global::Com.Torvaria.Mfc.Mfi.IServerOperationEventCallback? p0)
		{
			if (id_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_ == IntPtr.Zero)
				id_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_ = JNIEnv.GetMethodID (class_ref, "provisionServerOperation", "(Lcom/torvaria/mfc/mfi/IServerOperationEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for push, which takes a PushSegmentParcelableWrapper.
		/// </summary>
		static Delegate cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
		static Delegate GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler ()
		{
			if (cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ == null)
				cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_);
			return cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
		}

		/// <summary>
		/// Inbound push: it resolves the PushSegmentParcelableWrapper handle, calls Push and
		/// returns its FelicaResultInfo to Java.
		/// </summary>
		static IntPtr n_Push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Push (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
		/// <summary>
		/// Outbound push; the wrapper argument is passed by its Java peer, and the returned
		/// reference is owned by the result wrapper.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Push (global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0)
		{
			if (id_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ == IntPtr.Zero)
				id_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ = JNIEnv.GetMethodID (class_ref, "push", "(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for read, whose arguments are a BlockList and two ints, so its delegate
		/// shape carries one handle and two int values.
		/// </summary>
		static Delegate cb_read_Lcom_torvaria_mfc_BlockList_II;
		static Delegate GetRead_Lcom_torvaria_mfc_BlockList_IIHandler ()
		{
			if (cb_read_Lcom_torvaria_mfc_BlockList_II == null)
				cb_read_Lcom_torvaria_mfc_BlockList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Read_Lcom_torvaria_mfc_BlockList_II);
			return cb_read_Lcom_torvaria_mfc_BlockList_II;
		}

		/// <summary>
		/// Inbound read: the two ints arrive as values and only the BlockList needs resolving.
		/// Unlike the other calls, it returns a FelicaResultInfoDataArray.
		/// </summary>
		static IntPtr n_Read_Lcom_torvaria_mfc_BlockList_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.BlockList? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.BlockList> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfoDataArray __ret = __this.Read (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_read_Lcom_torvaria_mfc_BlockList_II;
		/// <summary>
		/// Outbound read; the ints and the BlockList fill a three-slot argument block in signature
		/// order, object first, then the two ints.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoDataArray? Read (global::Com.Torvaria.Mfc.BlockList? p0, int p1, int p2)
		{
			if (id_read_Lcom_torvaria_mfc_BlockList_II == IntPtr.Zero)
				id_read_Lcom_torvaria_mfc_BlockList_II = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The result is wrapped as FelicaResultInfoDataArray, matching the return type in the
			// read signature.
			global::Com.Torvaria.Mfc.FelicaResultInfoDataArray __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoDataArray> (JNIEnv.CallObjectMethod  (Handle, id_read_Lcom_torvaria_mfc_BlockList_II, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for reset, which has no arguments.
		/// </summary>
		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Inbound reset: it calls Reset on the managed implementation and returns the result as a
		/// local reference.
		/// </summary>
		static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Reset ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_reset;
		/// <summary>
		/// Outbound reset; like Open, it needs no argument block and has no references to free.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()Lcom/torvaria/mfc/FelicaResultInfo;");
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_reset), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for saveDelete, which has the same two-strings-plus-callback shape as
		/// issueCardWithOtp and login.
		/// </summary>
		static Delegate cb_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_;
		static Delegate GetSaveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_Handler ()
		{
			if (cb_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_ == null)
				cb_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SaveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_);
			return cb_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_;
		}

		/// <summary>
		/// Inbound saveDelete: two strings and an ICardReissuableDeleteEventCallback are resolved,
		/// with ownership left with the Java caller.
		/// </summary>
		static IntPtr n_SaveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardReissuableDeleteEventCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardReissuableDeleteEventCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.SaveDelete (p0, p1, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_;
		/// <summary>
		/// Outbound saveDelete; the two string references it creates are deleted only after the
		/// Java call returns, in the same order as in IssueCardWithOtp.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SaveDelete (string? p0, string? p1, global::Com.Torvaria.Mfc.Mfi.ICardReissuableDeleteEventCallback? p2)
		{
			if (id_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_ == IntPtr.Zero)
				id_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_ = JNIEnv.GetMethodID (class_ref, "saveDelete", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardReissuableDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for select, which takes a single int.
		/// </summary>
		static Delegate cb_select_I;
		static Delegate GetSelect_IHandler ()
		{
			if (cb_select_I == null)
				cb_select_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Select_I);
			return cb_select_I;
		}

		/// <summary>
		/// Inbound select: the int arrives as a value and is passed unchanged to Select.
		/// </summary>
		static IntPtr n_Select_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Select (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_select_I;
		/// <summary>
		/// Outbound select; the int goes into a one-slot argument block, and no references need
		/// cleanup.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Select (int p0)
		{
			if (id_select_I == IntPtr.Zero)
				id_select_I = JNIEnv.GetMethodID (class_ref, "select", "(I)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_select_I, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for selectWithCid, whose arguments are an int followed by a string.
		/// </summary>
		static Delegate cb_selectWithCid_ILjava_lang_String_;
		static Delegate GetSelectWithCid_ILjava_lang_String_Handler ()
		{
			if (cb_selectWithCid_ILjava_lang_String_ == null)
				cb_selectWithCid_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SelectWithCid_ILjava_lang_String_);
			return cb_selectWithCid_ILjava_lang_String_;
		}

		/// <summary>
		/// Inbound selectWithCid: only the string argument needs converting; the int is used as it
		/// arrives.
		/// </summary>
		static IntPtr n_SelectWithCid_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.SelectWithCid (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_selectWithCid_ILjava_lang_String_;
		/// <summary>
		/// Outbound selectWithCid; the int takes slot 0 and the new string reference takes slot 1,
		/// matching the (ILjava/lang/String;) order.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SelectWithCid (int p0, string? p1)
		{
			if (id_selectWithCid_ILjava_lang_String_ == IntPtr.Zero)
				id_selectWithCid_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "selectWithCid", "(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_selectWithCid_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the one string reference this method created; the int needs no cleanup.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for selectWithTarget, which takes two ints.
		/// </summary>
		static Delegate cb_selectWithTarget_II;
		static Delegate GetSelectWithTarget_IIHandler ()
		{
			if (cb_selectWithTarget_II == null)
				cb_selectWithTarget_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SelectWithTarget_II);
			return cb_selectWithTarget_II;
		}

		/// <summary>
		/// Inbound selectWithTarget: both ints are passed straight through to SelectWithTarget.
		/// </summary>
		static IntPtr n_SelectWithTarget_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.SelectWithTarget (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		IntPtr id_selectWithTarget_II;
		/// <summary>
		/// Outbound selectWithTarget; two value arguments fill the block in order, and there is
		/// nothing to free after the call.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SelectWithTarget (int p0, int p1)
		{
			if (id_selectWithTarget_II == IntPtr.Zero)
				id_selectWithTarget_II = JNIEnv.GetMethodID (class_ref, "selectWithTarget", "(II)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_selectWithTarget_II, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for setMfiTosAgreement, which takes a single int.
		/// </summary>
		static Delegate cb_setMfiTosAgreement_I;
#pragma warning disable 0169
		static Delegate GetSetMfiTosAgreement_IHandler ()
		{
			if (cb_setMfiTosAgreement_I == null)
				cb_setMfiTosAgreement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetMfiTosAgreement_I);
			return cb_setMfiTosAgreement_I;
		}

		/// <summary>
		/// Inbound setMfiTosAgreement: it passes the int to SetMfiTosAgreement and returns the
		/// resulting FelicaResultInfo to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetMfiTosAgreement_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.SetMfiTosAgreement (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169
	}
}
