/*
 * Lets managed code call a Java object that implements the bound Java interface IFelica, and lets
 * Java call back into managed IFelica implementations. The constructor checks the incoming
 * handle's class and keeps a global reference to that object's runtime class. Each member resolves
 * its Java method ID against that reference on first use, caches it in an instance field, calls
 * through JNIEnv and wraps the returned local reference as a managed peer that takes ownership of
 * it. Array and string arguments become temporary Java local references, and arrays are copied
 * back after the call. The static n_ methods, built into cached delegates by their Get...Handler
 * factories, run the reverse path: they look up the managed peer, call the managed member and hand
 * the result back as a new local handle.
 */
using System;
using Android.Runtime;
using Com.Torvaria.Mfc;
using Java.Interop;

namespace Com.Torvaria.Mfc;

/// <summary>
/// The Register attribute ties this class to the Java interface whose JNI name it gives.
/// DoNotGenerateAcw=true asks the build not to emit an Android callable wrapper class for it,
/// because it only wraps Java objects that already exist.
/// </summary>
[global::Android.Runtime.Register("com/torvaria/mfc/IFelica", DoNotGenerateAcw=true)]
internal class IFelicaInvoker : global::Java.Lang.Object, global::Com.Torvaria.Mfc.IFelica {
	/// <summary>
	/// Peer-member table shared by all instances and keyed by the interface's JNI name. It supplies
	/// JniPeerMembers and ThresholdType, and through java_class_ref it gives the interface class
	/// that Validate tests against.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/IFelica", typeof (IFelicaInvoker));
	/// <summary>
	/// Global reference to the runtime class of this particular wrapped object, not to the
	/// interface. It is set once in the constructor, used by every GetMethodID call below and
	/// released in Dispose. Zero means not yet set or already released.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Hands the shared static table to the Java.Lang.Object base. The two attributes only hide
	/// this plumbing from debugger views and code completion.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

	/// <summary>
	/// Gives the base class this instance's own class reference, so the base works with the
	/// object's concrete class rather than with the interface.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Returns the managed type recorded in _members, which is this invoker type.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Handle of the interface class, looked up through _members. Only Validate reads it, to test
	/// whether an incoming object implements the interface.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns the managed peer for a raw handle, reusing a peer already registered for that Java
	/// object or creating a new one. The transfer value says whether the caller's reference is
	/// taken over or left with the caller.
	/// </summary>
	public static global::Com.Torvaria.Mfc.IFelica? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica?> (handle, transfer);
	}

	/// <summary>
	/// Runs as the argument to the base constructor. A handle whose class does not implement the
	/// interface therefore throws InvalidCastException before the base registers any peer, and the
	/// message names the object's actual Java class. On success the same handle passes through
	/// unchanged.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.torvaria.mfc.IFelica'.");
		return handle;
	}

	/// <summary>
	/// Releases the class global reference before the base releases the object handle. Zeroing
	/// class_ref afterwards makes a second Dispose skip DeleteGlobalRef instead of deleting the
	/// same reference twice.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Validate checks the handle first, then the base takes it as transfer directs. GetObjectClass
	/// returns a local reference that is valid only in the current JNI frame. The constructor
	/// promotes it to a global reference kept in class_ref and deletes the local one at once so it
	/// does not hold a local slot.
	/// </summary>
	public IFelicaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Static cache of the marshaling delegate for Java calls to getICCode. One delegate serves
	/// every instance, and it is built on the first request.
	/// </summary>
	static Delegate? cb_getICCode;
#pragma warning disable 0169
	static Delegate GetGetICCodeHandler ()
	{
		if (cb_getICCode == null)
			cb_getICCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetICCode);
		return cb_getICCode;
	}

	/// <summary>
	/// Runs when Java calls getICCode on a managed implementation. The this-handle is resolved to
	/// its IFelica peer without taking ownership, because that reference belongs to the Java
	/// caller's frame. The result goes back as a new local reference for the caller to own.
	/// </summary>
	static IntPtr n_GetICCode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ICCode);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cache of the getICCode method ID, where zero means not yet resolved. Because
	/// the cache belongs to the instance, each new wrapper resolves its IDs again on first use.
	/// </summary>
	IntPtr id_getICCode;
	/// <summary>
	/// Resolves the method ID on the first read, then calls getICCode on the wrapped object. The
	/// JNI signature must match the Java declaration exactly: () means no arguments, and the L...;
	/// part names the return class, otherwise the lookup fails. TransferLocalRef lets the wrapper
	/// adopt and later release the returned local reference. The trailing ! only silences the
	/// nullable warning and checks nothing.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ICCode {
		get {
			if (id_getICCode == IntPtr.Zero)
				id_getICCode = JNIEnv.GetMethodID (class_ref, "getICCode", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod (Handle, id_getICCode), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for Java calls to getIDm, filled lazily in the same way as cb_getICCode.
	/// </summary>
	static Delegate? cb_getIDm;
#pragma warning disable 0169
	static Delegate GetGetIDmHandler ()
	{
		if (cb_getIDm == null)
			cb_getIDm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIDm);
		return cb_getIDm;
	}

	/// <summary>
	/// Reverse-path entry for getIDm. The peer is looked up with DoNotTransfer and the managed IDm
	/// value is returned as a fresh local handle.
	/// </summary>
	static IntPtr n_GetIDm (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.IDm);
	}
