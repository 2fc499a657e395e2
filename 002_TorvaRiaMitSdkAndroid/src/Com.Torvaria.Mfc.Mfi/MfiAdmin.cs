/*
 * Binds a Java administration class. Its operations are started from managed code with a callback
 * object passed alongside their input. Initialize and GetLinkageDataList turn their managed
 * arguments into JNI values, invoke the Java method by name and signature through the shared
 * _members table, and keep the callback wrapper alive until the call returns. IsChipInitialized
 * reads a Java boolean the same way. Each member also has a cached delegate and a static n_ method
 * so Java can call into managed overrides. The constants carry the Java constant names they are
 * registered under and are compiled into callers as literal values.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Torvaria.Mfc.Mfi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/MfiAdmin", DoNotGenerateAcw=true)]
	public class MfiAdmin : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/field[@name='ACTION_TYPE_DELETE_CARDS']"
		[Register ("ACTION_TYPE_DELETE_CARDS")]
		public const int ActionTypeDeleteCards = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/field[@name='ACTION_TYPE_INITIALIZE_CHIP']"
		[Register ("ACTION_TYPE_INITIALIZE_CHIP")]
		public const int ActionTypeInitializeChip = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/field[@name='ACTION_TYPE_REISSUE_CARDS']"
		[Register ("ACTION_TYPE_REISSUE_CARDS")]
		public const int ActionTypeReissueCards = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/field[@name='EXC_INVALID_ACTION_TYPE']"
		[Register ("EXC_INVALID_ACTION_TYPE")]
		public const string ExcInvalidActionType = "The specified actionType is null or invalid.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/field[@name='EXC_INVALID_CALLBACK']"
		[Register ("EXC_INVALID_CALLBACK")]
		public const string ExcInvalidCallback = "The specified Callback is null.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/field[@name='EXC_INVALID_CID_LIST']"
		[Register ("EXC_INVALID_CID_LIST")]
		public const string ExcInvalidCidList = "The specified cidList is null or invalid.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/field[@name='EXC_INVALID_LINKAGE_DATA']"
		[Register ("EXC_INVALID_LINKAGE_DATA")]
		public const string ExcInvalidLinkageData = "The specified LinkageData is null or invalid.";

		/// <summary>
		/// Keyed to the Java class name. Every call below looks up its method here by name and JNI
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/MfiAdmin", typeof (MfiAdmin));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// No public constructor is declared, so instances come from wrapping existing Java objects
		/// through this constructor.
		/// </summary>
		protected MfiAdmin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once on the first request by its handler and reused after that.
		/// </summary>
		static Delegate? cb_isChipInitialized;
#pragma warning disable 0169
		static Delegate GetIsChipInitializedHandler ()
		{
			if (cb_isChipInitialized == null)
				cb_isChipInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsChipInitialized);
			return cb_isChipInitialized;
		}

		/// <summary>
		/// Java-to-managed entry point. It returns the managed IsChipInitialized, so a managed
		/// override answers Java callers.
		/// </summary>
		static bool n_IsChipInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsChipInitialized;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/method[@name='isChipInitialized' and count(parameter)=0]"
		public virtual unsafe bool IsChipInitialized {
			[Register ("isChipInitialized", "()Z", "GetIsChipInitializedHandler")]
			get {
				const string __id = "isChipInitialized.()Z";
				// Asks Java on every read, so the value is not cached on the managed side.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The field and handler names spell out the JNI parameter types (int, String array,
		/// callback), which the Register attribute on GetLinkageDataList relies on to find the
		/// handler.
		/// </summary>
		static Delegate? cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_LinkageDataListEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_LinkageDataListEventCallback_Handler ()
		{
			if (cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_LinkageDataListEventCallback_ == null)
				cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_LinkageDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_GetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_LinkageDataListEventCallback_);
			return cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_LinkageDataListEventCallback_;
		}

		static void n_GetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_LinkageDataListEventCallback_ (IntPtr jnienv, IntPtr native__this, int actionType, IntPtr native_cidList, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java String[] into a new managed array. DoNotTransfer leaves the
			// caller's reference untouched.
			string[] p1 = (string[]) JNIEnv.GetArray (native_cidList, JniHandleOwnership.DoNotTransfer, typeof (string));
			// Wraps the callback without taking ownership of its reference.
			global::Com.Torvaria.Mfc.Mfi._LinkageDataListEventCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi._LinkageDataListEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetLinkageDataList (actionType, p1, p2);
			// Writes any changes the managed implementation made to p1 back into the array the
			// Java caller passed. This is skipped when Java passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_cidList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/method[@name='getLinkageDataList' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='com.torvaria.mfc.mfi.LinkageDataListEventCallback']]"
		[Register ("getLinkageDataList", "(I[Ljava/lang/String;Lcom/torvaria/mfc/mfi/LinkageDataListEventCallback;)V", "GetGetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_LinkageDataListEventCallback_Handler")]
		public virtual unsafe void GetLinkageDataList (int actionType, string[]? cidList, global::Com.Torvaria.Mfc.Mfi._LinkageDataListEventCallback? callback)
		{
			// NewArray copies cidList into a new Java String[] local reference. A null list passes
			// a zero handle, which Java sees as null.
			IntPtr native_cidList = JNIEnv.NewArray (cidList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// actionType is passed through unchanged; the binding does not check it against
				// the ActionType constants.
				__args [0] = new JniArgumentValue (actionType);
				__args [1] = new JniArgumentValue (native_cidList);
				// The callback's own handle is passed, so Java sees the same object the caller
				// supplied. A null callback becomes a null reference.
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The Java method returns void, so results can come back to the caller through the
				// callback and through changes Java makes to the array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getLinkageDataList.(I[Ljava/lang/String;Lcom/torvaria/mfc/mfi/LinkageDataListEventCallback;)V", this, __args);
			} finally {
				// After the call, the Java array's elements are copied back into cidList, so
				// element writes made on the Java side show up in the caller's array. The local
				// reference is freed only when one was created.
				if (cidList != null) {
					JNIEnv.CopyArray (native_cidList, cidList);
					JNIEnv.DeleteLocalRef (native_cidList);
				}
				// Keeps both wrappers from being collected while Java may still be using their
				// handles during the call.
				global::System.GC.KeepAlive (cidList);
				global::System.GC.KeepAlive (callback);
			}
		}

		static Delegate? cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_InitializedEventCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use and caches it so Java registration gets the same
		/// instance each time.
		/// </summary>
		static Delegate GetInitialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_InitializedEventCallback_Handler ()
		{
			if (cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_InitializedEventCallback_ == null)
				cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_InitializedEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_InitializedEventCallback_);
			return cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_InitializedEventCallback_;
		}

		static void n_Initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_InitializedEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkageData, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiAdmin __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiAdmin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string without taking ownership. A null reference yields
			// null.
			string? p0 = JNIEnv.GetString (native_linkageData, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi._InitializedEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi._InitializedEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed Initialize, which a managed subclass may override.
			__this.Initialize (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiAdmin']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.mfi.InitializedEventCallback']]"
		[Register ("initialize", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/InitializedEventCallback;)V", "GetInitialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_InitializedEventCallback_Handler")]
		public virtual unsafe void Initialize (string? linkageData, global::Com.Torvaria.Mfc.Mfi._InitializedEventCallback? callback)
		{
			// linkageData becomes a Java string local reference, or a zero handle for null, freed
			// once the call returns or throws.
			IntPtr native_linkageData = JNIEnv.NewString (linkageData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_linkageData);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The name and signature string must match the Java method exactly for the lookup
				// to succeed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/InitializedEventCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_linkageData);
				// Only the callback needs KeepAlive here, because the string has already been
				// converted to a Java reference that this block frees.
				global::System.GC.KeepAlive (callback);
			}
		}

	}
}
