/*
 * Lets managed code call a Java object that implements the cached-card-enable callback interface,
 * and lets Java calls reach managed implementations. The constructor checks the handle and keeps
 * the object's runtime class as a global reference. Each outgoing method looks up its Java method
 * ID on that class once, turns string arguments into local Java references, calls, then frees
 * them. The static n_ handlers go the other way: they wrap the incoming handle without taking
 * ownership and forward decoded arguments to the managed method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICachedCardEnableEventCallback", DoNotGenerateAcw=true)]
	internal class ICachedCardEnableEventCallbackInvoker : global::Java.Lang.Object, ICachedCardEnableEventCallback {

		/// <summary>
		/// Shared by every instance; binds the Java interface name to this invoker type for member
		/// lookup and type checks.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/ICachedCardEnableEventCallback", typeof (ICachedCardEnableEventCallbackInvoker));

		/// <summary>
		/// Class reference of the interface itself, used only by Validate; distinct from the
		/// per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance until
		/// Dispose; method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		public static ICachedCardEnableEventCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a Java object that does not
		/// implement the interface throws InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.torvaria.mfc.mfi.ICachedCardEnableEventCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete;
		/// only then is the base peer released.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is promoted to a global one so it stays
		/// valid across JNI calls, and the local one is freed at once.
		/// </summary>
		public ICachedCardEnableEventCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate built once and cached; later calls return the same instance.
		/// </summary>
		static Delegate cb_onError_ILjava_lang_String_;
		static Delegate GetOnError_ILjava_lang_String_Handler ()
		{
			if (cb_onError_ILjava_lang_String_ == null)
				cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnError_ILjava_lang_String_);
			return cb_onError_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls onError; DoNotTransfer leaves ownership of both incoming
		/// handles with the caller.
		/// </summary>
		static void n_OnError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0, p1);
		}

		IntPtr id_onError_ILjava_lang_String_;
		public unsafe void OnError (int p0, string? p1)
		{
			// The ID is looked up once per instance on first use; the signature means an int
			// followed by a String, returning void.
			if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
				id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots in signature order: the int code first, then the string reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onError_ILjava_lang_String_, __args);
			// The local string reference is freed only after the call returns, since Java reads it
			// during the call.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onSuccess_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetOnSuccess_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onSuccess_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Ljava_lang_String_Ljava_lang_String_);
			return cb_onSuccess_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are decoded before forwarding, so the managed OnSuccess receives plain .NET
		/// strings.
		/// </summary>
		static void n_OnSuccess_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (p0, p1);
		}

		IntPtr id_onSuccess_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void OnSuccess (string? p0, string? p1)
		{
			if (id_onSuccess_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onSuccess_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Ljava_lang_String_Ljava_lang_String_, __args);
			// Each NewString above created its own local reference, so both are freed.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// The managed result is turned into a local JNI handle because Java receives it as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// TransferLocalRef hands the returned local reference to the wrapper, so it is
			// released along with that wrapper.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