#pragma warning restore 0169

	IntPtr id_getIDm;
	/// <summary>
	/// Follows the ICCode pattern against getIDm and has the same return type. Only the cached ID
	/// and the Java method name differ.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray IDm {
		get {
			if (id_getIDm == IntPtr.Zero)
				id_getIDm = JNIEnv.GetMethodID (class_ref, "getIDm", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod (Handle, id_getIDm), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for Java calls to getInterface.
	/// </summary>
	static Delegate? cb_getInterface;
#pragma warning disable 0169
	static Delegate GetGetInterfaceHandler ()
	{
		if (cb_getInterface == null)
			cb_getInterface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterface);
		return cb_getInterface;
	}

	/// <summary>
	/// Reverse-path entry that returns the managed Interface value to Java as a new local handle.
	/// </summary>
	static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Interface);
	}
#pragma warning restore 0169

	IntPtr id_getInterface;
	/// <summary>
	/// Returns FelicaResultInfoInt rather than the byte-array result, so the signature string names
	/// that class. Naming the wrong result class would make GetMethodID fail instead of returning a
	/// mismatched object.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt Interface {
		get {
			if (id_getInterface == IntPtr.Zero)
				id_getInterface = JNIEnv.GetMethodID (class_ref, "getInterface", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (Handle, id_getInterface), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for Java calls to getRFSState.
	/// </summary>
	static Delegate? cb_getRFSState;
#pragma warning disable 0169
	static Delegate GetGetRFSStateHandler ()
	{
		if (cb_getRFSState == null)
			cb_getRFSState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRFSState);
		return cb_getRFSState;
	}

	/// <summary>
	/// Reverse-path entry for getRFSState that hands back the managed property's result object.
	/// </summary>
	static IntPtr n_GetRFSState (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.RFSState);
	}
#pragma warning restore 0169

	IntPtr id_getRFSState;
	/// <summary>
	/// Returns a FelicaResultInfoBoolean wrapper object. Any boolean it carries is read through
	/// that type, not here.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBoolean RFSState {
		get {
			if (id_getRFSState == IntPtr.Zero)
				id_getRFSState = JNIEnv.GetMethodID (class_ref, "getRFSState", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBoolean> (JNIEnv.CallObjectMethod (Handle, id_getRFSState), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for Java calls to getSelectTimeout.
	/// </summary>
	static Delegate? cb_getSelectTimeout;
#pragma warning disable 0169
	static Delegate GetGetSelectTimeoutHandler ()
	{
		if (cb_getSelectTimeout == null)
			cb_getSelectTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectTimeout);
		return cb_getSelectTimeout;
	}

	/// <summary>
	/// Reverse-path entry for getSelectTimeout, with the same lookup-and-return steps as the other
	/// no-argument getters.
	/// </summary>
	static IntPtr n_GetSelectTimeout (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SelectTimeout);
	}
#pragma warning restore 0169

	IntPtr id_getSelectTimeout;
	/// <summary>
	/// Read side of the timeout. SetSelectTimeout further down writes it through a separate Java
	/// method with its own cached ID.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt SelectTimeout {
		get {
			if (id_getSelectTimeout == IntPtr.Zero)
				id_getSelectTimeout = JNIEnv.GetMethodID (class_ref, "getSelectTimeout", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (Handle, id_getSelectTimeout), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for Java calls to getSystemCode.
	/// </summary>
	static Delegate? cb_getSystemCode;
#pragma warning disable 0169
	static Delegate GetGetSystemCodeHandler ()
	{
		if (cb_getSystemCode == null)
			cb_getSystemCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemCode);
		return cb_getSystemCode;
	}

	/// <summary>
	/// Reverse-path entry for getSystemCode.
	/// </summary>
	static IntPtr n_GetSystemCode (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SystemCode);
	}
#pragma warning restore 0169

	IntPtr id_getSystemCode;
	/// <summary>
	/// Single-value read that returns FelicaResultInfoInt. GetSystemCodeList, by contrast, takes
	/// two ints and returns FelicaResultInfoIntArray.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt SystemCode {
		get {
			if (id_getSystemCode == IntPtr.Zero)
				id_getSystemCode = JNIEnv.GetMethodID (class_ref, "getSystemCode", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (Handle, id_getSystemCode), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Delegate cache for activateFelica, the only Java entry here that takes a String array and a
	/// listener. Its marshaler shape _JniMarshal_PPLL_L accepts two object handles after the JNIEnv
	/// and this pointers.
	/// </summary>
	static Delegate? cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
#pragma warning disable 0169
	static Delegate GetActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler ()
	{
		if (cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ == null)
			cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_);
		return cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
	}

	/// <summary>
	/// GetArray copies the Java String[] into a new managed array without taking the reference.
	/// After the managed call, CopyArray writes the managed elements back into the Java array, so
	/// changes the implementation makes to p0 reach the Java caller. The result handle is taken
	/// before the copy-back and returned afterwards.
	/// </summary>
	static IntPtr n_ActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
		global::Com.Torvaria.Mfc.IFelicaEventListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelicaEventListener> (native_p1, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ActivateFelica (p0, p1));
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
	/// <summary>
	/// NewArray builds a Java String[] local reference from p0 before the call. Afterwards the Java
	/// array is copied back into p0, so elements replaced on the Java side show up in the caller's
	/// array, and only then is the local reference deleted. When p0 is null both steps are skipped.
	/// __args is stack memory, valid only during this call.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo ActivateFelica (string[]? p0, global::Com.Torvaria.Mfc.IFelicaEventListener? p1)
	{
		if (id_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ == IntPtr.Zero)
			id_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ = JNIEnv.GetMethodID (class_ref, "activateFelica", "([Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;");
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1);
		global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_, __args), JniHandleOwnership.TransferLocalRef)!;
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		return __ret;
	}

	/// <summary>
	/// Delegate cache for Java calls to cancelOffline.
	/// </summary>
	static Delegate? cb_cancelOffline;
