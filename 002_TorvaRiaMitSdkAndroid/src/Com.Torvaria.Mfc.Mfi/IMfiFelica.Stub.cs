/*
 * Binds the abstract Java Stub nested in IMfiFelica, a Binder subclass that also implements the
 * interface, to managed code. Calls go both ways. Managed calls to AsBinder, AsInterface and
 * OnTransact are forwarded into Java through the shared _members table, keyed by JNI name and
 * signature strings. Java calls into methods that a managed subclass overrides come back through
 * the static n_ callbacks. Each callback's delegate is built lazily by a Get...Handler connector
 * named in a Register attribute and cached in a static cb_ field. A Java peer must be attached by
 * a constructor before any instance call can be forwarded.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Torvaria.Mfc;
using Java.Interop;
using Java.Lang;
using System.Runtime.CompilerServices;

namespace Com.Torvaria.Mfc.Mfi;

public partial interface IMfiFelica : global::Android.OS.IInterface
{
	public abstract partial class Stub : global::Android.OS.Binder, global::Com.Torvaria.Mfc.Mfi.IMfiFelica
	{
		/// <summary>
		/// JNI class handle of the Java type described by _members, exposed for other binding code
		/// that needs the raw class reference rather than a managed wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's member table, so that instance
		/// calls made through it resolve methods against this Java class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class treats as this binding's own class, letting it tell the
		/// bound type apart from managed subclasses when it dispatches.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the managed type recorded in _members for the
		/// bound Java class.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Never)]
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected Stub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java peer through the no-argument Java constructor, whose JNI signature is
		/// "()V".
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Stub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached by the time this body runs, a peer exists and
			// creating a second Java object would orphan it, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type rather than Stub lets a managed subclass get a Java
				// object of its own matching class, so that Java calls reach its overrides.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is attached before the Java constructor runs, so callbacks made into
				// managed code during that constructor already find this object. TransferLocalRef
				// makes the wrapper own the local reference returned by StartCreateInstance.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, completing the two-step
				// creation begun by StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// Connector named in the Register attribute on AsBinder. It is asked for the delegate that
		/// Java's asBinder should call when a managed subclass overrides it.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			// The delegate is created on first request and then reused from the static field.
			// JNINativeWrapper wraps n_AsBinder so that a managed exception does not unwind
			// through the JNI frame.
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point Java calls. It takes the JNI environment and the calling object and returns
		/// an object handle, which is the shape described by _JniMarshal_PP_L.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with Java, which owns it for the length of the
			// call; the wrapper only borrows it to find the managed instance.
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a local JNI reference that Java receives as the
			// return value of asBinder.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore CS0169

		/// <summary>
		/// Forwards to Java's asBinder on this object. The lookup key in __id joins the method name
		/// and JNI signature exactly as in the Register attribute.
		/// </summary>
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			const string __id = "asBinder.()Landroid/os/IBinder;";
			try {
				// The virtual invocation picks the most derived Java implementation, so an
				// override on the Java side is honoured.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take ownership of the local reference
				// produced by the call, so the reference is not left for the caller to release.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// Static call into Java's asInterface that turns a Binder into an IMfiFelica. The result
		/// is nullable because Java may return null, for example when obj is null.
		/// </summary>
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/torvaria/mfc/mfi/IMfiFelica;", "")]
		public static unsafe global::Com.Torvaria.Mfc.Mfi.IMfiFelica? AsInterface (global::Android.OS.IBinder? obj)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/torvaria/mfc/mfi/IMfiFelica;";
			try {
				// Room for one JNI argument on the stack, matching the single IBinder parameter in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null managed binder is passed to Java as a zero handle, which JNI reads as
				// null.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned local reference, taking ownership of it. A zero handle comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper of obj reachable until the Java call has finished.
				// Without it, the wrapper could be finalized and its handle released while Java
				// still reads the argument.
				global::System.GC.KeepAlive (obj);
			}
		}

#pragma warning disable CS0169
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Called by Java when a Binder transaction reaches a managed override. The Java call is
		/// turned into a virtual call on the managed OnTransact.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both parcels stay owned by Java for the whole call, so the wrappers here only borrow
			// the references.
			global::Android.OS.Parcel? data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving marks only silence the compiler. A zero parcel handle still
			// arrives in OnTransact as null, and the override must cope with that.
			bool __ret = __this.OnTransact (code, data!, reply!, flags);
			return __ret;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Base behaviour is Java's own onTransact. A managed override that handles only some codes
		/// can call this base to let Java handle the rest.
		/// </summary>
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				// Argument order must match the signature
				// (ILandroid/os/Parcel;Landroid/os/Parcel;I), because JNI maps the arguments by
				// position only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [2] = new JniArgumentValue ((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
				__args [3] = new JniArgumentValue (flags);
				// The boolean from Java is returned unchanged. Per the Binder contract, false
				// means the code was not handled.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both parcel wrappers are kept alive until the Java call returns, for the same
				// reason as in AsInterface.
				global::System.GC.KeepAlive (data);
				global::System.GC.KeepAlive (reply);
			}
		}

#pragma warning disable CS0169
		/// <summary>
		/// Connector for access, which takes two strings and a callback and returns an object
		/// (PPLLL_L).
		/// </summary>
		static Delegate GetAccess_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_Handler ()
		{
			if (cb_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_ == null)
				cb_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_);
			return cb_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_;
		}

		/// <summary>
		/// Marshals Java's access into the managed Access override. The two strings are copied into
		/// managed strings, and the callback is wrapped as an ICardAccessEventCallback.
		/// </summary>
		static IntPtr n_Access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The callback wrapper borrows Java's reference. If the managed implementation keeps
			// the callback past this call, it keeps the managed wrapper, not the JNI argument
			// handle.
			global::Com.Torvaria.Mfc.Mfi.ICardAccessEventCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardAccessEventCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The string arguments can be null at runtime despite the null-forgiving marks. The
			// result is converted to a local reference for Java.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Access (p0!, p1!, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for activateFelica, which takes a string and a listener and returns an object
		/// (PPLL_L).
		/// </summary>
		static Delegate GetActivateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler ()
		{
			if (cb_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ == null)
				cb_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ActivateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_);
			return cb_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
		}

		/// <summary>
		/// Unlike most callbacks here, the listener and the result are declared nullable, so a null
		/// listener is passed through as is and a null result reaches Java as null.
		/// </summary>
		static IntPtr n_ActivateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.IFelicaEventListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelicaEventListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = __this.ActivateFelica (p0!, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for cancelCardOperation. This and the other parameterless methods below share
		/// the _JniMarshal_PP_L shape: environment and object in, one object reference out.
		/// </summary>
		static Delegate GetCancelCardOperationHandler ()
		{
			if (cb_cancelCardOperation == null)
				cb_cancelCardOperation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelCardOperation);
			return cb_cancelCardOperation;
		}

		/// <summary>
		/// Routes Java's cancelCardOperation to the managed override and returns its
		/// FelicaResultInfo as a local reference.
		/// </summary>
		static IntPtr n_CancelCardOperation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.CancelCardOperation ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for cancelMfiOffline. The delegate is built on first request and then reused
		/// from the static field.
		/// </summary>
		static Delegate GetCancelMfiOfflineHandler ()
		{
			if (cb_cancelMfiOffline == null)
				cb_cancelMfiOffline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelMfiOffline);
			return cb_cancelMfiOffline;
		}

		/// <summary>
		/// Routes Java's cancelMfiOffline to the managed CancelMfiOffline. There are no arguments
		/// to convert.
		/// </summary>
		static IntPtr n_CancelMfiOffline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.CancelMfiOffline ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for cancelOffline, built once in the same way as the other handlers.
		/// </summary>
		static Delegate GetCancelOfflineHandler ()
		{
			if (cb_cancelOffline == null)
				cb_cancelOffline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelOffline);
			return cb_cancelOffline;
		}

		/// <summary>
		/// Routes Java's cancelOffline to the managed CancelOffline and hands the result back as a
		/// local reference.
		/// </summary>
		static IntPtr n_CancelOffline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.CancelOffline ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for checkChipFormatting, which has no parameters and returns an object.
		/// </summary>
		static Delegate GetCheckChipFormattingHandler ()
		{
			if (cb_checkChipFormatting == null)
				cb_checkChipFormatting = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CheckChipFormatting);
			return cb_checkChipFormatting;
		}

		/// <summary>
		/// Routes Java's checkChipFormatting to the managed CheckChipFormatting and returns its
		/// FelicaResultInfo.
		/// </summary>
		static IntPtr n_CheckChipFormatting (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.CheckChipFormatting ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for checkOnlineAccess.
		/// </summary>
		static Delegate GetCheckOnlineAccessHandler ()
		{
			if (cb_checkOnlineAccess == null)
				cb_checkOnlineAccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CheckOnlineAccess);
			return cb_checkOnlineAccess;
		}

		/// <summary>
		/// Routes Java's checkOnlineAccess to the managed CheckOnlineAccess; the result comes back
		/// to Java as a local reference.
		/// </summary>
		static IntPtr n_CheckOnlineAccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.CheckOnlineAccess ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for clearMfiAccount.
		/// </summary>
		static Delegate GetClearMfiAccountHandler ()
		{
			if (cb_clearMfiAccount == null)
				cb_clearMfiAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ClearMfiAccount);
			return cb_clearMfiAccount;
		}

		/// <summary>
		/// Routes Java's clearMfiAccount to the managed ClearMfiAccount, with no arguments to
		/// marshal.
		/// </summary>
		static IntPtr n_ClearMfiAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.ClearMfiAccount ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for close, whose managed counterpart is Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Routes Java's close to the managed Close. Like the other methods here, it returns a
		/// FelicaResultInfo rather than void.
		/// </summary>
		static IntPtr n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Close ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for delete, which takes a CardInfo, a string and a delete callback (PPLLL_L).
		/// </summary>
		static Delegate GetDelete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_Handler ()
		{
			if (cb_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_ == null)
				cb_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_);
			return cb_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_;
		}

		/// <summary>
		/// Wraps the CardInfo and callback by borrowing Java's references and copies the string,
		/// then calls the managed Delete.
		/// </summary>
		static IntPtr n_Delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// CardInfo is declared nullable here and forced non-null at the call, so a null card
			// from Java still reaches Delete as null.
			global::Com.Torvaria.Mfc.Mfi.CardInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardDeleteEventCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDeleteEventCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Delete (p0!, p1!, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for deleteUnsupportMfiService1Card, which takes a string and a callback
		/// (PPLL_L).
		/// </summary>
		static Delegate GetDeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_Handler ()
		{
			if (cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_ == null)
				cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_);
			return cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_;
		}

		/// <summary>
		/// Routes Java's call to DeleteUnsupportMfiService1Card, passing the copied string and the
		/// wrapped callback.
		/// </summary>
		static IntPtr n_DeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.DeleteUnsupportMfiService1Card (p0!, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for deleteV2, which takes two strings and a callback instead of the CardInfo
		/// taken by delete.
		/// </summary>
		static Delegate GetDeleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_Handler ()
		{
			if (cb_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_ == null)
				cb_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DeleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_);
			return cb_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_;
		}

		/// <summary>
		/// Copies both strings and wraps the callback, then calls the managed DeleteV2. The result
		/// is returned as a local reference.
		/// </summary>
		static IntPtr n_DeleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardDeleteV2EventCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDeleteV2EventCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.DeleteV2 (p0!, p1!, p2);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for disable, which takes a CardInfo and a disable callback.
		/// </summary>
		static Delegate GetDisable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_Handler ()
		{
			if (cb_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_ == null)
				cb_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_);
			return cb_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_;
		}

		/// <summary>
		/// Routes Java's disable to the managed Disable. The card wrapper and callback wrapper both
		/// borrow Java's references.
		/// </summary>
		static IntPtr n_Disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.CardInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardDisableEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDisableEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Disable (p0!, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for disableV2, the string-keyed form of disable.
		/// </summary>
		static Delegate GetDisableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_Handler ()
		{
			if (cb_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_ == null)
				cb_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DisableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_);
			return cb_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_;
		}

		/// <summary>
		/// Copies the string argument and wraps the callback, then calls the managed DisableV2.
		/// </summary>
		static IntPtr n_DisableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.DisableV2 (p0!, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for enable, which takes a CardInfo and an enable callback.
		/// </summary>
		static Delegate GetEnable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_Handler ()
		{
			if (cb_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_ == null)
				cb_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_);
			return cb_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_;
		}

		/// <summary>
		/// Routes Java's enable to the managed Enable. A null CardInfo is passed through despite
		/// the null-forgiving mark.
		/// </summary>
		static IntPtr n_Enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.CardInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardEnableEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardEnableEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.Enable (p0!, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for enableCachedCard, which takes a string and a callback.
		/// </summary>
		static Delegate GetEnableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_Handler ()
		{
			if (cb_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_ == null)
				cb_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EnableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_);
			return cb_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_;
		}

		/// <summary>
		/// Routes Java's enableCachedCard to the managed EnableCachedCard with the copied string
		/// and the wrapped callback.
		/// </summary>
		static IntPtr n_EnableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.EnableCachedCard (p0!, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for enableV2, the string-keyed form of enable.
		/// </summary>
		static Delegate GetEnableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_Handler ()
		{
			if (cb_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_ == null)
				cb_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EnableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_);
			return cb_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_;
		}

		/// <summary>
		/// Copies the string argument and wraps the callback, then calls the managed EnableV2.
		/// </summary>
		static IntPtr n_EnableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardEnableV2EventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardEnableV2EventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.EnableV2 (p0!, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for executeFelicaCommand. PPLII_L means one array reference and two ints in,
		/// and one object out.
		/// </summary>
		static Delegate GetExecuteFelicaCommand_arrayBIIHandler ()
		{
			if (cb_executeFelicaCommand_arrayBII == null)
				cb_executeFelicaCommand_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_ExecuteFelicaCommand_arrayBII);
			return cb_executeFelicaCommand_arrayBII;
		}

		/// <summary>
		/// The two int arguments arrive as plain values and need no conversion. Only the byte array
		/// needs marshalling.
		/// </summary>
		static IntPtr n_ExecuteFelicaCommand_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte array into a new managed array, so changes the managed
			// override makes do not reach Java on their own.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Java.Lang.Object? __ret = __this.ExecuteFelicaCommand (p0!, p1, p2);
			// The return value is converted before the copy-back, so the handle for Java already
			// exists when the array is written back.
			IntPtr __retVal = JNIEnv.ToLocalJniHandle (__ret);
			// Writes the managed array back into the Java array, so that any bytes the
			// implementation changed are seen by the Java caller. A null array has nothing to copy
			// back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __retVal;
		}
#pragma warning restore CS0169

#pragma warning disable CS0169
		/// <summary>
		/// Connector for existEmptySlot, built lazily like the others and cached in
		/// cb_existEmptySlot.
		/// </summary>
		static Delegate GetExistEmptySlotHandler ()
		{
			if (cb_existEmptySlot == null)
				cb_existEmptySlot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExistEmptySlot);
			return cb_existEmptySlot;
		}
#pragma warning restore CS0169
	}
}
