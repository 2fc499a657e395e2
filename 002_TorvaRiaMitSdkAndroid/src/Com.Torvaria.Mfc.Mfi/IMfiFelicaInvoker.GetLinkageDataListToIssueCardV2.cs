/*
 * Lets managed code and Java call each other over JNI through the IMfiFelica interface, one member
 * at a time. Java reaches each member through a static n_ method, held in a lazily built,
 * statically cached delegate. That method finds the managed object behind the Java reference,
 * converts the arguments, calls the interface method and returns the result as a new local
 * reference. The matching public method goes the other way: on first use it looks up and caches
 * the Java method id, then packs the arguments into JValues, calls the method on Handle and wraps
 * the returned object. On that outgoing path, strings and arrays become new Java objects whose
 * local references are released after the call. Arrays are copied back in both directions, so
 * element changes made on one side reach the caller.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {
	/// <include file="../Docs/Com.Torvaria.Mfc.Mfi/IMfiFelica.xml" path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/doc/altmember[@cref='com.torvaria.mfc.mfi.IMfiFelica']"/>
	internal partial class IMfiFelicaInvoker : global::Java.Lang.Object, global::Com.Torvaria.Mfc.Mfi.IMfiFelica {

		/// <summary>
		/// Shared by all instances and filled in once by the getter below. Keeping it in a static
		/// field keeps the delegate alive for the life of the type, which matters because native
		/// code calls through it.
		/// </summary>
		static Delegate? cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_;
		/// <summary>
		/// Supplies the delegate that routes Java's native getLinkageDataList call into
		/// n_GetLinkageDataList. CreateDelegate wraps the target so exceptions thrown in managed
		/// code are handled at the boundary instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetGetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_Handler ()
		{
			// The delegate type in the cast must fit n_GetLinkageDataList exactly: environment
			// pointer, this reference, an int and two references in, a reference out. The compiler
			// rejects the cast if they diverge.
			if (cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_ == null)
				cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_GetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_);
			return cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_;
		}

		/// <summary>
		/// Runs when Java calls getLinkageDataList on a managed implementation. jnienv is the
		/// calling thread's JNI environment and native__this is the Java object. The remaining
		/// arguments arrive as a raw int and two JNI references.
		/// </summary>
		static IntPtr n_GetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer leaves the reference owned by Java, which frees its own arguments when
			// the native call returns. The trailing ! only silences the nullable warning and
			// checks nothing, so a missing managed object would surface as a
			// NullReferenceException on the call below.
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java String[] into a fresh managed array. Anything the
			// implementation stores into p1 therefore stays on the managed side until the
			// copy-back below.
			string[]? p1 = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Com.Torvaria.Mfc.Mfi.ILinkageDataListEventCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ILinkageDataListEventCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The implementation finishes before the array is copied back, so the copy sees its
			// final edits. ToLocalJniHandle turns the returned wrapper into a new local reference,
			// which Java takes as the return value.
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetLinkageDataList (p0, p1, p2));
			// Writes the managed elements back into the caller's Java array, which makes p1 an
			// in/out parameter. If Java passed {"a","b"} and the implementation set p1[1] = "c",
			// Java's array reads {"a","c"} after return.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}

		/// <summary>
		/// Per instance, and zero until the first successful lookup. If GetMethodID fails, nothing
		/// is stored, so the next call simply tries again.
		/// </summary>
		IntPtr id_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? GetLinkageDataList (int p0, string[]? p1, global::Com.Torvaria.Mfc.Mfi.ILinkageDataListEventCallback? p2)
		{
			if (id_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_ == IntPtr.Zero)
				id_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_ = JNIEnv.GetMethodID (class_ref, "getLinkageDataList", "(I[Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILinkageDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// NewArray builds a new Java String[] holding p1's elements and returns a local
			// reference. This method owns that reference and must release it.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// One stack slot per descriptor parameter, in the same order as the descriptor. The
			// slots vanish on return, so nothing allocated here outlives the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// The callback goes in as its Java handle rather than as a copy. Calls Java makes on
			// it therefore reach the object p2 refers to.
			__args [2] = new JValue (p2);
			// TransferLocalRef hands the returned local reference to the wrapper, which takes
			// responsibility for releasing it. That is why this method never deletes it.
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// The copy-back and the release both run only for a non-null p1.
			if (p1 != null) {
				// Java's edits are pulled into p1 before the local reference is dropped, so these
				// two steps cannot be swapped. With p1 = {"x","y"} and Java setting index 0 to
				// "z", p1 becomes {"z","y"}.
				JNIEnv.CopyArray (native_p1, p1);
				// Releasing here keeps repeated calls on a thread that never returns to Java from
				// piling up local references.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate? cb_getLocalPartialCardInfoList_Ljava_lang_String_;
		/// <summary>
		/// Same lazy, shared handler scheme as for getLinkageDataList, here for the single-string
		/// getLocalPartialCardInfoList.
		/// </summary>
		static Delegate GetGetLocalPartialCardInfoList_Ljava_lang_String_Handler ()
		{
			if (cb_getLocalPartialCardInfoList_Ljava_lang_String_ == null)
				cb_getLocalPartialCardInfoList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLocalPartialCardInfoList_Ljava_lang_String_);
			return cb_getLocalPartialCardInfoList_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getLocalPartialCardInfoList: one string reference in, one
		/// result reference out.
		/// </summary>
		static IntPtr n_GetLocalPartialCardInfoList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string. Java keeps ownership of
			// native_p0, so it is not deleted here.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// No copy-back is needed, because a string cannot be altered in place.
			return JNIEnv.ToLocalJniHandle (__this.GetLocalPartialCardInfoList (p0));
		}

		IntPtr id_getLocalPartialCardInfoList_Ljava_lang_String_;
		public unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray? GetLocalPartialCardInfoList (string? p0)
		{
			if (id_getLocalPartialCardInfoList_Ljava_lang_String_ == IntPtr.Zero)
				id_getLocalPartialCardInfoList_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLocalPartialCardInfoList", "(Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;");
			// NewString creates a Java copy of p0 as a local reference. It has to stay valid for
			// the whole Java call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray? __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray> (JNIEnv.CallObjectMethod (Handle, id_getLocalPartialCardInfoList_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after GetObject has taken over the result, so the argument string stays
			// valid throughout the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_getLocalPartialCardInfoListForList_arrayLjava_lang_String_;
		/// <summary>
		/// Handler for the String[] overload. Its array argument is marshalled just like the array
		/// in getLinkageDataList.
		/// </summary>
		static Delegate GetGetLocalPartialCardInfoListForList_arrayLjava_lang_String_Handler ()
		{
			if (cb_getLocalPartialCardInfoListForList_arrayLjava_lang_String_ == null)
				cb_getLocalPartialCardInfoListForList_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLocalPartialCardInfoListForList_arrayLjava_lang_String_);
			return cb_getLocalPartialCardInfoListForList_arrayLjava_lang_String_;
		}

		static IntPtr n_GetLocalPartialCardInfoListForList_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copy in, call, copy out: as in n_GetLinkageDataList, the array acts as an in/out
			// parameter for Java's caller.
			string[]? p0 = (string[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetLocalPartialCardInfoListForList (p0));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		IntPtr id_getLocalPartialCardInfoListForList_arrayLjava_lang_String_;
		/// <summary>
		/// Same array lifecycle as GetLinkageDataList: build a new Java array, call, copy edits
		/// back into p0, then release.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray? GetLocalPartialCardInfoListForList (string[]? p0)
		{
			if (id_getLocalPartialCardInfoListForList_arrayLjava_lang_String_ == IntPtr.Zero)
				id_getLocalPartialCardInfoListForList_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLocalPartialCardInfoListForList", "([Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;");
			// The Java array is a separate copy. Elements Java changes during the call do not
			// appear in p0 until the copy-back step.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray? __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray> (JNIEnv.CallObjectMethod (Handle, id_getLocalPartialCardInfoListForList_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Java arrays cannot change length, so the copy-back only replaces elements. For
			// {"1","2","3"} with the middle item replaced in Java, the caller gets three items
			// with the new middle one.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate? cb_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_;
		/// <summary>
		/// Handler for getMfiTosData, whose Java signature takes an int and a callback.
		/// </summary>
		static Delegate GetGetMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_Handler ()
		{
			if (cb_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_ == null)
				cb_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_);
			return cb_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_;
		}

		static IntPtr n_GetMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback is looked up from Java's reference without taking ownership. The int p0
			// is passed through without conversion.
			global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMfiTosData (p0, p1));
		}

		IntPtr id_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_;
		/// <summary>
		/// No JNI reference is created for the arguments here, so the result is returned straight
		/// from GetObject with no cleanup step.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? GetMfiTosData (int p0, global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback? p1)
		{
			if (id_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_ == IntPtr.Zero)
				id_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_ = JNIEnv.GetMethodID (class_ref, "getMfiTosData", "(ILcom/torvaria/mfc/mfi/IMfiTosDataGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getNodeInformation_III;
		static Delegate GetGetNodeInformation_IIIHandler ()
		{
			if (cb_getNodeInformation_III == null)
				cb_getNodeInformation_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetNodeInformation_III);
			return cb_getNodeInformation_III;
		}

		/// <summary>
		/// Three ints cross as plain values. The only reference handled is the returned one.
		/// </summary>
		static IntPtr n_GetNodeInformation_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetNodeInformation (p0, p1, p2));
		}

		IntPtr id_getNodeInformation_III;
		/// <summary>
		/// Three ints passed by value. As with the other calls, the Java method id is fetched once
		/// per instance and reused.
		/// </summary>
		public unsafe FelicaResultInfoNodeInformation? GetNodeInformation (int p0, int p1, int p2)
		{
			if (id_getNodeInformation_III == IntPtr.Zero)
				id_getNodeInformation_III = JNIEnv.GetMethodID (class_ref, "getNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<FelicaResultInfoNodeInformation> (JNIEnv.CallObjectMethod (Handle, id_getNodeInformation_III, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getPrivacyNodeInformation_III;
		static Delegate GetGetPrivacyNodeInformation_IIIHandler ()
		{
			if (cb_getPrivacyNodeInformation_III == null)
				cb_getPrivacyNodeInformation_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetPrivacyNodeInformation_III);
			return cb_getPrivacyNodeInformation_III;
		}

		/// <summary>
		/// Shaped like n_GetNodeInformation and returns the same result type. Only the Java method
		/// name differs, so it keeps its own cached delegate and method id.
		/// </summary>
		static IntPtr n_GetPrivacyNodeInformation_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetPrivacyNodeInformation (p0, p1, p2));
		}

		IntPtr id_getPrivacyNodeInformation_III;
		/// <summary>
		/// Each of these two methods has its own id field, so resolving one does not resolve the
		/// other.
		/// </summary>
		public unsafe FelicaResultInfoNodeInformation? GetPrivacyNodeInformation (int p0, int p1, int p2)
		{
			if (id_getPrivacyNodeInformation_III == IntPtr.Zero)
				id_getPrivacyNodeInformation_III = JNIEnv.GetMethodID (class_ref, "getPrivacyNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<FelicaResultInfoNodeInformation> (JNIEnv.CallObjectMethod (Handle, id_getPrivacyNodeInformation_III, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getSystemCodeList_II;
		static Delegate GetGetSystemCodeList_IIHandler ()
		{
			if (cb_getSystemCodeList_II == null)
				cb_getSystemCodeList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetSystemCodeList_II);
			return cb_getSystemCodeList_II;
		}

		/// <summary>
		/// Two ints in, an int-array result object out. No argument needs converting or releasing.
		/// </summary>
		static IntPtr n_GetSystemCodeList_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetSystemCodeList (p0, p1));
		}

		IntPtr id_getSystemCodeList_II;
		/// <summary>
		/// The descriptor "(II)" stands for two int parameters, matching the two JValue slots
		/// filled below.
		/// </summary>
		public unsafe FelicaResultInfoIntArray? GetSystemCodeList (int p0, int p1)
		{
			if (id_getSystemCodeList_II == IntPtr.Zero)
				id_getSystemCodeList_II = JNIEnv.GetMethodID (class_ref, "getSystemCodeList", "(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<FelicaResultInfoIntArray> (JNIEnv.CallObjectMethod (Handle, id_getSystemCodeList_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_identifyService;
		static Delegate GetIdentifyServiceHandler ()
		{
			if (cb_identifyService == null)
				cb_identifyService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IdentifyService);
			return cb_identifyService;
		}

		/// <summary>
		/// Java passes no arguments beyond the target object, so only that object is resolved.
		/// </summary>
		static IntPtr n_IdentifyService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IdentifyService ());
		}

		IntPtr id_identifyService;
		public unsafe FelicaResultInfoInt? IdentifyService ()
		{
			if (id_identifyService == IntPtr.Zero)
				id_identifyService = JNIEnv.GetMethodID (class_ref, "identifyService", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
			// With no parameters there is no JValue array, and the CallObjectMethod overload
			// taking just the handle and method id is used.
			return global::Java.Lang.Object.GetObject<FelicaResultInfoInt> (JNIEnv.CallObjectMethod (Handle, id_identifyService), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_inactivateFelica;
		static Delegate GetInactivateFelicaHandler ()
		{
			if (cb_inactivateFelica == null)
				cb_inactivateFelica = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InactivateFelica);
			return cb_inactivateFelica;
		}

		static IntPtr n_InactivateFelica (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is handed back to Java as a new local reference, like every other n_
			// method here.
			return JNIEnv.ToLocalJniHandle (__this.InactivateFelica ());
		}

		IntPtr id_inactivateFelica;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? InactivateFelica ()
		{
			if (id_inactivateFelica == IntPtr.Zero)
				id_inactivateFelica = JNIEnv.GetMethodID (class_ref, "inactivateFelica", "()Lcom/torvaria/mfc/FelicaResultInfo;");
			// No arguments are passed and nothing needs releasing afterwards, so the wrapped
			// result is returned directly.
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_inactivateFelica), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_;
		static Delegate GetInitialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_Handler ()
		{
			if (cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_ == null)
				cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_);
			return cb_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_;
		}

		static IntPtr n_Initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied into managed memory and the callback is resolved without taking
			// ownership, as in n_IssueCard.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.IInitializedEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IInitializedEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Initialize (p0, p1));
		}

		IntPtr id_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Initialize (string? p0, global::Com.Torvaria.Mfc.Mfi.IInitializedEventCallback? p1)
		{
			if (id_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_ == IntPtr.Zero)
				id_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IInitializedEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// The string gets a Java copy held only for the duration of the call. The callback in
			// p1 goes in as its handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_initialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Released after the result has been wrapped, the same order used in
			// GetLocalPartialCardInfoList.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_isChipInitialized;
		static Delegate GetIsChipInitializedHandler ()
		{
			if (cb_isChipInitialized == null)
				cb_isChipInitialized = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_IsChipInitialized);
			return cb_isChipInitialized;
		}

		static IntPtr n_IsChipInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IsChipInitialized ());
		}

		IntPtr id_isChipInitialized;
		/// <summary>
		/// Returns a boolean result object rather than a raw bool, so the Java call still goes
		/// through CallObjectMethod.
		/// </summary>
		public unsafe FelicaResultInfoBoolean? IsChipInitialized ()
		{
			if (id_isChipInitialized == IntPtr.Zero)
				id_isChipInitialized = JNIEnv.GetMethodID (class_ref, "isChipInitialized", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;");
			return global::Java.Lang.Object.GetObject<FelicaResultInfoBoolean> (JNIEnv.CallObjectMethod (Handle, id_isChipInitialized), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_isLoginedAccount_Ljava_lang_String_;
		static Delegate GetIsLoginedAccount_Ljava_lang_String_Handler ()
		{
			if (cb_isLoginedAccount_Ljava_lang_String_ == null)
				cb_isLoginedAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IsLoginedAccount_Ljava_lang_String_);
			return cb_isLoginedAccount_Ljava_lang_String_;
		}

		static IntPtr n_IsLoginedAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// p0 is a managed copy of Java's string and is not written back.
			return JNIEnv.ToLocalJniHandle (__this.IsLoginedAccount (p0));
		}

		IntPtr id_isLoginedAccount_Ljava_lang_String_;
		public unsafe FelicaResultInfoBoolean? IsLoginedAccount (string? p0)
		{
			if (id_isLoginedAccount_Ljava_lang_String_ == IntPtr.Zero)
				id_isLoginedAccount_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isLoginedAccount", "(Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfoBoolean;");
			// This local reference to the string is freed right after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			FelicaResultInfoBoolean? __ret = global::Java.Lang.Object.GetObject<FelicaResultInfoBoolean> (JNIEnv.CallObjectMethod (Handle, id_isLoginedAccount_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_;
		static Delegate GetIssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_Handler ()
		{
			if (cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_ == null)
				cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_IssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_);
			return cb_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_;
		}

		static IntPtr n_IssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardIssueEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardIssueEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The implementation receives the managed string and callback wrappers and returns its
			// result, which is turned into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.IssueCard (p0, p1));
		}

		IntPtr id_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? IssueCard (string? p0, global::Com.Torvaria.Mfc.Mfi.ICardIssueEventCallback? p1)
		{
			if (id_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_ == IntPtr.Zero)
				id_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_ = JNIEnv.GetMethodID (class_ref, "issueCard", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// Same string-in, callback-in pattern as Initialize: the local string reference is
			// created here and deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_issueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate? cb_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
		static Delegate GetIssueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler ()
		{
			if (cb_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ == null)
				cb_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_IssueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_);
			return cb_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
		}

		static IntPtr n_IssueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Mirrors n_IssueCard; the callback type is the only difference.
			return JNIEnv.ToLocalJniHandle (__this.IssueCardV2 (p0, p1));
		}

		IntPtr id_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? IssueCardV2 (string? p0, global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback? p1)
		{
			if (id_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ == IntPtr.Zero)
				id_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_ = JNIEnv.GetMethodID (class_ref, "issueCardV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// The descriptor names ICardIssueV2EventCallback. Passing a callback that does not
			// implement that Java interface would not match the parameter type Java expects.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_issueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted last, after the result is wrapped. Every path through this method releases
			// exactly the one reference it created.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