#pragma warning disable 0169
	static Delegate GetCancelOfflineHandler ()
	{
		if (cb_cancelOffline == null)
			cb_cancelOffline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelOffline);
		return cb_cancelOffline;
	}

	/// <summary>
	/// Reverse-path entry for cancelOffline. It has no arguments to convert, only the peer lookup
	/// and the result handle.
	/// </summary>
	static IntPtr n_CancelOffline (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CancelOffline ());
	}
#pragma warning restore 0169

	IntPtr id_cancelOffline;
	/// <summary>
	/// Takes no arguments, so no JValue buffer is built and CallObjectMethod runs without __args.
	/// It returns FelicaResultInfo, the same result type as Open, Close, Reset and the select
	/// calls.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CancelOffline ()
	{
		if (id_cancelOffline == IntPtr.Zero)
			id_cancelOffline = JNIEnv.GetMethodID (class_ref, "cancelOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;");
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_cancelOffline), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for Java calls to checkOnlineAccess.
	/// </summary>
	static Delegate? cb_checkOnlineAccess;
#pragma warning disable 0169
	static Delegate GetCheckOnlineAccessHandler ()
	{
		if (cb_checkOnlineAccess == null)
			cb_checkOnlineAccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CheckOnlineAccess);
		return cb_checkOnlineAccess;
	}

	/// <summary>
	/// Reverse-path entry for checkOnlineAccess.
	/// </summary>
	static IntPtr n_CheckOnlineAccess (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.CheckOnlineAccess ());
	}
#pragma warning restore 0169

	IntPtr id_checkOnlineAccess;
	/// <summary>
	/// Same no-argument pattern. Only the method ID is cached, and every call goes to the Java
	/// object.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CheckOnlineAccess ()
	{
		if (id_checkOnlineAccess == IntPtr.Zero)
			id_checkOnlineAccess = JNIEnv.GetMethodID (class_ref, "checkOnlineAccess", "()Lcom/torvaria/mfc/FelicaResultInfo;");
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_checkOnlineAccess), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for Java calls to close.
	/// </summary>
	static Delegate? cb_close;
#pragma warning disable 0169
	static Delegate GetCloseHandler ()
	{
		if (cb_close == null)
			cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Close);
		return cb_close;
	}

	/// <summary>
	/// Reverse-path entry for close. It calls the managed Close and has no link to disposing this
	/// wrapper.
	/// </summary>
	static IntPtr n_Close (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Close ());
	}
#pragma warning restore 0169

	IntPtr id_close;
	/// <summary>
	/// Forwards to the Java close method only. It does not dispose this wrapper; Dispose is
	/// separate and releases the JNI references.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Close ()
	{
		if (id_close == IntPtr.Zero)
			id_close = JNIEnv.GetMethodID (class_ref, "close", "()Lcom/torvaria/mfc/FelicaResultInfo;");
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_close), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for executeFelicaCommand. Its marshaler shape _JniMarshal_PPLII_L takes one
	/// object handle followed by two ints.
	/// </summary>
	static Delegate? cb_executeFelicaCommand_arrayBII;
