/*
 * Wraps a Java Parcelable class so managed code can build, read, change and parcel a set of
 * linkage values (two kind codes and four strings) through JNI. Each field, method and constructor
 * is found by a name-plus-signature string through one JniPeerMembers table keyed on the Java
 * class. Public virtual properties call the Java getters and setters, while the protected
 * M-prefixed properties read and write the Java fields directly. For each overridable Java method,
 * a delegate that is built on first request and then cached routes calls from Java back into the
 * managed virtual member, so a managed subclass can override it. String local references made on
 * the managed side are either deleted once the call returns or handed to the caller.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {
	/// <summary>
	/// DoNotGenerateAcw marks the Java class as already existing, so this type binds to it and no
	/// new Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/LinkageInfo", DoNotGenerateAcw=true)]
	public class LinkageInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Shared lookup table for every JNI member used below. The class name must match the Java
		/// class exactly, or each lookup fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/LinkageInfo", typeof (LinkageInfo));

		/// <summary>
		/// Reads the static CREATOR field anew on each access and wraps it. TransferLocalRef hands
		/// the local reference to the wrapper, so nothing here has to delete it.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// AppGetKind* and LinkageKind* are separate code sets, and their values overlap: 2 means
		/// store in one set and application in the other. Compare each value only against its own
		/// set.
		/// </summary>
		[global::Android.Runtime.Register ("APP_GET_KIND_BROWSER")]
		public const int AppGetKindBrowser = (int) 1;

		[global::Android.Runtime.Register ("APP_GET_KIND_STORE")]
		public const int AppGetKindStore = (int) 2;

		[global::Android.Runtime.Register ("LINKAGE_KIND_APPLICATION")]
		public const int LinkageKindApplication = (int) 2;

		[global::Android.Runtime.Register ("LINKAGE_KIND_INFO_SITE")]
		public const int LinkageKindInfoSite = (int) 1;

		[global::Android.Runtime.Register ("LINKAGE_KIND_SERVICE_PROVIDER_SITE")]
		public const int LinkageKindServiceProviderSite = (int) 3;

		/// <summary>
		/// The M* properties reach the Java fields directly, so any logic in the Java or managed
		/// getters and setters is skipped. They look members up through the virtual JniPeerMembers
		/// property, not through _members.
		/// </summary>
		[global::Android.Runtime.Register ("mAppCallerInfo")]
		protected string MAppCallerInfo {
			get {
				// The field read returns a new local reference. GetString copies it into a managed
				// string and, because of TransferLocalRef, releases it.
				return JNIEnv.GetString (JniPeerMembers.InstanceFields.GetObjectValue ("mAppCallerInfo.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a local reference that is valid only for this call. The Java
				// field keeps its own reference to the string, so deleting the local one
				// afterwards is enough.
				IntPtr jnivalue = JNIEnv.NewString (value);

				try {
					JniPeerMembers.InstanceFields.SetValue ("mAppCallerInfo.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					// Deleted in finally so that a failed SetValue still frees the reference;
					// repeated calls in a long loop would otherwise fill the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		/// <summary>
		/// Int fields need no local reference handling, so the getter and setter pass the value
		/// straight through.
		/// </summary>
		[global::Android.Runtime.Register ("mAppGetKind")]
		protected int MAppGetKind {
			get {
				return JniPeerMembers.InstanceFields.GetInt32Value ("mAppGetKind.I", this);
			}
			set {
				JniPeerMembers.InstanceFields.SetValue ("mAppGetKind.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mAppGetUrl")]
		protected string MAppGetUrl {
			get {
				return JNIEnv.GetString (JniPeerMembers.InstanceFields.GetObjectValue ("mAppGetUrl.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr jnivalue = JNIEnv.NewString (value);

				try {
					JniPeerMembers.InstanceFields.SetValue ("mAppGetUrl.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		[global::Android.Runtime.Register ("mAppIdentifiableInfo")]
		protected string MAppIdentifiableInfo {
			get {
				return JNIEnv.GetString (JniPeerMembers.InstanceFields.GetObjectValue ("mAppIdentifiableInfo.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr jnivalue = JNIEnv.NewString (value);

				try {
					JniPeerMembers.InstanceFields.SetValue ("mAppIdentifiableInfo.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		[global::Android.Runtime.Register ("mLinkageKind")]
		protected int MLinkageKind {
			get {
				return JniPeerMembers.InstanceFields.GetInt32Value ("mLinkageKind.I", this);
			}
			set {
				JniPeerMembers.InstanceFields.SetValue ("mLinkageKind.I", this, value);
			}
		}

		[global::Android.Runtime.Register ("mLinkageWebsiteURL")]
		protected string MLinkageWebsiteURL {
			get {
				return JNIEnv.GetString (JniPeerMembers.InstanceFields.GetObjectValue ("mLinkageWebsiteURL.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr jnivalue = JNIEnv.NewString (value);

				try {
					JniPeerMembers.InstanceFields.SetValue ("mLinkageWebsiteURL.Ljava/lang/String;", this, new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class as resolved by _members. The base-class overrides below return
		/// the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base class which Java class and
		/// managed type this binding stands for. The runtime compares them with an instance's real
		/// type to decide how calls are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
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
		/// Each public property pairs a Java getter and setter. The Register attribute names the
		/// handler factory that the runtime uses when a managed subclass overrides the member.
		/// </summary>
		public virtual unsafe string AppCallerInfo {
			[Register ("getAppCallerInfo", "()Ljava/lang/String;", "GetGetAppCallerInfoHandler")]
			get {
				const string __id = "getAppCallerInfo.()Ljava/lang/String;";
				try {
					// The Java getter returns a local reference, which GetString turns into a
					// managed string and then releases.
					var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppCallerInfo", "(Ljava/lang/String;)V", "GetSetAppCallerInfo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppCallerInfo.(Ljava/lang/String;)V";
				// The string is converted before the try block, so a failed conversion leaves
				// nothing to delete.
				IntPtr native_appCallerInfo = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_appCallerInfo);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The Java setter has either kept its own reference or dropped the value by
					// now, so the argument's local reference can go.
					JNIEnv.DeleteLocalRef (native_appCallerInfo);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getter path. The first call of the factory below
		/// creates it, and later calls reuse it.
		/// </summary>
		static Delegate? cb_getAppCallerInfo;
#pragma warning disable 0169
		static Delegate GetGetAppCallerInfoHandler ()
		{
			if (cb_getAppCallerInfo is null)
				cb_getAppCallerInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppCallerInfo);
			return cb_getAppCallerInfo;
		}

		/// <summary>
		/// Entry point that Java calls when a managed subclass overrides the getter. It finds the
		/// managed peer and runs the virtual property, so the override's value is the one returned.
		/// </summary>
		static IntPtr n_GetAppCallerInfo (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this. Taking
			// ownership here would release a reference that belongs to Java.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned local reference is given to the Java caller, which owns it from then
			// on.
			return JNIEnv.NewString (__this.AppCallerInfo);
		}

		static Delegate? cb_setAppCallerInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppCallerInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setAppCallerInfo_Ljava_lang_String_ is null)
				cb_setAppCallerInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppCallerInfo_Ljava_lang_String_);
			return cb_setAppCallerInfo_Ljava_lang_String_;
		}

		/// <summary>
		/// Setter entry point from Java. It turns the incoming string reference into managed text
		/// without taking ownership, then assigns it through the virtual property.
		/// </summary>
		static void n_SetAppCallerInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appCallerInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var appCallerInfo = JNIEnv.GetString (native_appCallerInfo, JniHandleOwnership.DoNotTransfer);
			__this.AppCallerInfo = appCallerInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int getters and setters follow the same pattern as the string ones but skip all
		/// reference handling.
		/// </summary>
		public virtual unsafe int AppGetKind {
			[Register ("getAppGetKind", "()I", "GetGetAppGetKindHandler")]
			get {
				const string __id = "getAppGetKind.()I";
				try {
					// No handles are passed in or returned, so the empty finally has nothing to
					// release.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setAppGetKind", "(I)V", "GetSetAppGetKind_IHandler")]
			set {
				const string __id = "setAppGetKind.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is boxed into a one-slot argument block on the stack. The slot
					// count must match the (I)V signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getAppGetKind;
#pragma warning disable 0169
		static Delegate GetGetAppGetKindHandler ()
		{
			if (cb_getAppGetKind is null)
				cb_getAppGetKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAppGetKind);
			return cb_getAppGetKind;
		}

		/// <summary>
		/// Returns the managed property value straight to Java as a JNI int, so any override
		/// applies.
		/// </summary>
		static int n_GetAppGetKind (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AppGetKind;
		}

		static Delegate? cb_setAppGetKind_I;
#pragma warning disable 0169
		static Delegate GetSetAppGetKind_IHandler ()
		{
			if (cb_setAppGetKind_I is null)
				cb_setAppGetKind_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAppGetKind_I);
			return cb_setAppGetKind_I;
		}

		/// <summary>
		/// Assigns the int from Java through the virtual property, which reaches a managed override
		/// if one exists.
		/// </summary>
		static void n_SetAppGetKind_I (IntPtr jnienv, IntPtr native__this, int appGetKind)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AppGetKind = appGetKind;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string pattern as AppCallerInfo, but for the Java getAppGetUrl and setAppGetUrl
		/// methods.
		/// </summary>
		public virtual unsafe string AppGetUrl {
			[Register ("getAppGetUrl", "()Ljava/lang/String;", "GetGetAppGetUrlHandler")]
			get {
				const string __id = "getAppGetUrl.()Ljava/lang/String;";
				try {
					var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppGetUrl", "(Ljava/lang/String;)V", "GetSetAppGetUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppGetUrl.(Ljava/lang/String;)V";
				IntPtr native_appGetUrl = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_appGetUrl);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_appGetUrl);
				}
			}
		}

		static Delegate? cb_getAppGetUrl;
#pragma warning disable 0169
		static Delegate GetGetAppGetUrlHandler ()
		{
			if (cb_getAppGetUrl is null)
				cb_getAppGetUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppGetUrl);
			return cb_getAppGetUrl;
		}

		static IntPtr n_GetAppGetUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AppGetUrl);
		}

		static Delegate? cb_setAppGetUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppGetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setAppGetUrl_Ljava_lang_String_ is null)
				cb_setAppGetUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppGetUrl_Ljava_lang_String_);
			return cb_setAppGetUrl_Ljava_lang_String_;
		}

		static void n_SetAppGetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appGetUrl)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var appGetUrl = JNIEnv.GetString (native_appGetUrl, JniHandleOwnership.DoNotTransfer);
			__this.AppGetUrl = appGetUrl;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same string pattern as the properties above, for getAppIdentifiableInfo and
		/// setAppIdentifiableInfo.
		/// </summary>
		public virtual unsafe string AppIdentifiableInfo {
			[Register ("getAppIdentifiableInfo", "()Ljava/lang/String;", "GetGetAppIdentifiableInfoHandler")]
			get {
				const string __id = "getAppIdentifiableInfo.()Ljava/lang/String;";
				try {
					var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAppIdentifiableInfo", "(Ljava/lang/String;)V", "GetSetAppIdentifiableInfo_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppIdentifiableInfo.(Ljava/lang/String;)V";
				IntPtr native_appIdentifiableInfo = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_appIdentifiableInfo);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_appIdentifiableInfo);
				}
			}
		}

		static Delegate? cb_getAppIdentifiableInfo;
#pragma warning disable 0169
		static Delegate GetGetAppIdentifiableInfoHandler ()
		{
			if (cb_getAppIdentifiableInfo is null)
				cb_getAppIdentifiableInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppIdentifiableInfo);
			return cb_getAppIdentifiableInfo;
		}

		static IntPtr n_GetAppIdentifiableInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AppIdentifiableInfo);
		}

		static Delegate? cb_setAppIdentifiableInfo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAppIdentifiableInfo_Ljava_lang_String_Handler ()
		{
			if (cb_setAppIdentifiableInfo_Ljava_lang_String_ is null)
				cb_setAppIdentifiableInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppIdentifiableInfo_Ljava_lang_String_);
			return cb_setAppIdentifiableInfo_Ljava_lang_String_;
		}

		static void n_SetAppIdentifiableInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appIdentifiableInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var appIdentifiableInfo = JNIEnv.GetString (native_appIdentifiableInfo, JniHandleOwnership.DoNotTransfer);
			__this.AppIdentifiableInfo = appIdentifiableInfo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int property for the linkage kind. The LinkageKind* constants are its named values, but
		/// nothing here checks that a value comes from that set.
		/// </summary>
		public virtual unsafe int LinkageKind {
			[Register ("getLinkageKind", "()I", "GetGetLinkageKindHandler")]
			get {
				const string __id = "getLinkageKind.()I";
				try {
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				} finally {
				}
			}
			[Register ("setLinkageKind", "(I)V", "GetSetLinkageKind_IHandler")]
			set {
				const string __id = "setLinkageKind.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getLinkageKind;
#pragma warning disable 0169
		static Delegate GetGetLinkageKindHandler ()
		{
			if (cb_getLinkageKind is null)
				cb_getLinkageKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLinkageKind);
			return cb_getLinkageKind;
		}

		static int n_GetLinkageKind (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LinkageKind;
		}

		static Delegate? cb_setLinkageKind_I;
#pragma warning disable 0169
		static Delegate GetSetLinkageKind_IHandler ()
		{
			if (cb_setLinkageKind_I is null)
				cb_setLinkageKind_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLinkageKind_I);
			return cb_setLinkageKind_I;
		}

		static void n_SetLinkageKind_I (IntPtr jnienv, IntPtr native__this, int linkageKind)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LinkageKind = linkageKind;
		}
#pragma warning restore 0169

		/// <summary>
		/// Last string property, bound to getLinkageWebsiteURL and setLinkageWebsiteURL. The "URL"
		/// casing in the names must match the Java method names exactly.
		/// </summary>
		public virtual unsafe string LinkageWebsiteURL {
			[Register ("getLinkageWebsiteURL", "()Ljava/lang/String;", "GetGetLinkageWebsiteURLHandler")]
			get {
				const string __id = "getLinkageWebsiteURL.()Ljava/lang/String;";
				try {
					var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLinkageWebsiteURL", "(Ljava/lang/String;)V", "GetSetLinkageWebsiteURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLinkageWebsiteURL.(Ljava/lang/String;)V";
				IntPtr native_linkageWebsiteURL = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_linkageWebsiteURL);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_linkageWebsiteURL);
				}
			}
		}

		static Delegate? cb_getLinkageWebsiteURL;
#pragma warning disable 0169
		static Delegate GetGetLinkageWebsiteURLHandler ()
		{
			if (cb_getLinkageWebsiteURL is null)
				cb_getLinkageWebsiteURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLinkageWebsiteURL);
			return cb_getLinkageWebsiteURL;
		}

		static IntPtr n_GetLinkageWebsiteURL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LinkageWebsiteURL);
		}

		static Delegate? cb_setLinkageWebsiteURL_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLinkageWebsiteURL_Ljava_lang_String_Handler ()
		{
			if (cb_setLinkageWebsiteURL_Ljava_lang_String_ is null)
				cb_setLinkageWebsiteURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLinkageWebsiteURL_Ljava_lang_String_);
			return cb_setLinkageWebsiteURL_Ljava_lang_String_;
		}

		static void n_SetLinkageWebsiteURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkageWebsiteURL)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var linkageWebsiteURL = JNIEnv.GetString (native_linkageWebsiteURL, JniHandleOwnership.DoNotTransfer);
			__this.LinkageWebsiteURL = linkageWebsiteURL;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java-to-managed path for describeContents, used only when a managed subclass overrides
		/// DescribeContents.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Forwards to the virtual DescribeContents, which by default calls back into the Java
		/// method.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java passes the parcel and flags as raw JNI values. Both are wrapped without taking
		/// ownership before the managed override runs.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_parcel, int native_i)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LinkageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var parcel = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_parcel, JniHandleOwnership.DoNotTransfer)!;
			// The flags int is cast to the enum without any check, so bit combinations that the
			// enum does not name still pass through.
			var i = (global::Android.OS.ParcelableWriteFlags) native_i;
			__this.WriteToParcel (parcel, i);
		}
#pragma warning restore 0169

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// decides whether this wrapper takes over the reference.
		/// </summary>
		protected LinkageInfo (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Parcel constructor, used when the Java side rebuilds an instance from a parcel.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe LinkageInfo (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime creates this object for a Java instance
			// that already exists; creating another Java object then would yield two peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) @in) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// GetType() is passed so that a managed subclass gets its own Java peer type, not
				// the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				// The new local reference is handed to this object before the Java constructor
				// runs, so callbacks made during construction find the peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body on the object created above. The signature must
				// match the one used in StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the JNI call finishes, so its handle cannot
				// be collected while Java is still using it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Main constructor. Argument order follows the Java signature: int, String, String, int,
		/// String, String.
		/// </summary>
		[Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe LinkageInfo (int linkageKind, string? appIdentifiableInfo, string? appCallerInfo, int appGetKind, string? appGetUrl, string? linkageWebsiteURL) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// All four strings are converted before the try block. If a later conversion throws,
			// the references already made are not deleted by the finally below.
			IntPtr native_appIdentifiableInfo = JNIEnv.NewString (appIdentifiableInfo);
			IntPtr native_appCallerInfo = JNIEnv.NewString (appCallerInfo);
			IntPtr native_appGetUrl = JNIEnv.NewString (appGetUrl);
			IntPtr native_linkageWebsiteURL = JNIEnv.NewString (linkageWebsiteURL);
			try {
				// Six slots in signature order. For example, LinkageKindApplication and
				// AppGetKindStore put 2 in slot 0 and 2 in slot 3, and the strings fill slots 1,
				// 2, 4 and 5.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (linkageKind);
				__args [1] = new JniArgumentValue (native_appIdentifiableInfo);
				__args [2] = new JniArgumentValue (native_appCallerInfo);
				__args [3] = new JniArgumentValue (appGetKind);
				__args [4] = new JniArgumentValue (native_appGetUrl);
				__args [5] = new JniArgumentValue (native_linkageWebsiteURL);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java object holds its own references to the strings by now, so all four
				// local references are freed whether or not construction succeeded.
				JNIEnv.DeleteLocalRef (native_appIdentifiableInfo);
				JNIEnv.DeleteLocalRef (native_appCallerInfo);
				JNIEnv.DeleteLocalRef (native_appGetUrl);
				JNIEnv.DeleteLocalRef (native_linkageWebsiteURL);
			}
		}

		/// <summary>
		/// Calls the Java describeContents. A managed subclass can override this through the
		/// handler named in the attribute.
		/// </summary>
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Asks the Java object to write itself into the parcel. A null parcel is passed as a Java
		/// null, and the flags are sent as their int value.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags i)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) parcel) == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) i);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the Java write has returned.
				global::System.GC.KeepAlive (parcel);
			}
		}

	}
}
