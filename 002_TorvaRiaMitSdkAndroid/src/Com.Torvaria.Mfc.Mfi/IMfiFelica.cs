#pragma warning disable 1591

namespace Com.Torvaria.Mfc.Mfi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']"
	public partial interface IMfiFelica : global::Android.OS.IInterface
	{

		public abstract partial class Stub : global::Android.OS.Binder, global::Com.Torvaria.Mfc.Mfi.IMfiFelica {

			/// <summary>
			/// Receives the JNI environment pointer, the handle of the Java receiver and three Java
			/// ints. Ints arrive as plain values, so unlike the reference arguments in later
			/// methods they go to GetNodeInformation without any conversion.
			/// </summary>
			static nint n_GetNodeInformation_III (nint jnienv, nint native__this, int p0, int p1, int p2)
			{
				// DoNotTransfer marks the receiver handle as borrowed from the Java caller, so the
				// managed lookup does not take ownership of that reference or release it. The !
				// only silences the nullable warning and has no effect at run time.
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The managed result cannot cross JNI directly, so ToLocalJniHandle wraps it in a
				// local reference, and the Java caller receives that as the return value of the
				// Java method.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetNodeInformation (p0, p1, p2));
			}

			/// <summary>
			/// Stays null until the handler is first requested, then holds the one delegate used
			/// from then on. Because the field is static, the delegate stays reachable and the
			/// garbage collector cannot reclaim it while native code may still call through it.
			/// </summary>
			static global::System.Delegate? cb_getPrivacyNodeInformation_III;
			/// <summary>
			/// Creates the wrapper only on the first call and returns the cached instance
			/// afterwards. The cast to _JniMarshal_PPIII_L chooses a delegate type that matches the
			/// target: two pointers for environment and receiver, three ints, and a reference
			/// result.
			/// </summary>
			static global::System.Delegate GetGetPrivacyNodeInformation_IIIHandler ()
			{
				if (cb_getPrivacyNodeInformation_III == null)
					cb_getPrivacyNodeInformation_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetPrivacyNodeInformation_III);
				return cb_getPrivacyNodeInformation_III;
			}

			/// <summary>
			/// Same shape as n_GetNodeInformation_III: three ints pass straight through, and one
			/// object result comes back as a handle.
			/// </summary>
			static nint n_GetPrivacyNodeInformation_III (nint jnienv, nint native__this, int p0, int p1, int p2)
			{
				// Every n_ method starts this way, because the static entry point gets only a raw
				// handle and has to find the managed Stub instance before it can call a virtual
				// member.
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetPrivacyNodeInformation (p0, p1, p2));
			}

			/// <summary>
			/// Caches the delegate for getSystemCodeList. Its separate field keeps it independent
			/// of the other cached handlers.
			/// </summary>
			static global::System.Delegate? cb_getSystemCodeList_II;
			/// <summary>
			/// _JniMarshal_PPII_L is the two-int variant of the delegate shape, and it matches the
			/// parameter list of n_GetSystemCodeList_II below.
			/// </summary>
			static global::System.Delegate GetGetSystemCodeList_IIHandler ()
			{
				if (cb_getSystemCodeList_II == null)
					cb_getSystemCodeList_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetSystemCodeList_II);
				return cb_getSystemCodeList_II;
			}

			/// <summary>
			/// Both ints are handed to GetSystemCodeList in the order in which Java passed them.
			/// Only the return value needs marshalling.
			/// </summary>
			static nint n_GetSystemCodeList_II (nint jnienv, nint native__this, int p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetSystemCodeList (p0, p1));
			}

			/// <summary>
			/// Cache for the argument-less identifyService entry point.
			/// </summary>
			static global::System.Delegate? cb_identifyService;
			/// <summary>
			/// _JniMarshal_PP_L describes a method that takes only the environment and receiver
			/// pointers and returns a reference. The same type is reused below for
			/// InactivateFelica, IsChipInitialized, Open and Reset.
			/// </summary>
			static global::System.Delegate GetIdentifyServiceHandler ()
			{
				if (cb_identifyService == null)
					cb_identifyService = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IdentifyService);
				return cb_identifyService;
			}

			/// <summary>
			/// There are no Java arguments to convert, so the only work is resolving the receiver
			/// and wrapping the returned object.
			/// </summary>
			static nint n_IdentifyService (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IdentifyService ());
			}

			/// <summary>
			/// Cache for inactivateFelica. It follows the same lazy pattern as every other handler
			/// field here.
			/// </summary>
			static global::System.Delegate? cb_inactivateFelica;
			static global::System.Delegate GetInactivateFelicaHandler ()
			{
				if (cb_inactivateFelica == null)
					cb_inactivateFelica = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InactivateFelica);
				return cb_inactivateFelica;
			}

			/// <summary>
			/// Returns the managed result as a handle, so InactivateFelica hands back an object
			/// reference to Java rather than a primitive.
			/// </summary>
			static nint n_InactivateFelica (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.InactivateFelica ());
			}

			/// <summary>
			/// Cache for initialize, which takes a Java string and a callback object.
			/// </summary>
			static global::System.Delegate? cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_;
			/// <summary>
			/// _JniMarshal_PPLL_L stands for two reference parameters after the environment and
			/// receiver. IssueCard, IssueCardV2 and SetPushNotificationListener use the same
			/// delegate type.
			/// </summary>
			static global::System.Delegate GetInitialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_Handler ()
			{
				if (cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_ == null)
					cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_);
				return cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_;
			}

			/// <summary>
			/// native_p0 and native_p1 are JNI references, not managed values. Each must be
			/// converted before Initialize can use it.
			/// </summary>
			static nint n_Initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Converts the Java string handle into a managed string. The handle is still
				// borrowed, so it is not released here.
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Looks up or creates a managed object for the Java callback. The implementation
				// can then invoke the callback's members from managed code.
				global::Com.Torvaria.Mfc.Mfi.IInitializedEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IInitializedEventCallback> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The ! operators do not check anything: if Java passed null, Initialize receives
				// null and has to handle it itself.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Initialize (p0!, p1!));
			}

			/// <summary>
			/// Cache for isChipInitialized.
			/// </summary>
			static global::System.Delegate? cb_isChipInitialized;
			static global::System.Delegate GetIsChipInitializedHandler ()
			{
				if (cb_isChipInitialized == null)
					cb_isChipInitialized = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsChipInitialized);
				return cb_isChipInitialized;
			}

			/// <summary>
			/// The result goes through ToLocalJniHandle, so IsChipInitialized returns a Java object
			/// handle and not a primitive boolean, whatever its name suggests.
			/// </summary>
			static nint n_IsChipInitialized (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsChipInitialized ());
			}

			/// <summary>
			/// Cache for isLoginedAccount, whose only argument is a string.
			/// </summary>
			static global::System.Delegate? cb_isLoginedAccount_Ljava_lang_String_;
			static global::System.Delegate GetIsLoginedAccount_Ljava_lang_String_Handler ()
			{
				// _JniMarshal_PPL_L covers one reference argument and a reference result.
				// ProvisionServerOperation and Push share this delegate type.
				if (cb_isLoginedAccount_Ljava_lang_String_ == null)
					cb_isLoginedAccount_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IsLoginedAccount_Ljava_lang_String_);
				return cb_isLoginedAccount_Ljava_lang_String_;
			}

			/// <summary>
			/// The single string argument is converted first, then passed to IsLoginedAccount.
			/// </summary>
			static nint n_IsLoginedAccount_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IsLoginedAccount (p0!));
			}

			/// <summary>
			/// Cache for issueCard, which takes a string and an ICardIssueEventCallback.
			/// </summary>
			static global::System.Delegate? cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_;
			static global::System.Delegate GetIssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_Handler ()
			{
				if (cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_ == null)
					cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_IssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_);
				return cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_;
			}

			/// <summary>
			/// The string and the callback are converted in Java parameter order, p0 then p1,
			/// before IssueCard runs.
			/// </summary>
			static nint n_IssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Torvaria.Mfc.Mfi.ICardIssueEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardIssueEventCallback> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IssueCard (p0!, p1!));
			}

			/// <summary>
			/// Cache for issueCardV2. Its delegate type is the same as issueCard's; only the
			/// callback interface differs.
			/// </summary>
			static global::System.Delegate? cb_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
			static global::System.Delegate GetIssueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler ()
			{
				if (cb_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ == null)
					cb_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_IssueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_);
				return cb_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
			}

			/// <summary>
			/// Identical to the IssueCard bridge except that the second argument becomes an
			/// ICardIssueV2EventCallback, so a callback object of the wrong interface would not
			/// reach IssueCardV2 through this path.
			/// </summary>
			static nint n_IssueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IssueCardV2 (p0!, p1!));
			}

			/// <summary>
			/// Cache for issueCardWithOtp, which has two strings and a callback.
			/// </summary>
			static global::System.Delegate? cb_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
			/// <summary>
			/// _JniMarshal_PPLLL_L has three reference parameters. Login and SaveDelete use it as
			/// well.
			/// </summary>
			static global::System.Delegate GetIssueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler ()
			{
				if (cb_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ == null)
					cb_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_IssueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_);
				return cb_issueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
			}

			/// <summary>
			/// Both strings are converted separately. Swapping p0 and p1 in the call would silently
			/// pass the Java arguments to IssueCardWithOtp in the wrong order.
			/// </summary>
			static nint n_IssueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The callback uses the same ICardIssueV2EventCallback type as IssueCardV2.
				global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.IssueCardWithOtp (p0!, p1!, p2!));
			}

			/// <summary>
			/// Cache for login, two strings followed by an ILoginEventCallback.
			/// </summary>
			static global::System.Delegate? cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_;
			static global::System.Delegate GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_Handler ()
			{
				if (cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_ == null)
					cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_);
				return cb_login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_;
			}

			/// <summary>
			/// Mirrors the IssueCardWithOtp bridge, with ILoginEventCallback as the third argument.
			/// </summary>
			static nint n_Login_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Torvaria.Mfc.Mfi.ILoginEventCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ILoginEventCallback> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Login (p0!, p1!, p2!));
			}

			/// <summary>
			/// Cache for logout. The Z in its name is the JNI signature letter for a boolean.
			/// </summary>
			static global::System.Delegate? cb_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_;
			static global::System.Delegate GetLogout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_Handler ()
			{
				if (cb_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_ == null)
					cb_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_Logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_);
				return cb_logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_;
			}

			/// <summary>
			/// p0 arrives as a C# bool and needs no conversion; only the callback handle is
			/// resolved.
			/// </summary>
			static nint n_Logout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_ (nint jnienv, nint native__this, bool p0, nint native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Torvaria.Mfc.Mfi.ILogoutEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ILogoutEventCallback> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Logout (p0, p1!));
			}

			/// <summary>
			/// Cache for notifyError, one of the two void methods in this bridge.
			/// </summary>
			static global::System.Delegate? cb_notifyError_Ljava_lang_String_;
			static global::System.Delegate GetNotifyError_Ljava_lang_String_Handler ()
			{
				// _JniMarshal_PPL_V ends in V because the Java method returns nothing.
				// NotifyResult uses the same type.
				if (cb_notifyError_Ljava_lang_String_ == null)
					cb_notifyError_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyError_Ljava_lang_String_);
				return cb_notifyError_Ljava_lang_String_;
			}

			/// <summary>
			/// Nothing is returned, so unlike the other bridges this one creates no local handle
			/// after calling NotifyError.
			/// </summary>
			static void n_NotifyError_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.NotifyError (p0!);
			}

			/// <summary>
			/// Cache for notifyResult, which takes a Java byte array.
			/// </summary>
			static global::System.Delegate? cb_notifyResult_arrayB;
			static global::System.Delegate GetNotifyResult_arrayBHandler ()
			{
				if (cb_notifyResult_arrayB == null)
					cb_notifyResult_arrayB = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NotifyResult_arrayB);
				return cb_notifyResult_arrayB;
			}

			/// <summary>
			/// A Java byte[] is passed by reference, so changes the implementation makes to its
			/// contents have to reach the Java array. That is why the copy back follows the call.
			/// </summary>
			static void n_NotifyResult_arrayB (nint jnienv, nint native__this, nint native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// GetArray copies the Java bytes into a new managed byte[]. The cast is needed
				// because GetArray returns a general Array.
				byte[]? p0 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
				__this.NotifyResult (p0!);
				// The managed array is written back only after NotifyResult has finished. If the
				// implementation sets p0[0] = 5, the Java array's element 0 becomes 5 too. With a
				// null array there is nothing to copy, so the copy is skipped.
				if (p0 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			}

			/// <summary>
			/// Cache for the argument-less open entry point.
			/// </summary>
			static global::System.Delegate? cb_open;
			static global::System.Delegate GetOpenHandler ()
			{
				if (cb_open == null)
					cb_open = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Open);
				return cb_open;
			}

			/// <summary>
			/// Like IdentifyService, this has only a receiver to resolve and a result to wrap.
			/// </summary>
			static nint n_Open (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Open ());
			}

			/// <summary>
			/// Cache for provisionServerOperation, whose single argument is a callback.
			/// </summary>
			static global::System.Delegate? cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_;
			static global::System.Delegate GetProvisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_Handler ()
			{
				if (cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_ == null)
					cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProvisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_);
				return cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_;
			}

			/// <summary>
			/// The only argument is an IServerOperationEventCallback. It is resolved to its managed
			/// object before ProvisionServerOperation runs.
			/// </summary>
			static nint n_ProvisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_ (nint jnienv, nint native__this, nint native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Torvaria.Mfc.Mfi.IServerOperationEventCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IServerOperationEventCallback> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ProvisionServerOperation (p0!));
			}

			/// <summary>
			/// Cache for push. Its argument type, PushSegmentParcelableWrapper, comes from the
			/// Com.Torvaria.Mfc namespace, not the Mfi one.
			/// </summary>
			static global::System.Delegate? cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
			static global::System.Delegate GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler ()
			{
				if (cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ == null)
					cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_);
				return cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
			}

			/// <summary>
			/// Resolves the Java wrapper object to its managed PushSegmentParcelableWrapper and
			/// passes it to Push unchanged.
			/// </summary>
			static nint n_Push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ (nint jnienv, nint native__this, nint native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Push (p0!));
			}

			/// <summary>
			/// Cache for read, which mixes a BlockList reference with two ints.
			/// </summary>
			static global::System.Delegate? cb_read_Lcom_torvaria_mfc_BlockList_II;
			/// <summary>
			/// _JniMarshal_PPLII_L has a reference argument followed by two ints. SetPrivacy uses
			/// the same delegate type.
			/// </summary>
			static global::System.Delegate GetRead_Lcom_torvaria_mfc_BlockList_IIHandler ()
			{
				if (cb_read_Lcom_torvaria_mfc_BlockList_II == null)
					cb_read_Lcom_torvaria_mfc_BlockList_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Read_Lcom_torvaria_mfc_BlockList_II);
				return cb_read_Lcom_torvaria_mfc_BlockList_II;
			}

			/// <summary>
			/// Only the BlockList handle needs converting; p1 and p2 go straight through to Read.
			/// </summary>
			static nint n_Read_Lcom_torvaria_mfc_BlockList_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Torvaria.Mfc.BlockList? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.BlockList> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Read (p0!, p1, p2));
			}

			/// <summary>
			/// Cache for the argument-less reset entry point.
			/// </summary>
			static global::System.Delegate? cb_reset;
			static global::System.Delegate GetResetHandler ()
			{
				if (cb_reset == null)
					cb_reset = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Reset);
				return cb_reset;
			}

			/// <summary>
			/// Same pattern as Open and IdentifyService: no arguments, one wrapped result.
			/// </summary>
			static nint n_Reset (nint jnienv, nint native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Reset ());
			}

			/// <summary>
			/// Cache for saveDelete, two strings and an ICardReissuableDeleteEventCallback.
			/// </summary>
			static global::System.Delegate? cb_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_;
			static global::System.Delegate GetSaveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_Handler ()
			{
				if (cb_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_ == null)
					cb_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_SaveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_);
				return cb_saveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_;
			}

			/// <summary>
			/// Converts both strings and the callback in Java order, then wraps the result of
			/// SaveDelete.
			/// </summary>
			static nint n_SaveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_ (nint jnienv, nint native__this, nint native_p0, nint native_p1, nint native_p2)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Torvaria.Mfc.Mfi.ICardReissuableDeleteEventCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardReissuableDeleteEventCallback> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SaveDelete (p0!, p1!, p2!));
			}

			/// <summary>
			/// Cache for select, which takes a single int.
			/// </summary>
			static global::System.Delegate? cb_select_I;
			static global::System.Delegate GetSelect_IHandler ()
			{
				if (cb_select_I == null)
					cb_select_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Select_I);
				return cb_select_I;
			}

			/// <summary>
			/// The int is passed straight to Select. No conversion happens apart from resolving the
			/// receiver and wrapping the result.
			/// </summary>
			static nint n_Select_I (nint jnienv, nint native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Select (p0));
			}

			/// <summary>
			/// Cache for selectWithCid, an int followed by a string.
			/// </summary>
			static global::System.Delegate? cb_selectWithCid_ILjava_lang_String_;
			static global::System.Delegate GetSelectWithCid_ILjava_lang_String_Handler ()
			{
				// _JniMarshal_PPIL_L puts the int before the reference argument, matching this
				// method's parameter order.
				if (cb_selectWithCid_ILjava_lang_String_ == null)
					cb_selectWithCid_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SelectWithCid_ILjava_lang_String_);
				return cb_selectWithCid_ILjava_lang_String_;
			}

			/// <summary>
			/// Only p1 is a handle that needs converting; p0 is already a plain int.
			/// </summary>
			static nint n_SelectWithCid_ILjava_lang_String_ (nint jnienv, nint native__this, int p0, nint native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SelectWithCid (p0, p1!));
			}

			/// <summary>
			/// Cache for selectWithTarget, two ints.
			/// </summary>
			static global::System.Delegate? cb_selectWithTarget_II;
			static global::System.Delegate GetSelectWithTarget_IIHandler ()
			{
				if (cb_selectWithTarget_II == null)
					cb_selectWithTarget_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SelectWithTarget_II);
				return cb_selectWithTarget_II;
			}

			/// <summary>
			/// Uses the same two-int delegate type as GetSystemCodeList. Both values reach
			/// SelectWithTarget unchanged.
			/// </summary>
			static nint n_SelectWithTarget_II (nint jnienv, nint native__this, int p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SelectWithTarget (p0, p1));
			}

			/// <summary>
			/// Cache for setMfiTosAgreement, one int.
			/// </summary>
			static global::System.Delegate? cb_setMfiTosAgreement_I;
			static global::System.Delegate GetSetMfiTosAgreement_IHandler ()
			{
				if (cb_setMfiTosAgreement_I == null)
					cb_setMfiTosAgreement_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetMfiTosAgreement_I);
				return cb_setMfiTosAgreement_I;
			}

			/// <summary>
			/// Passes the int to SetMfiTosAgreement and wraps the returned object.
			/// </summary>
			static nint n_SetMfiTosAgreement_I (nint jnienv, nint native__this, int p0)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetMfiTosAgreement (p0));
			}

			/// <summary>
			/// Cache for setNodeCodeSize. It shares the three-int delegate type with the two node
			/// information bridges.
			/// </summary>
			static global::System.Delegate? cb_setNodeCodeSize_III;
			static global::System.Delegate GetSetNodeCodeSize_IIIHandler ()
			{
				if (cb_setNodeCodeSize_III == null)
					cb_setNodeCodeSize_III = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_SetNodeCodeSize_III);
				return cb_setNodeCodeSize_III;
			}

			/// <summary>
			/// All three ints reach SetNodeCodeSize in Java order.
			/// </summary>
			static nint n_SetNodeCodeSize_III (nint jnienv, nint native__this, int p0, int p1, int p2)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetNodeCodeSize (p0, p1, p2));
			}

			/// <summary>
			/// Cache for setPrivacy, which takes an array of PrivacySettingData and two ints.
			/// </summary>
			static global::System.Delegate? cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
			static global::System.Delegate GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler ()
			{
				if (cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II == null)
					cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II);
				return cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
			}

			/// <summary>
			/// Like NotifyResult, the array has to be written back after the call. The difference
			/// is that a result also has to be returned, so the order of steps is call, copy back,
			/// then return.
			/// </summary>
			static nint n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Converts the Java object array into a managed PrivacySettingData array, one
				// element for each Java element.
				global::Com.Torvaria.Mfc.PrivacySettingData[]? p0 = (global::Com.Torvaria.Mfc.PrivacySettingData[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Com.Torvaria.Mfc.PrivacySettingData));
				// The result is stored in __ret first because the copy back has to happen after
				// SetPrivacy has run but before the method returns.
				nint __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetPrivacy (p0!, p1, p2));
				// Writes the elements, which SetPrivacy may have replaced, back into the Java
				// array so the Java caller sees them. A null array skips the copy.
				if (p0 != null)
					global::Android.Runtime.JNIEnv.CopyArray<global::Com.Torvaria.Mfc.PrivacySettingData> (p0, native_p0);
				return __ret;
			}

			/// <summary>
			/// Cache for setPushNotificationListener, a listener followed by a string.
			/// </summary>
			static global::System.Delegate? cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
			static global::System.Delegate GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler ()
			{
				if (cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ == null)
					cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_);
				return cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
			}

			/// <summary>
			/// The listener comes first and the string second, the reverse of Initialize. The
			/// conversions below follow that order, so p0 is the IFelicaPushAppNotificationListener
			/// and p1 the string.
			/// </summary>
			static nint n_SetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
			{
				var __this = global::Java.Lang.Object.GetObject<IMfiFelica.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetPushNotificationListener (p0!, p1!));
			}

		}
	}
}