#pragma warning disable 0169
	static Delegate GetExecuteFelicaCommand_arrayBIIHandler ()
	{
		if (cb_executeFelicaCommand_arrayBII == null)
			cb_executeFelicaCommand_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_ExecuteFelicaCommand_arrayBII);
		return cb_executeFelicaCommand_arrayBII;
	}

	/// <summary>
	/// The Java byte[] is copied into a managed array before the call and copied back after it, so
	/// byte changes made by the managed implementation reach the Java array. The two ints pass by
	/// value and need no conversion.
	/// </summary>
	static IntPtr n_ExecuteFelicaCommand_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecuteFelicaCommand (p0, p1, p2));
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_executeFelicaCommand_arrayBII;
	/// <summary>
	/// The ([BII) signature means a byte array followed by two ints. With p0 = {1,2,3}, NewArray
	/// makes a three-element Java byte[] and the Java method may alter it. CopyArray then copies
	/// those three bytes back into p0, and the local reference is freed. p1 and p2 go in as plain
	/// int JValues.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ExecuteFelicaCommand (byte[]? p0, int p1, int p2)
	{
		if (id_executeFelicaCommand_arrayBII == IntPtr.Zero)
			id_executeFelicaCommand_arrayBII = JNIEnv.GetMethodID (class_ref, "executeFelicaCommand", "([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod (Handle, id_executeFelicaCommand_arrayBII, __args), JniHandleOwnership.TransferLocalRef)!;
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		return __ret;
	}

	/// <summary>
	/// Delegate cache for getBlockCountInformation, with the same handle-plus-two-ints shape as
	/// executeFelicaCommand.
	/// </summary>
	static Delegate? cb_getBlockCountInformation_arrayIII;
#pragma warning disable 0169
	static Delegate GetGetBlockCountInformation_arrayIIIHandler ()
	{
		if (cb_getBlockCountInformation_arrayIII == null)
			cb_getBlockCountInformation_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetBlockCountInformation_arrayIII);
		return cb_getBlockCountInformation_arrayIII;
	}

	/// <summary>
	/// Does the same copy-in and copy-back as n_ExecuteFelicaCommand, here for an int array.
	/// </summary>
	static IntPtr n_GetBlockCountInformation_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int[]? p0 = (int[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBlockCountInformation (p0, p1, p2));
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_getBlockCountInformation_arrayIII;
	/// <summary>
	/// ([III) means an int array followed by two ints. It makes the same array round trip as
	/// ExecuteFelicaCommand but returns FelicaResultInfoBlockCountInformationArray.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray GetBlockCountInformation (int[]? p0, int p1, int p2)
	{
		if (id_getBlockCountInformation_arrayIII == IntPtr.Zero)
			id_getBlockCountInformation_arrayIII = JNIEnv.GetMethodID (class_ref, "getBlockCountInformation", "([III)Lcom/torvaria/mfc/FelicaResultInfoBlockCountInformationArray;");
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray> (JNIEnv.CallObjectMethod (Handle, id_getBlockCountInformation_arrayIII, __args), JniHandleOwnership.TransferLocalRef)!;
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		return __ret;
	}

	/// <summary>
	/// Delegate cache for getContainerId, whose marshaler shape _JniMarshal_PPII_L takes two ints
	/// and no objects.
	/// </summary>
	static Delegate? cb_getContainerId_II;
#pragma warning disable 0169
	static Delegate GetGetContainerId_IIHandler ()
	{
		if (cb_getContainerId_II == null)
			cb_getContainerId_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetContainerId_II);
		return cb_getContainerId_II;
	}

	/// <summary>
	/// Reverse-path entry that passes the two ints straight through, since primitives need no
	/// conversion.
	/// </summary>
	static IntPtr n_GetContainerId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetContainerId (p0, p1));
	}
#pragma warning restore 0169

	IntPtr id_getContainerId_II;
	/// <summary>
	/// Takes only primitive arguments, so two stack JValues carry the ints. No local references are
	/// created, so there is nothing to delete after the call.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerId (int p0, int p1)
	{
		if (id_getContainerId_II == IntPtr.Zero)
			id_getContainerId_II = JNIEnv.GetMethodID (class_ref, "getContainerId", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod (Handle, id_getContainerId_II, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for getContainerIssueInformation.
	/// </summary>
	static Delegate? cb_getContainerIssueInformation_II;
#pragma warning disable 0169
	static Delegate GetGetContainerIssueInformation_IIHandler ()
	{
		if (cb_getContainerIssueInformation_II == null)
			cb_getContainerIssueInformation_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetContainerIssueInformation_II);
		return cb_getContainerIssueInformation_II;
	}

	/// <summary>
	/// Reverse-path entry for getContainerIssueInformation, passing the two ints unchanged.
	/// </summary>
	static IntPtr n_GetContainerIssueInformation_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetContainerIssueInformation (p0, p1));
	}
#pragma warning restore 0169

	IntPtr id_getContainerIssueInformation_II;
	/// <summary>
	/// Has the same two-int shape as GetContainerId, with its own cached ID. Both return
	/// FelicaResultInfoByteArray.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerIssueInformation (int p0, int p1)
	{
		if (id_getContainerIssueInformation_II == IntPtr.Zero)
			id_getContainerIssueInformation_II = JNIEnv.GetMethodID (class_ref, "getContainerIssueInformation", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod (Handle, id_getContainerIssueInformation_II, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for getKeyVersion, three ints in and one object handle out.
	/// </summary>
	static Delegate? cb_getKeyVersion_III;
#pragma warning disable 0169
	static Delegate GetGetKeyVersion_IIIHandler ()
	{
		if (cb_getKeyVersion_III == null)
			cb_getKeyVersion_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetKeyVersion_III);
		return cb_getKeyVersion_III;
	}

	/// <summary>
	/// Reverse-path entry that forwards the three ints unchanged.
	/// </summary>
	static IntPtr n_GetKeyVersion_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetKeyVersion (p0, p1, p2));
	}
