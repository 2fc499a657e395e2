/*
 * Wraps a Java object that implements the SilentStartForMfiAdminEventCallback interface, so
 * managed code can call its four callbacks, and forwards calls that come from Java back to the
 * managed implementation. The constructor checks the handle against the interface class. It then
 * keeps the object's own runtime class in a global reference, which every outgoing call uses to
 * find its method ID. Outgoing methods cache those IDs per instance on first use, pack their
 * arguments into a stack-allocated JValue array and invoke the Java method. Incoming n_ methods
 * find the managed peer of the Java receiver and pass it the converted arguments, and Dispose
 * releases the global class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi;

[Register("com/torvaria/mfc/mfi/SilentStartForMfiAdminEventCallback", DoNotGenerateAcw = true)]
internal class ISilentStartForMfiAdminEventCallbackInvoker : global::Java.Lang.Object, ISilentStartForMfiAdminEventCallback, IBaseMfiEventCallback, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
{
	/// <summary>
	/// Global reference to the concrete Java class of the wrapped object. It is taken in the
	/// constructor, released in Dispose and zero afterwards, and method IDs are resolved against
	/// this class rather than the interface.
	/// </summary>
	private IntPtr class_ref;

	/// <summary>
	/// The cb_ delegates are static, so all instances share them, and each is built at most once by
	/// its handler getter. The id_ fields beside them belong to each instance and start at zero,
	/// which means the ID has not been looked up yet.
	/// </summary>
	private static Delegate? cb_onError_ILjava_lang_String_;

	private IntPtr id_onError_ILjava_lang_String_;

	private static Delegate? cb_onRequestActivity_Landroid_content_Intent_;

	private IntPtr id_onRequestActivity_Landroid_content_Intent_;

	private static Delegate? cb_onSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_;

	private IntPtr id_onSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_;

	private static Delegate? cb_onSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_;

	private IntPtr id_onSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_;

	/// <summary>
	/// Handle of the interface class named in _members; Validate tests incoming handles against it.
	/// </summary>
	private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass => class_ref;

	[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
	/// throws before the base class takes ownership of it.
	/// </summary>
	public ISilentStartForMfiAdminEventCallbackInvoker(IntPtr handle, JniHandleOwnership transfer)
		: base(Validate(handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		// it is promoted to a global reference for later method lookups and the local one is freed
		// at once.
		IntPtr objectClass = JNIEnv.GetObjectClass(base.Handle);
		class_ref = JNIEnv.NewGlobalRef(objectClass);
		JNIEnv.DeleteLocalRef(objectClass);
	}

	public static ISilentStartForMfiAdminEventCallback? GetObject(IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<ISilentStartForMfiAdminEventCallback>(handle, transfer);
	}

	/// <summary>
	/// Wraps n_OnError_ILjava_lang_String_ on the first call and returns that same delegate
	/// afterwards. The PPIL_V shape matches a native callback taking an env pointer, the receiver,
	/// an int and an object reference, and returning nothing.
	/// </summary>
	private static Delegate GetOnError_ILjava_lang_String_Handler()
	{
		if (cb_onError_ILjava_lang_String_ == null)
		{
			cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_OnError_ILjava_lang_String_);
		}
		return cb_onError_ILjava_lang_String_;
	}

	/// <summary>
	/// Entry point for a Java-side onError call. It finds the managed object registered for the
	/// receiver and converts the Java string to a managed one, both with DoNotTransfer so the
	/// references stay owned by the caller, then forwards both values.
	/// </summary>
	private static void n_OnError_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		ISilentStartForMfiAdminEventCallback silentStartForMfiAdminEventCallback = Java.Lang.Object.GetObject<ISilentStartForMfiAdminEventCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
		silentStartForMfiAdminEventCallback.OnError(p0, p1);
	}

	/// <summary>
	/// For OnError(3, "busy") the method ID is looked up once and a Java string is created for
	/// "busy". Slot 0 gets 3 and slot 1 the string reference, and the string's local reference is
	/// deleted after the call so repeated calls do not fill the local reference table.
	/// </summary>
	public unsafe void OnError(int p0, string p1)
	{
		if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
		{
			id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onError", "(ILjava/lang/String;)V");
		}
		IntPtr native_p1 = JNIEnv.NewString(p1);
		// stackalloc keeps the argument array on the stack, where it needs no freeing and lasts
		// only until the method returns; this is why the method is marked unsafe.
		JValue* ptr = stackalloc JValue[2];
		ptr[0] = new JValue(p0);
		ptr[1] = new JValue(native_p1);
		JNIEnv.CallVoidMethod(base.Handle, id_onError_ILjava_lang_String_, ptr);
		JNIEnv.DeleteLocalRef(native_p1);
	}

	private static Delegate GetOnRequestActivity_Landroid_content_Intent_Handler()
	{
		if (cb_onRequestActivity_Landroid_content_Intent_ == null)
		{
			cb_onRequestActivity_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnRequestActivity_Landroid_content_Intent_);
		}
		return cb_onRequestActivity_Landroid_content_Intent_;
	}

	private static void n_OnRequestActivity_Landroid_content_Intent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		ISilentStartForMfiAdminEventCallback silentStartForMfiAdminEventCallback = Java.Lang.Object.GetObject<ISilentStartForMfiAdminEventCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Intent p0 = Java.Lang.Object.GetObject<global::Android.Content.Intent>(native_p0, JniHandleOwnership.DoNotTransfer);
		silentStartForMfiAdminEventCallback.OnRequestActivity(p0);
	}

	/// <summary>
	/// A null Intent is sent as a zero handle, which Java receives as null. No local reference is
	/// created here, so nothing has to be deleted afterwards.
	/// </summary>
	public unsafe void OnRequestActivity(global::Android.Content.Intent? p0)
	{
		if (id_onRequestActivity_Landroid_content_Intent_ == IntPtr.Zero)
		{
			id_onRequestActivity_Landroid_content_Intent_ = JNIEnv.GetMethodID(class_ref, "onRequestActivity", "(Landroid/content/Intent;)V");
		}
		JValue* ptr = stackalloc JValue[1];
		ptr[0] = new JValue((p0 == null) ? IntPtr.Zero : p0.Handle);
		JNIEnv.CallVoidMethod(base.Handle, id_onRequestActivity_Landroid_content_Intent_, ptr);
	}

	private static Delegate GetOnSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_Handler()
	{
		if (cb_onSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_ == null)
		{
			cb_onSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_);
		}
		return cb_onSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_;
	}

	/// <summary>
	/// The User and the MfiAdmin are both wrapped through GetObject before the managed OnSuccess
	/// sees them, in the same order as the JNI signature.
	/// </summary>
	private static void n_OnSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		ISilentStartForMfiAdminEventCallback silentStartForMfiAdminEventCallback = Java.Lang.Object.GetObject<ISilentStartForMfiAdminEventCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		User p0 = Java.Lang.Object.GetObject<User>(native_p0, JniHandleOwnership.DoNotTransfer);
		MfiAdmin p1 = Java.Lang.Object.GetObject<MfiAdmin>(native_p1, JniHandleOwnership.DoNotTransfer);
		silentStartForMfiAdminEventCallback.OnSuccess(p0, p1);
	}

	/// <summary>
	/// Slot order must follow the signature string: slot 0 is the User and slot 1 is the MfiAdmin.
	/// Swapping them would hand Java objects of the wrong type.
	/// </summary>
	public unsafe void OnSuccess(User? p0, MfiAdmin? p1)
	{
		if (id_onSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_ == IntPtr.Zero)
		{
			id_onSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_ = JNIEnv.GetMethodID(class_ref, "onSuccess", "(Lcom/torvaria/mfc/mfi/User;Lcom/torvaria/mfc/mfi/MfiAdmin;)V");
		}
		JValue* ptr = stackalloc JValue[2];
		ptr[0] = new JValue((p0 == null) ? IntPtr.Zero : p0.Handle);
		ptr[1] = new JValue((p1 == null) ? IntPtr.Zero : p1.Handle);
		JNIEnv.CallVoidMethod(base.Handle, id_onSuccess_Lcom_torvaria_mfc_mfi_User_Lcom_torvaria_mfc_mfi_MfiAdmin_, ptr);
	}

	private static Delegate GetOnSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_Handler()
	{
		if (cb_onSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_ == null)
		{
			cb_onSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_);
		}
		return cb_onSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_;
	}

	private static void n_OnSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		ISilentStartForMfiAdminEventCallback silentStartForMfiAdminEventCallback = Java.Lang.Object.GetObject<ISilentStartForMfiAdminEventCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		MfiAdmin p0 = Java.Lang.Object.GetObject<MfiAdmin>(native_p0, JniHandleOwnership.DoNotTransfer);
		silentStartForMfiAdminEventCallback.OnSuccessNoLogin(p0);
	}

	/// <summary>
	/// Uses the same single-object pattern as OnRequestActivity, with its own cached
	/// onSuccessNoLogin method ID.
	/// </summary>
	public unsafe void OnSuccessNoLogin(MfiAdmin? p0)
	{
		if (id_onSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_ == IntPtr.Zero)
		{
			id_onSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_ = JNIEnv.GetMethodID(class_ref, "onSuccessNoLogin", "(Lcom/torvaria/mfc/mfi/MfiAdmin;)V");
		}
		JValue* ptr = stackalloc JValue[1];
		ptr[0] = new JValue((p0 == null) ? IntPtr.Zero : p0.Handle);
		JNIEnv.CallVoidMethod(base.Handle, id_onSuccessNoLogin_Lcom_torvaria_mfc_mfi_MfiAdmin_, ptr);
	}

	/// <summary>
	/// Returns the handle unchanged when it is an instance of the interface class; otherwise the
	/// exception names the object's actual Java class.
	/// </summary>
	private static nint Validate(IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
		{
			throw new InvalidCastException("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.torvaria.mfc.mfi.SilentStartForMfiAdminEventCallback'.");
		}
		return handle;
	}

	/// <summary>
	/// Deletes the global class reference only when one is held, then zeroes the field so a second
	/// Dispose skips the delete, and only after that lets the base class release the object handle.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (class_ref != IntPtr.Zero)

 {
			JNIEnv.DeleteGlobalRef(class_ref);
		}
		class_ref = IntPtr.Zero;
		base.Dispose(disposing);
	}

	/// <summary>
	/// Binds the JNI type name to this managed type; JniPeerMembers, ThresholdType and
	/// java_class_ref all read from it.
	/// </summary>
	private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/torvaria/mfc/mfi/SilentStartForMfiAdminEventCallback", typeof(ISilentStartForMfiAdminEventCallbackInvoker));
}
