/*
 * Lets .NET and Java call the methods of one Java interface in both directions through JNI. Each
 * public method looks up a Java method ID against class_ref on first use and caches it in an id_
 * field. It packs its arguments into a stack array of JValue, calls the Java object behind Handle,
 * and wraps the returned local reference as a FelicaResultInfo. Each static n_ method runs the
 * other way: when Java calls in, it wraps the incoming handles as managed objects, forwards to the
 * IMfiFelica implementation, and hands back a new local handle. The Get...Handler methods build
 * those n_ delegates once and keep them in cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi;

internal partial class IMfiFelicaInvoker : global::Java.Lang.Object, global::Com.Torvaria.Mfc.Mfi.IMfiFelica {

	/// <summary>
	/// Peer-member table tied to the Java interface name com/torvaria/mfc/mfi/IMfiFelica and to
	/// this invoker type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/IMfiFelica", typeof (IMfiFelicaInvoker));

#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate that routes Java's asBinder calls to n_AsBinder only when cb_asBinder
	/// is still null. Later calls return that same instance. Holding it in a static field keeps the
	/// delegate reachable for as long as native code may call it.
	/// </summary>
	static Delegate GetAsBinderHandler ()
	{
		if (cb_asBinder == null)
			cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
		return cb_asBinder;
	}

	/// <summary>
	/// Runs when Java calls asBinder on a managed implementation. DoNotTransfer leaves the caller's
	/// reference to the object untouched. The result is returned as a new local reference made by
	/// ToLocalJniHandle, which Java owns after return.
	/// </summary>
	static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
	{
		// The null-forgiving operator asserts that the handle Java called on always maps to a
		// managed object.
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setMfiTosAgreement. The signature "(I)L...;" means one int in and one object out,
	/// which is why there is a single JValue slot. The lookup runs only while the cached ID is
	/// zero, and a signature that does not match the Java declaration makes it fail.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SetMfiTosAgreement (int p0)
	{
		if (id_setMfiTosAgreement_I == IntPtr.Zero)
			id_setMfiTosAgreement_I = JNIEnv.GetMethodID (class_ref, "setMfiTosAgreement", "(I)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		// TransferLocalRef hands the local reference returned by CallObjectMethod to the wrapper,
		// so this method frees nothing itself. A null Java result comes back as null.
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setMfiTosAgreement_I, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate for setNodeCodeSize callbacks once and caches it in
	/// cb_setNodeCodeSize_III. Its type _JniMarshal_PPIII_L spells out the native shape: env
	/// pointer, this pointer, three ints, and an object return.
	/// </summary>
	static Delegate GetSetNodeCodeSize_IIIHandler ()
	{
		if (cb_setNodeCodeSize_III == null)
			cb_setNodeCodeSize_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_SetNodeCodeSize_III);
		return cb_setNodeCodeSize_III;
	}

	/// <summary>
	/// Handles Java calls into a managed SetNodeCodeSize. The three ints arrive as plain values, so
	/// only the this handle needs wrapping.
	/// </summary>
	static IntPtr n_SetNodeCodeSize_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetNodeCodeSize (p0, p1, p2));
	}
#pragma warning restore 0169

	/// <summary>
	/// The three ints go into slots 0, 1 and 2 in declaration order, and Java reads them by
	/// position. All three share one type, so swapping two slot indices would swap the parameters
	/// with no error.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SetNodeCodeSize (int p0, int p1, int p2)
	{
		if (id_setNodeCodeSize_III == IntPtr.Zero)
			id_setNodeCodeSize_III = JNIEnv.GetMethodID (class_ref, "setNodeCodeSize", "(III)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setNodeCodeSize_III, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the setPrivacy callback delegate once. In _JniMarshal_PPLII_L, after env and this
	/// come one reference (the array) and two ints, with an object returned.
	/// </summary>
	static Delegate GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler ()
	{
		if (cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II == null)
			cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II);
		return cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
	}

	/// <summary>
	/// Handles a Java call that passes a PrivacySettingData array. GetArray builds a managed array
	/// from the Java one, and the implementation may change its elements.
	/// </summary>
	static IntPtr n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Torvaria.Mfc.PrivacySettingData[]? p0 = (global::Com.Torvaria.Mfc.PrivacySettingData[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Torvaria.Mfc.PrivacySettingData));
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPrivacy (p0, p1, p2));
		// Writes the managed elements back into the Java array so the Java caller sees any changes
		// the implementation made. This step is skipped when the array was null.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setPrivacy with a managed PrivacySettingData array and two ints.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SetPrivacy (global::Com.Torvaria.Mfc.PrivacySettingData[]? p0, int p1, int p2)
	{
		if (id_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II == IntPtr.Zero)
			id_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II = JNIEnv.GetMethodID (class_ref, "setPrivacy", "([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;");
		// The managed array cannot be passed directly, so NewArray creates a Java array holding
		// its elements. That array's local reference is what goes into slot 0.
		IntPtr native_p0 = JNIEnv.NewArray<global::Com.Torvaria.Mfc.PrivacySettingData>(p0);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II, __args), JniHandleOwnership.TransferLocalRef);
		// After the call, the Java array's elements are copied back into the caller's array and
		// its local reference is freed. For example, if Java replaces element 1 of a three-element
		// array, the caller's element 1 changes too. Both steps happen only for a non-null array.
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the setPushNotificationListener callback delegate once. In _JniMarshal_PPLL_L, the
	/// two references after env and this are the listener and the string.
	/// </summary>
	static Delegate GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler ()
	{
		if (cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ == null)
			cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_);
		return cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
	}

	/// <summary>
	/// Handles Java calls that pass a listener and a string. Both are read with DoNotTransfer, so
	/// Java keeps ownership of its references, and a zero handle becomes null.
	/// </summary>
	static IntPtr n_SetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetPushNotificationListener (p0, p1));
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setPushNotificationListener with a listener and a string.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SetPushNotificationListener (global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener? p0, string? p1)
	{
		if (id_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ == IntPtr.Zero)
			id_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationListener", "(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;");
		// A .NET string has no Java handle of its own, so NewString creates a local Java string.
		// It must be freed after the call.
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [2];
		// The listener is passed through its existing Handle with no new reference created. A null
		// listener becomes IntPtr.Zero, which Java receives as null.
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (native_p1);
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
		// The string is deleted only after CallObjectMethod returns, because Java may read the
		// argument at any point during the call.
		JNIEnv.DeleteLocalRef (native_p1);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the setSelectTimeout callback delegate once. Its shape is env, this and one int, with
	/// an object returned.
	/// </summary>
	static Delegate GetSetSelectTimeout_IHandler ()
	{
		if (cb_setSelectTimeout_I == null)
			cb_setSelectTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetSelectTimeout_I);
		return cb_setSelectTimeout_I;
	}

	/// <summary>
	/// Handles Java calls into a managed SetSelectTimeout. The int passes straight through.
	/// </summary>
	static IntPtr n_SetSelectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetSelectTimeout (p0));
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java setSelectTimeout with one int. Nothing is allocated that needs freeing
	/// afterwards.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SetSelectTimeout (int p0)
	{
		if (id_setSelectTimeout_I == IntPtr.Zero)
			id_setSelectTimeout_I = JNIEnv.GetMethodID (class_ref, "setSelectTimeout", "(I)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setSelectTimeout_I, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the silentStart callback delegate once. _JniMarshal_PPLLIL_L means two references
	/// (the strings), an int, and another reference (the callback).
	/// </summary>
	static Delegate GetSilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_Handler ()
	{
		if (cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_ == null)
			cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_SilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_);
		return cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_;
	}

	/// <summary>
	/// Handles Java calls into a managed SilentStart. Both strings are converted into .NET strings,
	/// the callback handle is wrapped, and the int is passed as is.
	/// </summary>
	static IntPtr n_SilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Torvaria.Mfc.Mfi.ISilentStartEventCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ISilentStartEventCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SilentStart (p0, p1, p2, p3));
	}
#pragma warning restore 0169

	/// <summary>
	/// Fills four slots: two new local strings, the int, and the callback's existing handle, or
	/// zero for null.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SilentStart (string? p0, string? p1, int p2, global::Com.Torvaria.Mfc.Mfi.ISilentStartEventCallback? p3)
	{
		if (id_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_ == IntPtr.Zero)
			id_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_ = JNIEnv.GetMethodID (class_ref, "silentStart", "(Ljava/lang/String;Ljava/lang/String;ILcom/torvaria/mfc/mfi/ISilentStartEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (native_p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
		// Only the two strings made by NewString are freed. The callback reference belongs to its
		// wrapper, so it is not deleted here.
		JNIEnv.DeleteLocalRef (native_p0);
		JNIEnv.DeleteLocalRef (native_p1);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the silentStartForMfiAdmin callback delegate once. The Z in _JniMarshal_PPLLZIL_L is
	/// the Java boolean that sits between the strings and the int.
	/// </summary>
	static Delegate GetSilentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler ()
	{
		if (cb_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ == null)
			cb_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZIL_L) n_SilentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_);
		return cb_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
	}

	/// <summary>
	/// Handles Java calls into a managed SilentStartForMfiAdmin. The boolean and the int already
	/// arrive as .NET values. The strings and the callback are wrapped without taking ownership.
	/// </summary>
	static IntPtr n_SilentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3, IntPtr native_p4)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p4 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SilentStartForMfiAdmin (p0, p1, p2, p3, p4));
	}
#pragma warning restore 0169

	/// <summary>
	/// Fills five slots that follow the signature order "Ljava/lang/String;Ljava/lang/String;ZI"
	/// plus the callback. JValue(bool) supplies the Z slot.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SilentStartForMfiAdmin (string? p0, string? p1, bool p2, int p3, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p4)
	{
		if (id_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ == IntPtr.Zero)
			id_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ = JNIEnv.GetMethodID (class_ref, "silentStartForMfiAdmin", "(Ljava/lang/String;Ljava/lang/String;ZILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [5];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (native_p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_p0);
		JNIEnv.DeleteLocalRef (native_p1);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the silentStartForMfiAdminV2 callback delegate once. Its shape has one more int than
	/// the non-V2 form, giving PPLLZIIL_L.
	/// </summary>
	static Delegate GetSilentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler ()
	{
		if (cb_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ == null)
			cb_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZIIL_L) n_SilentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_);
		return cb_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
	}

	/// <summary>
	/// Handles Java calls into a managed SilentStartForMfiAdminV2. Two strings are converted, the
	/// callback is wrapped, and the boolean and two ints pass through.
	/// </summary>
	static IntPtr n_SilentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3, int p4, IntPtr native_p5)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p5 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback> (native_p5, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SilentStartForMfiAdminV2 (p0, p1, p2, p3, p4, p5));
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java silentStartForMfiAdminV2 with six arguments in JValue slots 0 to 5: string,
	/// string, bool, int, int, callback. This matches "ZII" in the signature, and reordering slots
	/// 3 and 4 would swap the two ints silently.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? SilentStartForMfiAdminV2 (string? p0, string? p1, bool p2, int p3, int p4, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p5)
	{
		if (id_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ == IntPtr.Zero)
			id_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ = JNIEnv.GetMethodID (class_ref, "silentStartForMfiAdminV2", "(Ljava/lang/String;Ljava/lang/String;ZIILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [6];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (native_p1);
		__args [2] = new JValue (p2);
		__args [3] = new JValue (p3);
		__args [4] = new JValue (p4);
		__args [5] = new JValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
		// Frees the two local strings once the Java call has returned.
		JNIEnv.DeleteLocalRef (native_p0);
		JNIEnv.DeleteLocalRef (native_p1);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the start callback delegate once. All four arguments are references, hence PPLLLL_L.
	/// </summary>
	static Delegate GetStart_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_Handler ()
	{
		if (cb_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_ == null)
			cb_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_);
		return cb_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_;
	}

	/// <summary>
	/// Handles Java calls into a managed Start. The string is converted, and the DeviceList, the
	/// listener and the second IMfiFelica are each wrapped with DoNotTransfer.
	/// </summary>
	static IntPtr n_Start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Torvaria.Mfc.DeviceList? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.DeviceList> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Com.Torvaria.Mfc.IFSCEventListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFSCEventListener> (native_p2, JniHandleOwnership.DoNotTransfer);
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica? p3 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (native_p3, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Start (p0, p1, p2, p3));
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java start with a string and three objects.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Start (string? p0, global::Com.Torvaria.Mfc.DeviceList? p1, global::Com.Torvaria.Mfc.IFSCEventListener? p2, global::Com.Torvaria.Mfc.Mfi.IMfiFelica? p3)
	{
		if (id_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_ == IntPtr.Zero)
			id_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_ = JNIEnv.GetMethodID (class_ref, "start", "(Ljava/lang/String;Lcom/torvaria/mfc/DeviceList;Lcom/torvaria/mfc/IFSCEventListener;Lcom/torvaria/mfc/mfi/IMfiFelica;)Lcom/torvaria/mfc/FelicaResultInfo;");
		// Only the string needs a new local reference. The DeviceList, the listener and the
		// IMfiFelica go through their existing handles, so native_p0 is the only reference freed
		// afterwards.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
		__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
		__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_, __args), JniHandleOwnership.TransferLocalRef);
		JNIEnv.DeleteLocalRef (native_p0);
		return __rm;
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the stop callback delegate once. The _V suffix marks a void return.
	/// </summary>
	static Delegate GetStopHandler ()
	{
		if (cb_stop == null)
			cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
		return cb_stop;
	}

	/// <summary>
	/// Handles Java calls into a managed Stop. No handle is returned because the Java method is
	/// void.
	/// </summary>
	static void n_Stop (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Stop ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java stop. It takes no arguments and returns nothing, so there is no JValue array and
	/// no result to wrap.
	/// </summary>
	public unsafe void Stop ()
	{
		if (id_stop == IntPtr.Zero)
			id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
	}

#pragma warning disable 0169
	/// <summary>
	/// Builds the write callback delegate once. Its shape is one reference (the BlockDataList) and
	/// two ints, with an object returned.
	/// </summary>
	static Delegate GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler ()
	{
		if (cb_write_Lcom_torvaria_mfc_BlockDataList_II == null)
			cb_write_Lcom_torvaria_mfc_BlockDataList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Write_Lcom_torvaria_mfc_BlockDataList_II);
		return cb_write_Lcom_torvaria_mfc_BlockDataList_II;
	}

	/// <summary>
	/// Handles Java calls into a managed Write. The BlockDataList handle is wrapped without taking
	/// ownership, and the two ints pass through.
	/// </summary>
	static IntPtr n_Write_Lcom_torvaria_mfc_BlockDataList_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Torvaria.Mfc.BlockDataList? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.BlockDataList> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Write (p0, p1, p2));
	}
#pragma warning restore 0169

	/// <summary>
	/// Calls Java write. The BlockDataList is passed through its existing handle and the two ints
	/// follow in order. No local references are created, so nothing is freed after the call.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Write (global::Com.Torvaria.Mfc.BlockDataList? p0, int p1, int p2)
	{
		if (id_write_Lcom_torvaria_mfc_BlockDataList_II == IntPtr.Zero)
			id_write_Lcom_torvaria_mfc_BlockDataList_II = JNIEnv.GetMethodID (class_ref, "write", "(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_write_Lcom_torvaria_mfc_BlockDataList_II, __args), JniHandleOwnership.TransferLocalRef);
		return __rm;
	}

	/// <summary>
	/// Calls Java asBinder, the call that n_AsBinder receives when it runs the other way. The
	/// method ID is cached on first use, and the returned local reference is handed to the IBinder
	/// wrapper. A null Java result gives null.
	/// </summary>
	public Android.OS.IBinder? AsBinder ()
	{
		if (id_asBinder == IntPtr.Zero)
			id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
		return global::Java.Lang.Object.GetObject<Android.OS.IBinder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
	}

}