#pragma warning restore 0169

	IntPtr id_getKeyVersion_III;
	/// <summary>
	/// The (III) signature passes three ints in a three-slot stack buffer and returns
	/// FelicaResultInfoInt.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt GetKeyVersion (int p0, int p1, int p2)
	{
		if (id_getKeyVersion_III == IntPtr.Zero)
			id_getKeyVersion_III = JNIEnv.GetMethodID (class_ref, "getKeyVersion", "(III)Lcom/torvaria/mfc/FelicaResultInfoInt;");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (Handle, id_getKeyVersion_III, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for getKeyVersionV2, which takes an array handle and two ints.
	/// </summary>
	static Delegate? cb_getKeyVersionV2_arrayIII;
#pragma warning disable 0169
	static Delegate GetGetKeyVersionV2_arrayIIIHandler ()
	{
		if (cb_getKeyVersionV2_arrayIII == null)
			cb_getKeyVersionV2_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetKeyVersionV2_arrayIII);
		return cb_getKeyVersionV2_arrayIII;
	}

	/// <summary>
	/// Copies the Java int[] into a managed array for the call and writes it back afterwards, as
	/// the other array entries do.
	/// </summary>
	static IntPtr n_GetKeyVersionV2_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		int[]? p0 = (int[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetKeyVersionV2 (p0, p1, p2));
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_getKeyVersionV2_arrayIII;
	/// <summary>
	/// Unlike GetKeyVersion, this takes an int array first, so it needs the array round trip and
	/// the DeleteLocalRef. It returns FelicaResultInfoKeyInformationArray.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray GetKeyVersionV2 (int[]? p0, int p1, int p2)
	{
		if (id_getKeyVersionV2_arrayIII == IntPtr.Zero)
			id_getKeyVersionV2_arrayIII = JNIEnv.GetMethodID (class_ref, "getKeyVersionV2", "([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;");
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray> (JNIEnv.CallObjectMethod (Handle, id_getKeyVersionV2_arrayIII, __args), JniHandleOwnership.TransferLocalRef)!;
		if (p0 != null) {
			JNIEnv.CopyArray (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		return __ret;
	}

	/// <summary>
	/// Delegate cache for getNodeInformation.
	/// </summary>
	static Delegate? cb_getNodeInformation_III;
#pragma warning disable 0169
	static Delegate GetGetNodeInformation_IIIHandler ()
	{
		if (cb_getNodeInformation_III == null)
			cb_getNodeInformation_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetNodeInformation_III);
		return cb_getNodeInformation_III;
	}

	/// <summary>
	/// Reverse-path entry forwarding three ints.
	/// </summary>
	static IntPtr n_GetNodeInformation_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetNodeInformation (p0, p1, p2));
	}
#pragma warning restore 0169

	IntPtr id_getNodeInformation_III;
	/// <summary>
	/// The (III) signature takes three ints and returns FelicaResultInfoNodeInformation.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetNodeInformation (int p0, int p1, int p2)
	{
		if (id_getNodeInformation_III == IntPtr.Zero)
			id_getNodeInformation_III = JNIEnv.GetMethodID (class_ref, "getNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation> (JNIEnv.CallObjectMethod (Handle, id_getNodeInformation_III, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for getPrivacyNodeInformation.
	/// </summary>
	static Delegate? cb_getPrivacyNodeInformation_III;
#pragma warning disable 0169
	static Delegate GetGetPrivacyNodeInformation_IIIHandler ()
	{
		if (cb_getPrivacyNodeInformation_III == null)
			cb_getPrivacyNodeInformation_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetPrivacyNodeInformation_III);
		return cb_getPrivacyNodeInformation_III;
	}

	/// <summary>
	/// Reverse-path entry forwarding three ints to GetPrivacyNodeInformation.
	/// </summary>
	static IntPtr n_GetPrivacyNodeInformation_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetPrivacyNodeInformation (p0, p1, p2));
	}
#pragma warning restore 0169

	IntPtr id_getPrivacyNodeInformation_III;
	/// <summary>
	/// Same signature and result type as GetNodeInformation, but a different Java method name. It
	/// therefore needs its own cached ID.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetPrivacyNodeInformation (int p0, int p1, int p2)
	{
		if (id_getPrivacyNodeInformation_III == IntPtr.Zero)
			id_getPrivacyNodeInformation_III = JNIEnv.GetMethodID (class_ref, "getPrivacyNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation> (JNIEnv.CallObjectMethod (Handle, id_getPrivacyNodeInformation_III, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for getSystemCodeList.
	/// </summary>
	static Delegate? cb_getSystemCodeList_II;
#pragma warning disable 0169
	static Delegate GetGetSystemCodeList_IIHandler ()
	{
		if (cb_getSystemCodeList_II == null)
			cb_getSystemCodeList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetSystemCodeList_II);
		return cb_getSystemCodeList_II;
	}

	/// <summary>
	/// Reverse-path entry forwarding two ints.
	/// </summary>
	static IntPtr n_GetSystemCodeList_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.GetSystemCodeList (p0, p1));
	}
