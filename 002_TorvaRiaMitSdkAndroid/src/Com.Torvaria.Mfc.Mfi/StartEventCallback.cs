/*
 * Wraps a Java StartEventCallback object so managed code can call its onError and onSuccess
 * methods, and forwards calls made from Java to the managed implementation. The constructor
 * validates the handle against the interface class. It then holds a global reference to the
 * object's runtime class, and the outgoing methods use it to look up and cache their method IDs on
 * first use. Incoming n_ methods look up the managed peer and convert arguments without taking
 * ownership of the JNI references.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi
{
	[Register("com/torvaria/mfc/mfi/StartEventCallback", DoNotGenerateAcw = true)]
	internal class IStartEventCallbackInvoker : global::Java.Lang.Object, IStartEventCallback, IBaseMfiEventCallback, IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Global class reference owned by this instance from construction until Dispose; outgoing
		/// method IDs are looked up on it.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Static, built once and shared by all instances, unlike the per-instance method ID caches
		/// beside it, which stay zero until their first use.
		/// </summary>
		private static Delegate cb_onError_ILjava_lang_String_;

		private IntPtr id_onError_ILjava_lang_String_;

		private static Delegate cb_onSuccess_Lcom_torvaria_mfc_mfi_User_;

		private IntPtr id_onSuccess_Lcom_torvaria_mfc_mfi_User_;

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
		/// The handle is checked before the base constructor stores it; a handle that is not a
		/// StartEventCallback throws InvalidCastException.
		/// </summary>
		public IStartEventCallbackInvoker(IntPtr handle, JniHandleOwnership transfer)
			: base(Validate(handle), transfer)
		{
			// The local class reference is promoted to a global one so it stays valid after this
			// JNI frame ends, then freed.
			IntPtr objectClass = global::Android.Runtime.JNIEnv.GetObjectClass(base.Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(objectClass);
			global::Android.Runtime.JNIEnv.DeleteLocalRef(objectClass);
		}

		public static global::Com.Torvaria.Mfc.Mfi.IStartEventCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IStartEventCallback>(handle, transfer);
		}

		private static Delegate GetOnError_ILjava_lang_String_Handler()
		{
			if (cb_onError_ILjava_lang_String_ == null)

 {
				cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_OnError_ILjava_lang_String_);
			}
			return cb_onError_ILjava_lang_String_;
		}

		/// <summary>
		/// The receiver and the string are read with DoNotTransfer, which leaves the JNI references
		/// owned by the Java caller.
		/// </summary>
		private static void n_OnError_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IStartEventCallback obj = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IStartEventCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			obj.OnError(p0, p1);
		}

		/// <summary>
		/// The int goes in slot 0 and the new Java string in slot 1, matching
		/// "(ILjava/lang/String;)V". The string is a local reference and is deleted right after the
		/// call.
		/// </summary>
		public unsafe void OnError(int p0, string p1)
		{
			if (id_onError_ILjava_lang_String_ == IntPtr.Zero)

 {
				id_onError_ILjava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "onError", "(ILjava/lang/String;)V");
			}
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString(p1);
			JValue* ptr = stackalloc JValue[2];
			ptr[0] = new JValue(p0);
			ptr[1] = new JValue(native_p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_onError_ILjava_lang_String_, ptr);
			global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p1);
		}

		private static Delegate GetOnSuccess_Lcom_torvaria_mfc_mfi_User_Handler()
		{
			if (cb_onSuccess_Lcom_torvaria_mfc_mfi_User_ == null)

 {
				cb_onSuccess_Lcom_torvaria_mfc_mfi_User_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnSuccess_Lcom_torvaria_mfc_mfi_User_);
			}
			return cb_onSuccess_Lcom_torvaria_mfc_mfi_User_;
		}

		/// <summary>
		/// Wraps the incoming User reference as a managed User before forwarding it to the managed
		/// OnSuccess.
		/// </summary>
		private static void n_OnSuccess_Lcom_torvaria_mfc_mfi_User_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IStartEventCallback obj = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IStartEventCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.User p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.User>(native_p0, JniHandleOwnership.DoNotTransfer);
			obj.OnSuccess(p0);
		}

		/// <summary>
		/// A null user is sent as a zero handle, which Java receives as null; no reference is
		/// created, so none is freed.
		/// </summary>
		public unsafe void OnSuccess(global::Com.Torvaria.Mfc.Mfi.User? p0)
		{
			if (id_onSuccess_Lcom_torvaria_mfc_mfi_User_ == IntPtr.Zero)

 {
				id_onSuccess_Lcom_torvaria_mfc_mfi_User_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "onSuccess", "(Lcom/torvaria/mfc/mfi/User;)V");
			}
			JValue* ptr = stackalloc JValue[1];
			ptr[0] = new JValue((p0 == null) ? IntPtr.Zero : p0.Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod(base.Handle, id_onSuccess_Lcom_torvaria_mfc_mfi_User_, ptr);
		}

		/// <summary>
		/// Accepts only handles that are instances of the interface class, and reports the real
		/// class name of any other handle.
		/// </summary>
		private static nint Validate(IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
			{
				throw new InvalidCastException("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.torvaria.mfc.mfi.StartEventCallback'.");
			}
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a repeated Dispose skip it; the base Dispose
		/// runs last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (class_ref != IntPtr.Zero)

 {
				global::Android.Runtime.JNIEnv.DeleteGlobalRef(class_ref);
			}
			class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// Maps the JNI type name to this type; java_class_ref and ThresholdType are both read from
		/// it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/torvaria/mfc/mfi/StartEventCallback", typeof(IStartEventCallbackInvoker));
	}
}
