/*
 * Exposes a Java User object to managed code through JNI. Its operations return nothing directly;
 * instead each takes a callback object, whose Java handle is passed along with the inputs. Each
 * public virtual method converts its arguments to JNI values and invokes the Java method through
 * the shared _members table. It then releases the local references it made and keeps the managed
 * arguments alive until the call returns. Each static n_ method handles the reverse direction,
 * unwrapping Java arguments and calling the managed virtual method, with its delegate built once
 * on demand and cached in a cb_ field. The Exc constants hold message texts describing null or
 * invalid arguments.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/User", DoNotGenerateAcw=true)]
	public class User : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java User class, resolved through _members on each access, so it
		/// depends on _members being initialized first.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Required to ensure initialization order.")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so base-level calls resolve
		/// against com/torvaria/mfc/mfi/User.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java User without creating one. No public constructor is declared, so
		/// managed code gets instances by wrapping references produced on the Java side.
		/// </summary>
		protected User (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared JNI table for com/torvaria/mfc/mfi/User. Every method below looks up its Java
		/// method here by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/torvaria/mfc/mfi/User", typeof (User));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/field[@name='EXC_INVALID_CALLBACK']"
		[Register ("EXC_INVALID_CALLBACK")]
		public const string ExcInvalidCallback = (string) "The specified Callback is null.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/field[@name='EXC_INVALID_CID_LIST']"
		[Register ("EXC_INVALID_CID_LIST")]
		public const string ExcInvalidCidList = (string) "The specified cidList is null or invalid.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/field[@name='EXC_INVALID_LINKAGE_DATA']"
		[Register ("EXC_INVALID_LINKAGE_DATA")]
		public const string ExcInvalidLinkageData = (string) "The specified LinkageData is null or invalid.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/field[@name='EXC_INVALID_OTP']"
		[Register ("EXC_INVALID_OTP")]
		public const string ExcInvalidOtp = (string) "The specified Otp is null or invalid.";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/field[@name='EXC_INVALID_SERVICE_ID']"
		[Register ("EXC_INVALID_SERVICE_ID")]
		public const string ExcInvalidServiceId = (string) "The specified serviceId is null or invalid.";
		/// <summary>
		/// Cache for the Java-to-managed getCardAdditionalInfoList delegate, which the handler
		/// fills on first use. Like the other cb_ fields, it is reached only through the handler
		/// name in a Register attribute.
		/// </summary>
		static Delegate? cb_getCardAdditionalInfoList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_CardAdditionalInfoListEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetCardAdditionalInfoList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_CardAdditionalInfoListEventCallback_Handler ()
		{
			if (cb_getCardAdditionalInfoList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_CardAdditionalInfoListEventCallback_ is null)
				cb_getCardAdditionalInfoList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_CardAdditionalInfoListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetCardAdditionalInfoList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_CardAdditionalInfoListEventCallback_);
			return cb_getCardAdditionalInfoList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_CardAdditionalInfoListEventCallback_;
		}

		/// <summary>
		/// Called by Java when a managed subclass overrides GetCardAdditionalInfoList. The Java
		/// array is copied into a new managed string array. After the override returns, the
		/// contents are copied back into the Java array, so any element the override changed is
		/// visible to the Java caller. A null Java array gives a null p0, and the copy-back is then
		/// skipped.
		/// </summary>
		static void n_GetCardAdditionalInfoList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_CardAdditionalInfoListEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cidList, IntPtr native__callback)
		{
			User __this = global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string[]? p0 = (string[]?) JNIEnv.GetArray (native_cidList, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Com.Torvaria.Mfc.Mfi._CardAdditionalInfoListEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi._CardAdditionalInfoListEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCardAdditionalInfoList (p0!, p1!);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_cidList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/method[@name='getCardAdditionalInfoList' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='com.torvaria.mfc.mfi.CardAdditionalInfoListEventCallback']"
		[Register ("getCardAdditionalInfoList", "([Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardAdditionalInfoListEventCallback;)V", "GetGetCardAdditionalInfoList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_CardAdditionalInfoListEventCallback_Handler")]
		public virtual unsafe void GetCardAdditionalInfoList (string?[] cidList, global::Com.Torvaria.Mfc.Mfi._CardAdditionalInfoListEventCallback? callback)
		{
			// Copies the managed strings into a new Java String[] local reference. The Java method
			// works on this copy, not on cidList itself.
			IntPtr native_cidList = JNIEnv.NewArray (cidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_cidList);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				const string __id = "getCardAdditionalInfoList.([Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardAdditionalInfoListEventCallback;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call, Java-side changes to the array are copied back into cidList
				// element by element, and then the local reference is released. Both steps are
				// skipped when cidList is null.
				if (cidList != null) {
					JNIEnv.CopyArray (native_cidList, cidList);
					JNIEnv.DeleteLocalRef (native_cidList);
				}
				// Keeps the array and the callback reachable until the JNI call and the copy-back
				// finish, since Java held only raw handles.
				global::System.GC.KeepAlive (cidList);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Handler cache for getCardInfoListWithSpStatus. Unlike the other callback parameters in
		/// this class, this one is typed as an interface.
		/// </summary>
		static Delegate? cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardInfoListWithSpStatusEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardInfoListWithSpStatusEventCallback_Handler ()
		{
			if (cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardInfoListWithSpStatusEventCallback_ is null)
				cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardInfoListWithSpStatusEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardInfoListWithSpStatusEventCallback_);
			return cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardInfoListWithSpStatusEventCallback_;
		}

		/// <summary>
		/// Converts the Java serviceId to a managed string without taking ownership of the
		/// reference, unwraps the callback, and calls the managed virtual method. A null Java
		/// string reaches the override as null despite the non-nullable parameter type.
		/// </summary>
		static void n_GetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardInfoListWithSpStatusEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceId, IntPtr native__callback)
		{
			User __this = global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_serviceId, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardInfoListWithSpStatusEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardInfoListWithSpStatusEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCardInfoListWithSpStatus (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/method[@name='getCardInfoListWithSpStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.mfi.CardInfoListWithSpStatusEventCallback']"
		[Register ("getCardInfoListWithSpStatus", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardInfoListWithSpStatusEventCallback;)V", "GetGetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardInfoListWithSpStatusEventCallback_Handler")]
		public virtual unsafe void GetCardInfoListWithSpStatus (string serviceId, global::Com.Torvaria.Mfc.Mfi.ICardInfoListWithSpStatusEventCallback? callback)
		{
			// serviceId is declared non-nullable, but a null still reaches Java as a null
			// reference. For that reason the finally block deletes the local reference only when a
			// string was created.
			IntPtr native_serviceId = JNIEnv.NewString (serviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_serviceId);
				// A null callback is passed to Java as a zero handle; otherwise the handle of its
				// Java peer is sent.
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				const string __id = "getCardInfoListWithSpStatus.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardInfoListWithSpStatusEventCallback;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (serviceId != null) {
					JNIEnv.DeleteLocalRef (native_serviceId);
				}
				// Keeps the callback alive until the Java call returns, because Java received only
				// its raw handle. serviceId needs no such guard because Java got a separate string
				// copy of it.
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_getCardList_Lcom_torvaria_mfc_mfi_CardListEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetCardList_Lcom_torvaria_mfc_mfi_CardListEventCallback_Handler ()
		{
			if (cb_getCardList_Lcom_torvaria_mfc_mfi_CardListEventCallback_ is null)
				cb_getCardList_Lcom_torvaria_mfc_mfi_CardListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetCardList_Lcom_torvaria_mfc_mfi_CardListEventCallback_);
			return cb_getCardList_Lcom_torvaria_mfc_mfi_CardListEventCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for getCardList. It unwraps the peer and the callback, without the
		/// wrappers owning either reference, and runs the managed override.
		/// </summary>
		static void n_GetCardList_Lcom_torvaria_mfc_mfi_CardListEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			User __this = global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi._CardListEventCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi._CardListEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCardList (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/method[@name='getCardList' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.CardListEventCallback']"
		[Register ("getCardList", "(Lcom/torvaria/mfc/mfi/CardListEventCallback;)V", "GetGetCardList_Lcom_torvaria_mfc_mfi_CardListEventCallback_Handler")]
		public virtual unsafe void GetCardList (global::Com.Torvaria.Mfc.Mfi._CardListEventCallback? callback)
		{
			// The only argument is the callback handle. No local references are created, so the
			// finally block only has to keep the callback alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				const string __id = "getCardList.(Lcom/torvaria/mfc/mfi/CardListEventCallback;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument issueCard overload. The three-argument overload
		/// below has its own cache and handler because each JNI signature is registered separately.
		/// </summary>
		static Delegate? cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_;
#pragma warning disable 0169
		static Delegate GetIssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_Handler ()
		{
			if (cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_ is null)
				cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_IssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_);
			return cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for issueCard(String, callback). The linkage string is copied to a
		/// managed string before the override runs.
		/// </summary>
		static void n_IssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkageData, IntPtr native__callback)
		{
			User __this = global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_linkageData, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi._CardIssueEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi._CardIssueEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.IssueCard (p0!, p1!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/method[@name='issueCard' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.mfi.CardIssueEventCallback']"
		[Register ("issueCard", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardIssueEventCallback;)V", "GetIssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_Handler")]
		public virtual unsafe void IssueCard (string linkageData, global::Com.Torvaria.Mfc.Mfi._CardIssueEventCallback? callback)
		{
			// Same string handling as GetCardInfoListWithSpStatus: one local reference, released
			// only if linkageData was non-null.
			IntPtr native_linkageData = JNIEnv.NewString (linkageData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_linkageData);
				__args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				const string __id = "issueCard.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardIssueEventCallback;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (linkageData != null) {
					JNIEnv.DeleteLocalRef (native_linkageData);
				}
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Cache for the (String, String, callback) overload of issueCard, kept apart from the
		/// two-argument overload's cache.
		/// </summary>
		static Delegate? cb_issueCard_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_;
#pragma warning disable 0169
		static Delegate GetIssueCard_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_Handler ()
		{
			if (cb_issueCard_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_ is null)
				cb_issueCard_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_IssueCard_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_);
			return cb_issueCard_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_;
		}

		/// <summary>
		/// Java-to-managed entry for the three-argument issueCard. Both strings are converted to
		/// managed strings and passed in Java order, linkageData before otp.
		/// </summary>
		static void n_IssueCard_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkageData, IntPtr native_otp, IntPtr native__callback)
		{
			User __this = global::Java.Lang.Object.GetObject<User> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_linkageData, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_otp, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi._CardIssueEventCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi._CardIssueEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.IssueCard (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='User']/method[@name='issueCard' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.torvaria.mfc.mfi.CardIssueEventCallback']"
		[Register ("issueCard", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardIssueEventCallback;)V", "GetIssueCard_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_CardIssueEventCallback_Handler")]
		public virtual unsafe void IssueCard (string linkageData, string otp, global::Com.Torvaria.Mfc.Mfi._CardIssueEventCallback? callback)
		{
			// Both strings become separate local references, created before the try, and each is
			// deleted only if its source string was non-null. Example: IssueCard(data, null, cb)
			// sends a null otp to Java and releases only the linkageData reference.
			IntPtr native_linkageData = JNIEnv.NewString (linkageData);
			IntPtr native_otp = JNIEnv.NewString (otp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_linkageData);
				__args [1] = new JniArgumentValue (native_otp);
				__args [2] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The key includes the full signature, which is what separates this overload from
				// the two-argument issueCard at lookup time.
				const string __id = "issueCard.(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/CardIssueEventCallback;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (linkageData != null) {
					JNIEnv.DeleteLocalRef (native_linkageData);
				}
				if (otp != null) {
					JNIEnv.DeleteLocalRef (native_otp);
				}
				// Keeps the callback reachable until Java returns, since only its handle was
				// passed. The strings went to Java as separate copies.
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