#pragma warning restore 0169

	IntPtr id_getSystemCodeList_II;
	/// <summary>
	/// The (II) signature takes two ints. It returns FelicaResultInfoIntArray, an array-valued
	/// result unlike the single-value SystemCode getter.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoIntArray GetSystemCodeList (int p0, int p1)
	{
		if (id_getSystemCodeList_II == IntPtr.Zero)
			id_getSystemCodeList_II = JNIEnv.GetMethodID (class_ref, "getSystemCodeList", "(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoIntArray> (JNIEnv.CallObjectMethod (Handle, id_getSystemCodeList_II, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for Java calls to inactivateFelica.
	/// </summary>
	static Delegate? cb_inactivateFelica;
#pragma warning disable 0169
	static Delegate GetInactivateFelicaHandler ()
	{
		if (cb_inactivateFelica == null)
			cb_inactivateFelica = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InactivateFelica);
		return cb_inactivateFelica;
	}

	/// <summary>
	/// Reverse-path entry for inactivateFelica.
	/// </summary>
	static IntPtr n_InactivateFelica (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.InactivateFelica ());
	}
#pragma warning restore 0169

	IntPtr id_inactivateFelica;
	/// <summary>
	/// No-argument call returning FelicaResultInfo. It has no managed link to ActivateFelica; any
	/// pairing between them is up to the Java object.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo InactivateFelica ()
	{
		if (id_inactivateFelica == IntPtr.Zero)
			id_inactivateFelica = JNIEnv.GetMethodID (class_ref, "inactivateFelica", "()Lcom/torvaria/mfc/FelicaResultInfo;");
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_inactivateFelica), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for Java calls to open.
	/// </summary>
	static Delegate? cb_open;
#pragma warning disable 0169
	static Delegate GetOpenHandler ()
	{
		if (cb_open == null)
			cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Open);
		return cb_open;
	}

	/// <summary>
	/// Reverse-path entry for open.
	/// </summary>
	static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Open ());
	}
#pragma warning restore 0169

	IntPtr id_open;
	/// <summary>
	/// Calls the Java open method on the wrapped object. Creating this wrapper does not call it.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Open ()
	{
		if (id_open == IntPtr.Zero)
			id_open = JNIEnv.GetMethodID (class_ref, "open", "()Lcom/torvaria/mfc/FelicaResultInfo;");
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_open), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for push, whose marshaler shape _JniMarshal_PPL_L takes one object handle.
	/// </summary>
	static Delegate? cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
#pragma warning disable 0169
	static Delegate GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler ()
	{
		if (cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ == null)
			cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_);
		return cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
	}

	/// <summary>
	/// The Java argument is looked up as a PushSegmentParcelableWrapper peer without taking
	/// ownership. Nothing is copied back because it is a single object, not an array.
	/// </summary>
	static IntPtr n_Push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Push (p0));
	}
#pragma warning restore 0169

	IntPtr id_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
	/// <summary>
	/// new JValue(p0) passes the peer's existing handle, so no local reference is created and none
	/// is deleted after the call.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Push (global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0)
	{
		if (id_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ == IntPtr.Zero)
			id_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ = JNIEnv.GetMethodID (class_ref, "push", "(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for read, which takes an object handle followed by two ints.
	/// </summary>
	static Delegate? cb_read_Lcom_torvaria_mfc_BlockList_II;
#pragma warning disable 0169
	static Delegate GetRead_Lcom_torvaria_mfc_BlockList_IIHandler ()
	{
		if (cb_read_Lcom_torvaria_mfc_BlockList_II == null)
			cb_read_Lcom_torvaria_mfc_BlockList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Read_Lcom_torvaria_mfc_BlockList_II);
		return cb_read_Lcom_torvaria_mfc_BlockList_II;
	}

	/// <summary>
	/// Looks up the BlockList peer for the Java argument, then forwards it with the two ints.
	/// </summary>
	static IntPtr n_Read_Lcom_torvaria_mfc_BlockList_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Torvaria.Mfc.BlockList? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.BlockList> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Read (p0, p1, p2));
	}
#pragma warning restore 0169

	IntPtr id_read_Lcom_torvaria_mfc_BlockList_II;
	/// <summary>
	/// (L...BlockList;II) takes an object followed by two ints and returns
	/// FelicaResultInfoDataArray. The BlockList goes by handle, so the Java side works on the same
	/// object, not a copy.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoDataArray Read (global::Com.Torvaria.Mfc.BlockList? p0, int p1, int p2)
	{
		if (id_read_Lcom_torvaria_mfc_BlockList_II == IntPtr.Zero)
			id_read_Lcom_torvaria_mfc_BlockList_II = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoDataArray> (JNIEnv.CallObjectMethod (Handle, id_read_Lcom_torvaria_mfc_BlockList_II, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for Java calls to reset.
	/// </summary>
	static Delegate? cb_reset;
#pragma warning disable 0169
	static Delegate GetResetHandler ()
	{
		if (cb_reset == null)
			cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Reset);
		return cb_reset;
	}

	/// <summary>
	/// Reverse-path entry for reset.
	/// </summary>
	static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Reset ());
	}
#pragma warning restore 0169

	IntPtr id_reset;
	/// <summary>
	/// No-argument call to the Java reset method, returning FelicaResultInfo.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Reset ()
	{
		if (id_reset == IntPtr.Zero)
			id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()Lcom/torvaria/mfc/FelicaResultInfo;");
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_reset), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for select, whose marshaler shape _JniMarshal_PPI_L takes one int.
	/// </summary>
	static Delegate? cb_select_I;
