/*
 * Gives managed code both sides of a Java callback interface; its error notice carries an int and
 * a string, and its success notice carries just a string. Java calls onError or onSuccess on a
 * managed Stub subclass through the static n_ handlers. These look up the managed peer, turn the
 * JNI string handles into managed strings and call the overrides. StubInvoker runs the other
 * direction, marshalling managed strings into Java strings and calling the Java methods on a Stub
 * object. The Binder members AsBinder, AsInterface and OnTransact forward to Java, so the callback
 * can cross as an IBinder.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {
	/// <summary>
	/// Ties the managed interface to the Java interface; the last argument names the invoker type
	/// that wraps a Java implementation lacking a managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardDisableV2EventCallback", "", "Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallbackInvoker")]
	public interface ICardDisableV2EventCallback : global::Android.OS.IInterface {

		/// <summary>
		/// Java onError takes an int and a String and returns void; its handler name points into
		/// the invoker type in the TorvaRia.MitSdk.Android assembly.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallbackInvoker, TorvaRia.MitSdk.Android")]
		void OnError (int p0, string p1);

		/// <summary>
		/// Unlike ICardDisableEventCallback, onSuccess here is (Ljava/lang/String;)V, a single
		/// String. This signature must match the Register attributes on Stub and StubInvoker for
		/// the same method.
		/// </summary>
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallbackInvoker, TorvaRia.MitSdk.Android")]
		void OnSuccess (string p0);

		[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardDisableV2EventCallback$Stub", DoNotGenerateAcw=true)]
		public abstract class Stub : global::Android.OS.Binder, global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback {

			/// <summary>
			/// Per-class cache of JNI IDs for the Java Stub class; the __id strings in the methods
			/// below are its lookup keys.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/ICardDisableV2EventCallback$Stub", typeof (global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.Stub));

			internal static global::System.IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
			/// given reference.
			/// </summary>
			protected Stub (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Stub () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java instance when the handle is already set, as when this
				// object is the peer of one Java made first.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// Uses GetType() so a managed subclass becomes an instance of its own Java class,
				// the route by which Java calls reach its overrides.
				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The wrapper takes over the fresh local reference as its own handle.
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Subclasses implement these; the n_ handlers below are how Java calls reach them.
			/// </summary>
			[global::Android.Runtime.Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler")]
			public abstract void OnError (int p0, string? p1);

			[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler")]
			public abstract void OnSuccess (string? p0);

			/// <summary>
			/// Filled on first request and reused; CreateDelegate wraps n_AsBinder for calls coming
			/// from Java.
			/// </summary>
			static global::System.Delegate? cb_asBinder;
#pragma warning disable 0169
			static global::System.Delegate GetAsBinderHandler ()
			{
				if (cb_asBinder == null)
					cb_asBinder = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AsBinder));
				return cb_asBinder;
			}

			static global::System.IntPtr n_AsBinder (global::System.IntPtr jnienv, global::System.IntPtr native__this)
			{
				// Resolves the peer for Java's this without taking its reference and returns
				// AsBinder's result as a new local reference.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.AsBinder ());
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder? AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					// Virtual Java dispatch for the bound type, non-virtual for a managed
					// subclass, so an override that calls base.AsBinder() does not re-enter
					// itself.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/torvaria/mfc/mfi/ICardDisableV2EventCallback;", "")]
			public static unsafe global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback? AsInterface (global::Android.OS.IBinder? obj)
			{
				const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/torvaria/mfc/mfi/ICardDisableV2EventCallback;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle for the static Java asInterface; the returned
					// reference is handed to the wrapper.
					__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
					global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Holds obj alive until the call is done, because __args carries only its raw
					// handle.
					GC.KeepAlive (obj);
				}
			}

			static global::System.Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
			static global::System.Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
					cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPILLI_Z (n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I));
				return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// Called from Java onTransact: wraps this and both parcels as borrowed references and
			/// hands them to the managed OnTransact, so a subclass override decides the result.
			/// </summary>
			static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, int code, global::System.IntPtr native_data, global::System.IntPtr native_reply, int flags)
			{
				global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Android.OS.Parcel? data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				bool __result = __this.OnTransact (code, data!, reply, flags);
				return __result;
			}
#pragma warning restore 0169

			[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
			{
				const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (code);
					__args [1] = new JniArgumentValue ((data == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__args [2] = new JniArgumentValue ((reply == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
					__args [3] = new JniArgumentValue (flags);
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				} finally {
					// Both parcels stay reachable until Java is done with their handles.
					GC.KeepAlive (data);
					GC.KeepAlive (reply);
				}
			}

			/// <summary>
			/// Lazily created and cached like the other handler delegates; the Register on OnError
			/// names this getter.
			/// </summary>
			static global::System.Delegate? cb_onError_ILjava_lang_String_;
#pragma warning disable 0169
			static global::System.Delegate GetOnError_ILjava_lang_String_Handler ()
			{
				if (cb_onError_ILjava_lang_String_ == null)
					cb_onError_ILjava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_V (n_OnError_ILjava_lang_String_));
				return cb_onError_ILjava_lang_String_;
			}

			static void n_OnError_ILjava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, global::System.IntPtr native_p1)
			{
				global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Reads the Java string as a managed string; the reference stays with the caller.
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0, p1);
			}
#pragma warning restore 0169

			static global::System.Delegate? cb_onSuccess_Ljava_lang_String_;
#pragma warning disable 0169
			static global::System.Delegate GetOnSuccess_Ljava_lang_String_Handler ()
			{
				if (cb_onSuccess_Ljava_lang_String_ == null)
					cb_onSuccess_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnSuccess_Ljava_lang_String_));
				return cb_onSuccess_Ljava_lang_String_;
			}

			/// <summary>
			/// Same path as n_OnError but with only the string argument, converted the same way
			/// before the subclass's OnSuccess runs.
			/// </summary>
			static void n_OnSuccess_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
			{
				global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.Stub> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Wrapper through which managed code calls a Java Stub lacking a managed subclass; both
		/// overrides call Java rather than receive calls.
		/// </summary>
		[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardDisableV2EventCallback$Stub", DoNotGenerateAcw=true)]
		internal class StubInvoker : global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.Stub {
			public StubInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
			{
			}


			[global::Android.Runtime.Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler")]
			public override unsafe void OnError (int p0, string? p1)
			{
				const string __id = "onError.(ILjava/lang/String;)V";
				// NewString makes a Java local reference from p1; the finally block deletes it
				// even when the Java call throws, so local references do not build up.
				var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					// Abstract dispatch is always virtual and lands on the Java object's own
					// implementation.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler")]
			public override unsafe void OnSuccess (string? p0)
			{
				const string __id = "onSuccess.(Ljava/lang/String;)V";
				// Needs the same NewString and DeleteLocalRef pairing as OnError because its
				// argument is a string, not a wrapped object whose handle can be passed directly.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Same Java class as Stub's cache, with StubInvoker recorded as the managed type that
			/// ThresholdType returns.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/ICardDisableV2EventCallback$Stub", typeof (global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback.StubInvoker));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}
	}
}