#pragma warning disable 0169
	static Delegate GetSelect_IHandler ()
	{
		if (cb_select_I == null)
			cb_select_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Select_I);
		return cb_select_I;
	}

	/// <summary>
	/// Reverse-path entry forwarding the single int.
	/// </summary>
	static IntPtr n_Select_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Select (p0));
	}
#pragma warning restore 0169

	IntPtr id_select_I;
	/// <summary>
	/// The (I) signature takes one int in a one-slot buffer.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Select (int p0)
	{
		if (id_select_I == IntPtr.Zero)
			id_select_I = JNIEnv.GetMethodID (class_ref, "select", "(I)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_select_I, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for selectWithCid, an int followed by a string handle.
	/// </summary>
	static Delegate? cb_selectWithCid_ILjava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSelectWithCid_ILjava_lang_String_Handler ()
	{
		if (cb_selectWithCid_ILjava_lang_String_ == null)
			cb_selectWithCid_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SelectWithCid_ILjava_lang_String_);
		return cb_selectWithCid_ILjava_lang_String_;
	}

	/// <summary>
	/// GetString copies the Java string into a managed string without taking the reference. No
	/// copy-back is needed because strings are immutable.
	/// </summary>
	static IntPtr n_SelectWithCid_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SelectWithCid (p0, p1));
	}
#pragma warning restore 0169

	IntPtr id_selectWithCid_ILjava_lang_String_;
	/// <summary>
	/// NewString makes a Java string local reference from p1, and it is deleted right after the
	/// call with no null check. The array methods, by contrast, skip cleanup when their input is
	/// null.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithCid (int p0, string? p1)
	{
		if (id_selectWithCid_ILjava_lang_String_ == IntPtr.Zero)
			id_selectWithCid_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "selectWithCid", "(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (native_p1);
		global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_selectWithCid_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (native_p1);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for selectWithTarget.
	/// </summary>
	static Delegate? cb_selectWithTarget_II;
#pragma warning disable 0169
	static Delegate GetSelectWithTarget_IIHandler ()
	{
		if (cb_selectWithTarget_II == null)
			cb_selectWithTarget_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SelectWithTarget_II);
		return cb_selectWithTarget_II;
	}

	/// <summary>
	/// Reverse-path entry forwarding two ints.
	/// </summary>
	static IntPtr n_SelectWithTarget_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SelectWithTarget (p0, p1));
	}
#pragma warning restore 0169

	IntPtr id_selectWithTarget_II;
	/// <summary>
	/// The (II) signature takes two ints and returns FelicaResultInfo. It resolves a separate ID
	/// from Select's (I) overload even though the names are related.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithTarget (int p0, int p1)
	{
		if (id_selectWithTarget_II == IntPtr.Zero)
			id_selectWithTarget_II = JNIEnv.GetMethodID (class_ref, "selectWithTarget", "(II)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_selectWithTarget_II, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for setNodeCodeSize.
	/// </summary>
	static Delegate? cb_setNodeCodeSize_III;
#pragma warning disable 0169
	static Delegate GetSetNodeCodeSize_IIIHandler ()
	{
		if (cb_setNodeCodeSize_III == null)
			cb_setNodeCodeSize_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_SetNodeCodeSize_III);
		return cb_setNodeCodeSize_III;
	}

	/// <summary>
	/// Reverse-path entry forwarding three ints.
	/// </summary>
	static IntPtr n_SetNodeCodeSize_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetNodeCodeSize (p0, p1, p2));
	}
#pragma warning restore 0169

	IntPtr id_setNodeCodeSize_III;
	/// <summary>
	/// The (III) signature takes three ints and returns FelicaResultInfo.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetNodeCodeSize (int p0, int p1, int p2)
	{
		if (id_setNodeCodeSize_III == IntPtr.Zero)
			id_setNodeCodeSize_III = JNIEnv.GetMethodID (class_ref, "setNodeCodeSize", "(III)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_setNodeCodeSize_III, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for setPrivacy, an object-array handle followed by two ints.
	/// </summary>
	static Delegate? cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
#pragma warning disable 0169
	static Delegate GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler ()
	{
		if (cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II == null)
			cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II);
		return cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
	}

	/// <summary>
	/// GetArray with the element type builds a managed PrivacySettingData[] of peers. After the
	/// call, the generic CopyArray writes the element references back into the Java array.
	/// </summary>
	static IntPtr n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Torvaria.Mfc.PrivacySettingData[]? p0 = (global::Com.Torvaria.Mfc.PrivacySettingData[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Torvaria.Mfc.PrivacySettingData));
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetPrivacy (p0, p1, p2));
		if (p0 != null)
			JNIEnv.CopyArray<global::Com.Torvaria.Mfc.PrivacySettingData> (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
	/// <summary>
	/// The generic NewArray builds a Java object array holding each element's handle. After the
	/// call, CopyArray refreshes p0's elements from that array, so an element the Java side
	/// replaced becomes a peer of the new object. The local reference is freed only when p0 is not
	/// null.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetPrivacy (global::Com.Torvaria.Mfc.PrivacySettingData[]? p0, int p1, int p2)
	{
		if (id_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II == IntPtr.Zero)
			id_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II = JNIEnv.GetMethodID (class_ref, "setPrivacy", "([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;");
		IntPtr native_p0 = JNIEnv.NewArray<global::Com.Torvaria.Mfc.PrivacySettingData> (p0);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II, __args), JniHandleOwnership.TransferLocalRef)!;
		if (p0 != null) {
			JNIEnv.CopyArray<global::Com.Torvaria.Mfc.PrivacySettingData> (native_p0, p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		return __ret;
	}

	/// <summary>
	/// Delegate cache for setPushNotificationListener, which takes two object handles.
	/// </summary>
	static Delegate? cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler ()
	{
		if (cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ == null)
			cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_);
		return cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
	}

	/// <summary>
	/// Looks up the listener peer and copies the string, both without taking the Java caller's
	/// references.
	/// </summary>
	static IntPtr n_SetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
		string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.SetPushNotificationListener (p0, p1));
	}
#pragma warning restore 0169

	IntPtr id_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
	/// <summary>
	/// Only the string needs a local reference; the listener goes by its own handle. This wrapper
	/// keeps no reference to p0 after the call.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetPushNotificationListener (global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener? p0, string? p1)
	{
		if (id_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ == IntPtr.Zero)
			id_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationListener", "(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;");
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (native_p1);
		global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
		JNIEnv.DeleteLocalRef (native_p1);
		return __ret;
	}

	/// <summary>
	/// Delegate cache for setSelectTimeout.
	/// </summary>
	static Delegate? cb_setSelectTimeout_I;
#pragma warning disable 0169
	static Delegate GetSetSelectTimeout_IHandler ()
	{
		if (cb_setSelectTimeout_I == null)
			cb_setSelectTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetSelectTimeout_I);
		return cb_setSelectTimeout_I;
	}

	/// <summary>
	/// Reverse-path entry forwarding the single int.
	/// </summary>
	static IntPtr n_SetSelectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.SetSelectTimeout (p0));
	}
#pragma warning restore 0169

	IntPtr id_setSelectTimeout_I;
	/// <summary>
	/// Write side of the timeout that SelectTimeout reads. It takes one int and returns
	/// FelicaResultInfo rather than the value that was set.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetSelectTimeout (int p0)
	{
		if (id_setSelectTimeout_I == IntPtr.Zero)
			id_setSelectTimeout_I = JNIEnv.GetMethodID (class_ref, "setSelectTimeout", "(I)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_setSelectTimeout_I, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for write, an object handle followed by two ints.
	/// </summary>
	static Delegate? cb_write_Lcom_torvaria_mfc_BlockDataList_II;
#pragma warning disable 0169
	static Delegate GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler ()
	{
		if (cb_write_Lcom_torvaria_mfc_BlockDataList_II == null)
			cb_write_Lcom_torvaria_mfc_BlockDataList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Write_Lcom_torvaria_mfc_BlockDataList_II);
		return cb_write_Lcom_torvaria_mfc_BlockDataList_II;
	}

	/// <summary>
	/// Looks up the BlockDataList peer for the Java argument and forwards it with the two ints.
	/// </summary>
	static IntPtr n_Write_Lcom_torvaria_mfc_BlockDataList_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Torvaria.Mfc.BlockDataList? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.BlockDataList> (native_p0, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Write (p0, p1, p2));
	}
#pragma warning restore 0169

	IntPtr id_write_Lcom_torvaria_mfc_BlockDataList_II;
	/// <summary>
	/// (L...BlockDataList;II) takes an object followed by two ints, the same shape as Read. It
	/// returns only FelicaResultInfo, with no data array.
	/// </summary>
	public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Write (global::Com.Torvaria.Mfc.BlockDataList? p0, int p1, int p2)
	{
		if (id_write_Lcom_torvaria_mfc_BlockDataList_II == IntPtr.Zero)
			id_write_Lcom_torvaria_mfc_BlockDataList_II = JNIEnv.GetMethodID (class_ref, "write", "(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (Handle, id_write_Lcom_torvaria_mfc_BlockDataList_II, __args), JniHandleOwnership.TransferLocalRef)!;
	}

	/// <summary>
	/// Delegate cache for asBinder.
	/// </summary>
	static Delegate? cb_asBinder;
#pragma warning disable 0169
	static Delegate GetAsBinderHandler ()
	{
		if (cb_asBinder == null)
			cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
		return cb_asBinder;
	}

	/// <summary>
	/// Reverse-path entry returning the managed binder as a local handle.
	/// </summary>
	static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Torvaria.Mfc.IFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
	}
#pragma warning restore 0169

	IntPtr id_asBinder;
	/// <summary>
	/// Returns the wrapped object's android.os.IBinder, wrapped through GetObject with
	/// TransferLocalRef like the other results.
	/// </summary>
	public unsafe global::Android.OS.IBinder AsBinder ()
	{
		if (id_asBinder == IntPtr.Zero)
			id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
		return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef)!;
	}

}
