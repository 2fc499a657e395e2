/*
 * Wraps a Java client object as a managed peer. Each method and property forwards to the Java
 * method with the matching JNI name and descriptor through the shared _members lookup, converting
 * strings, arrays, maps and callback objects to and from JNI handles. Outbound calls pack managed
 * arguments into JniArgumentValue slots, invoke Java and wrap any returned reference. Inbound n_
 * methods are the entry points Java uses to reach a managed subclass override: they turn handles
 * back into managed values, call the virtual member, then convert the result for Java. Each
 * Get...Handler method builds its inbound delegate on first request and caches it in a cb_ field,
 * while finally blocks free argument references and keep callback wrappers alive until Java
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Torvaria.Mfc;
using Java.Interop;
using Com.Torvaria.Mfc.Mfi;

namespace Com.Torvaria.Mfc.Mfi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiClient']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/MfiClient", DoNotGenerateAcw=true)]
	public class MfiClient : global::Java.Lang.Object {
		/// <summary>
		/// These constants mirror static fields of the bound Java class, and Register names each
		/// Java field. Because they are C# const, their values are copied into any assembly that
		/// uses them when it is compiled, so a changed value reaches callers only after they are
		/// rebuilt.
		/// </summary>
		[Register ("ACCOUNT_ISSUER_GOOGLE")]
		public const string AccountIssuerGoogle = "Google";
		/// <summary>
		/// Message texts declared next to the Java fields. Nothing in this class throws these
		/// messages, reads them or compares against them.
		/// </summary>
		[Register ("EXC_INVALID_ACCOUNT_ISSUER")]
		public const string ExcInvalidAccountIssuer = "The specified AccountIssuer is invalid.";
		[Register ("EXC_INVALID_ACCOUNT_NAME")]
		public const string ExcInvalidAccountName = "The specified AccountName is null.";
		[Register ("EXC_INVALID_ACCOUNT_NAME_EMPTY")]
		public const string ExcInvalidAccountNameEmpty = "The specified AccountName is empty.";
		[Register ("EXC_INVALID_CALLBACK")]
		public const string ExcInvalidCallback = "The specified Callback is null.";
		[Register ("EXC_INVALID_LAYOUT_TYPE")]
		public const string ExcInvalidLayoutType = "The specified LayoutType is unexpected value.";
		[Register ("EXC_INVALID_LINKAGE_DATA")]
		public const string ExcInvalidLinkageData = "The specified LinkageData is null or invalid.";
		[Register ("EXC_INVALID_SERVICE_ID")]
		public const string ExcInvalidServiceId = "The specified ServiceId is null or invalid.";
		/// <summary>
		/// Identified-service codes span -1 to 2. IdentifyService returns a raw int and this class
		/// does not map it onto these values, so any comparison is left to the caller.
		/// </summary>
		[Register ("IDENTIFIED_SERVICE_1")]
		public const int IdentifiedService1 = 1;
		[Register ("IDENTIFIED_SERVICE_2")]
		public const int IdentifiedService2 = 2;
		[Register ("IDENTIFIED_SERVICE_NONE")]
		public const int IdentifiedServiceNone = 0;
		[Register ("IDENTIFIED_SERVICE_UNKNOWN")]
		public const int IdentifiedServiceUnknown = -1;
		/// <summary>
		/// The layout values are 1, 2 and 3, and the declaration order does not follow them. The
		/// only parameter named layoutType is in the six-argument SilentStart overload, which
		/// forwards the int without checking it.
		/// </summary>
		[Register ("LAYOUT_TYPE_SIGN_IN_ONLY")]
		public const int LayoutTypeSignInOnly = 3;
		[Register ("LAYOUT_TYPE_SIGN_IN_WITH_TERMS")]
		public const int LayoutTypeSignInWithTerms = 1;
		[Register ("LAYOUT_TYPE_SKIPPABLE_SIGN_IN")]
		public const int LayoutTypeSkippableSignIn = 2;
		/// <summary>
		/// Slot-status values 0, 1 and 2. ExistEmptySlot passes its int result through without
		/// checking it against them.
		/// </summary>
		[Register ("SLOT_STATUS_EMPTY")]
		public const int SlotStatusEmpty = 0;
		[Register ("SLOT_STATUS_INSUFFICIENT_ALLOCATED_FREE_SPACE")]
		public const int SlotStatusInsufficientAllocatedFreeSpace = 2;
		[Register ("SLOT_STATUS_NOT_EMPTY")]
		public const int SlotStatusNotEmpty = 1;
		/// <summary>
		/// Binds the Java class name to this managed type. Every instance call below resolves its
		/// JNI method ID through this object using a "name.descriptor" key string. A key that
		/// disagrees with the Java method's name or signature therefore fails when the call runs,
		/// not when the code is built.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/MfiClient", typeof (MfiClient));

		/// <summary>
		/// JNI class reference for the bound Java class, read from _members. It is declared with
		/// new because the Java.Lang.Object base also has a class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. transfer
		/// says whether the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected MfiClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its constructor that takes an MfiClientAccess. A null
		/// argument reaches Java as a null reference.
		/// </summary>
		[Register (".ctor", "(Lcom/torvaria/mfc/MfiClientAccess;)V", "")]
		public unsafe MfiClient (global::Com.Torvaria.Mfc.MfiClientAccess? mfiClientAccess) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/torvaria/mfc/MfiClientAccess;)V";

			// A non-zero handle means the Java side has already created this object and is only
			// activating its managed peer. Returning early avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The one-slot argument array lives on the stack for the duration of the native
				// calls, and both the start and finish steps receive the same array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mfiClientAccess == null) ? IntPtr.Zero : mfiClientAccess.Handle);
				// Instantiation uses the runtime type, not MfiClient. A managed subclass therefore
				// gets an object of its own Java wrapper class, with its constructor body run
				// later in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle has to come before FinishCreateInstance, because the finish step runs
				// the Java constructor on this.Handle for a subclass. TransferLocalRef lets the
				// wrapper replace the local reference with one it owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps mfiClientAccess reachable until this point. The Java reference read from
				// its Handle therefore stays valid for the whole constructor call, even if the
				// caller no longer holds the object.
				global::System.GC.KeepAlive (mfiClientAccess);
			}
		}

		/// <summary>
		/// Cached inbound delegate for getCurrentAccountHash. It stays null until the handler named
		/// in the Register attribute below is first requested.
		/// </summary>
		static Delegate? cb_getCurrentAccountHash;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler by the name given in Register when it hooks Java up to a
		/// managed override. The null check means the delegate is built once and then reused on
		/// every later request.
		/// </summary>
		static Delegate GetGetCurrentAccountHashHandler ()
		{
			if (cb_getCurrentAccountHash == null)
				cb_getCurrentAccountHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentAccountHash);
			return cb_getCurrentAccountHash;
		}

		/// <summary>
		/// Resolves the managed peer of native__this without taking Java's reference
		/// (DoNotTransfer). It then reads the virtual property, so a subclass override supplies the
		/// value, and returns a new Java string, with a null result becoming a Java null.
		/// </summary>
		static IntPtr n_GetCurrentAccountHash (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CurrentAccountHash);
		}
#pragma warning restore 0169

		public virtual unsafe string? CurrentAccountHash {
			[Register ("getCurrentAccountHash", "()Ljava/lang/String;", "GetGetCurrentAccountHashHandler")]
			get {
				// InvokeVirtualObjectMethod dispatches virtually when the instance is exactly
				// MfiClient. For a subclass it calls this class's Java method non-virtually, so a
				// managed override that calls base does not loop back into itself through Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentAccountHash.()Ljava/lang/String;", this, null);
				// With TransferLocalRef, GetString releases the returned local reference after
				// reading it. A Java null comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSeInformation;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handlers, here for the SeInformation getter, whose
		/// inbound method returns an object handle rather than a string.
		/// </summary>
		static Delegate GetGetSeInformationHandler ()
		{
			if (cb_getSeInformation == null)
				cb_getSeInformation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeInformation);
			return cb_getSeInformation;
		}

		static IntPtr n_GetSeInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the SeInfo's Java object, and a
			// null SeInformation becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.SeInformation);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.SeInfo? SeInformation {
			[Register ("getSeInformation", "()Lcom/torvaria/mfc/mfi/SeInfo;", "GetGetSeInformationHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSeInformation.()Lcom/torvaria/mfc/mfi/SeInfo;", this, null);
				// GetObject reuses the managed wrapper already tied to the returned Java object,
				// or creates an SeInfo wrapper, and takes over the local reference. A null handle
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.SeInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUnsupportMfiService1CardPosition;
#pragma warning disable 0169
		static Delegate GetGetUnsupportMfiService1CardPositionHandler ()
		{
			if (cb_getUnsupportMfiService1CardPosition == null)
				cb_getUnsupportMfiService1CardPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUnsupportMfiService1CardPosition);
			return cb_getUnsupportMfiService1CardPosition;
		}

		/// <summary>
		/// A Java int crosses JNI as-is, so neither direction of this property needs a handle
		/// conversion or any cleanup.
		/// </summary>
		static int n_GetUnsupportMfiService1CardPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.UnsupportMfiService1CardPosition;
		}
#pragma warning restore 0169

		public virtual unsafe int UnsupportMfiService1CardPosition {
			[Register ("getUnsupportMfiService1CardPosition", "()I", "GetGetUnsupportMfiService1CardPositionHandler")]
			get {
				// The Java int is returned directly and nothing here interprets its value.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getUnsupportMfiService1CardPosition.()I", this, null);
			}
		}

		static Delegate? cb_cancelCardOperation;
#pragma warning disable 0169
		/// <summary>
		/// Inbound delegates for void, argument-less methods use the marshal type ending in V and
		/// taking only the environment and instance pointers.
		/// </summary>
		static Delegate GetCancelCardOperationHandler ()
		{
			if (cb_cancelCardOperation == null)
				cb_cancelCardOperation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelCardOperation);
			return cb_cancelCardOperation;
		}

		static void n_CancelCardOperation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Only the peer lookup is needed before calling the virtual method, because there are
			// no arguments to convert and no result to return.
			__this.CancelCardOperation ();
		}
#pragma warning restore 0169

		[Register ("cancelCardOperation", "()V", "GetCancelCardOperationHandler")]
		public virtual unsafe void CancelCardOperation ()
		{
			  // Passes null for the argument array because the Java method takes none. A Java
			  // exception raised during the call surfaces to the managed caller as a thrown
			  // exception.
			  _members.InstanceMethods.InvokeVirtualVoidMethod ("cancelCardOperation.()V", this, null);
		}


		static Delegate? cb_cancelMfiOffline;
#pragma warning disable 0169
		static Delegate GetCancelMfiOfflineHandler ()
		{
			if (cb_cancelMfiOffline == null)
				cb_cancelMfiOffline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelMfiOffline);
			return cb_cancelMfiOffline;
		}

		static void n_CancelMfiOffline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual method so that a managed override runs when Java invokes
			// cancelMfiOffline on a subclass instance.
			__this.CancelMfiOffline ();
		}
#pragma warning restore 0169

		[Register ("cancelMfiOffline", "()V", "GetCancelMfiOfflineHandler")]
		public virtual unsafe void CancelMfiOffline ()
		{
			  // Forwards with no arguments and no result, in the same way as CancelCardOperation.
			  _members.InstanceMethods.InvokeVirtualVoidMethod ("cancelMfiOffline.()V", this, null);
		}


		static Delegate? cb_clearMfiAccount;
#pragma warning disable 0169
		static Delegate GetClearMfiAccountHandler ()
		{
			if (cb_clearMfiAccount == null)
				cb_clearMfiAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearMfiAccount);
			return cb_clearMfiAccount;
		}

		static void n_ClearMfiAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same inbound pattern for clearMfiAccount: the peer is looked up, then the virtual
			// member is called.
			__this.ClearMfiAccount ();
		}
#pragma warning restore 0169

		[Register ("clearMfiAccount", "()V", "GetClearMfiAccountHandler")]
		public virtual unsafe void ClearMfiAccount ()
		{
			  // Forwards to Java's clearMfiAccount. Whatever it clears is held on the Java side,
			  // since this class keeps no account state of its own.
			  _members.InstanceMethods.InvokeVirtualVoidMethod ("clearMfiAccount.()V", this, null);
		}


		static Delegate? cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardDeleteEventCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type _JniMarshal_PPLL_V matches two reference arguments after the
		/// environment and instance pointers, and no return value.
		/// </summary>
		static Delegate GetDeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardDeleteEventCallback_Handler ()
		{
			if (cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardDeleteEventCallback_ == null)
				cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardDeleteEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardDeleteEventCallback_);
			return cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardDeleteEventCallback_;
		}

		static void n_DeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardDeleteEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkageData, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The linkage string is converted to a managed string with DoNotTransfer, because Java
			// still owns that reference for the length of this call.
			string? linkageData = JNIEnv.GetString (native_linkageData, JniHandleOwnership.DoNotTransfer);
			// The trailing ! only silences the nullable warning. A null Java callback still
			// arrives as null and is handed on as it is.
			global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.DeleteUnsupportMfiService1Card (linkageData, _callback);
		}
#pragma warning restore 0169

		[Register ("deleteUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/UnsupportMfiService1CardDeleteEventCallback;)V", "GetDeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardDeleteEventCallback_Handler")]
		public virtual unsafe void DeleteUnsupportMfiService1Card (string? linkageData, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback? callback)
		{
			// NewString creates a local reference that must be freed. It is made before the try,
			// so the finally block only runs once the reference exists.
			var native_linkageData = JNIEnv.NewString (linkageData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_linkageData);
				// A callback travels as its Java handle, or zero for null. The cast to
				// Java.Lang.Object throws InvalidCastException if the callback object does not
				// derive from that class.
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteUnsupportMfiService1Card.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/UnsupportMfiService1CardDeleteEventCallback;)V", this, __args);
			} finally {
				// Freeing the string's local reference in finally means a Java exception thrown by
				// the call does not leave the reference behind. Without this, repeated calls could
				// build up local references on the current thread.
				JNIEnv.DeleteLocalRef (native_linkageData);
				// KeepAlive stops the callback wrapper from being collected, and its handle
				// released, while Java may still be using the argument during the call.
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_existEmptySlot;
#pragma warning disable 0169
		static Delegate GetExistEmptySlotHandler ()
		{
			if (cb_existEmptySlot == null)
				cb_existEmptySlot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_ExistEmptySlot);
			return cb_existEmptySlot;
		}

		static int n_ExistEmptySlot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's int straight to Java without any conversion.
			return __this.ExistEmptySlot ();
		}
#pragma warning restore 0169

		[Register ("existEmptySlot", "()I", "GetExistEmptySlotHandler")]
		public virtual unsafe int ExistEmptySlot ()
		{
			  // Java's int is returned unchanged. Checked against the constants above, 0, 1 and 2
			  // match SlotStatusEmpty, SlotStatusNotEmpty and
			  // SlotStatusInsufficientAllocatedFreeSpace.
			  return _members.InstanceMethods.InvokeVirtualInt32Method ("existEmptySlot.()I", this, null);
		}


		static Delegate? cb_existService;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type ends in Z because the Java method returns a boolean.
		/// </summary>
		static Delegate GetExistServiceHandler ()
		{
			if (cb_existService == null)
				cb_existService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ExistService);
			return cb_existService;
		}

		static bool n_ExistService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExistService ();
		}
#pragma warning restore 0169

		[Register ("existService", "()Z", "GetExistServiceHandler")]
		public virtual unsafe bool ExistService ()
		{
			  // InvokeVirtualBooleanMethod turns the Java jboolean into a C# bool, with no
			  // argument array because existService takes none.
			  return _members.InstanceMethods.InvokeVirtualBooleanMethod ("existService.()Z", this, null);
		}


		static Delegate? cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardExistEventCallback_;
#pragma warning disable 0169
		static Delegate GetExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardExistEventCallback_Handler ()
		{
			if (cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardExistEventCallback_ == null)
				cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardExistEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardExistEventCallback_);
			return cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardExistEventCallback_;
		}

		/// <summary>
		/// Same shape as the inbound delete above, except the string is a service ID and the
		/// callback is wrapped as the exist-event interface.
		/// </summary>
		static void n_ExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardExistEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceId, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? serviceId = JNIEnv.GetString (native_serviceId, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.ExistUnsupportMfiService1Card (serviceId, _callback);
		}
#pragma warning restore 0169

		[Register ("existUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/UnsupportMfiService1CardExistEventCallback;)V", "GetExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_UnsupportMfiService1CardExistEventCallback_Handler")]
		public virtual unsafe void ExistUnsupportMfiService1Card (string? serviceId, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback? callback)
		{
			// The service ID gets its own local reference, which the finally block releases
			// whether or not the Java call throws.
			var native_serviceId = JNIEnv.NewString (serviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_serviceId);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Arguments go in descriptor order: the string first, then the callback. Swapping
				// the two slots would hand Java values of the wrong types.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("existUnsupportMfiService1Card.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/UnsupportMfiService1CardExistEventCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_serviceId);
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_finish;
#pragma warning disable 0169
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Inbound entry for finish, which lets Java reach a managed override of Finish.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Finish ();
		}
#pragma warning restore 0169

		[Register ("finish", "()V", "GetFinishHandler")]
		public virtual unsafe void Finish ()
		{
			  // Forwards to Java's finish with no arguments and no result.
			  _members.InstanceMethods.InvokeVirtualVoidMethod ("finish.()V", this, null);
		}


		static Delegate? cb_getCachedCardList_Lcom_torvaria_mfc_mfi_CachedCardListEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetCachedCardList_Lcom_torvaria_mfc_mfi_CachedCardListEventCallback_Handler ()
		{
			if (cb_getCachedCardList_Lcom_torvaria_mfc_mfi_CachedCardListEventCallback_ == null)
				cb_getCachedCardList_Lcom_torvaria_mfc_mfi_CachedCardListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetCachedCardList_Lcom_torvaria_mfc_mfi_CachedCardListEventCallback_);
			return cb_getCachedCardList_Lcom_torvaria_mfc_mfi_CachedCardListEventCallback_;
		}

		/// <summary>
		/// Only the callback needs converting here, and it is wrapped as
		/// ICachedCardListEventCallback without taking ownership of Java's reference.
		/// </summary>
		static void n_GetCachedCardList_Lcom_torvaria_mfc_mfi_CachedCardListEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.ICachedCardListEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICachedCardListEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetCachedCardList (_callback);
		}
#pragma warning restore 0169

		[Register ("getCachedCardList", "(Lcom/torvaria/mfc/mfi/CachedCardListEventCallback;)V", "GetGetCachedCardList_Lcom_torvaria_mfc_mfi_CachedCardListEventCallback_Handler")]
		public virtual unsafe void GetCachedCardList (global::Com.Torvaria.Mfc.Mfi.ICachedCardListEventCallback? callback)
		{
			// Only a callback is passed, so there is no local string to free, and the try/finally
			// exists just to run KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getCachedCardList.(Lcom/torvaria/mfc/mfi/CachedCardListEventCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_getGoogleTos_ILcom_torvaria_mfc_mfi_GoogleTosGetEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetGoogleTos_ILcom_torvaria_mfc_mfi_GoogleTosGetEventCallback_Handler ()
		{
			if (cb_getGoogleTos_ILcom_torvaria_mfc_mfi_GoogleTosGetEventCallback_ == null)
				cb_getGoogleTos_ILcom_torvaria_mfc_mfi_GoogleTosGetEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GetGoogleTos_ILcom_torvaria_mfc_mfi_GoogleTosGetEventCallback_);
			return cb_getGoogleTos_ILcom_torvaria_mfc_mfi_GoogleTosGetEventCallback_;
		}

		/// <summary>
		/// The int code arrives as a plain value, while the callback handle is wrapped as
		/// IGoogleTosGetEventCallback.
		/// </summary>
		static void n_GetGoogleTos_ILcom_torvaria_mfc_mfi_GoogleTosGetEventCallback_ (IntPtr jnienv, IntPtr native__this, int code, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetGoogleTos (code, _callback);
		}
#pragma warning restore 0169

		[Register ("getGoogleTos", "(ILcom/torvaria/mfc/mfi/GoogleTosGetEventCallback;)V", "GetGetGoogleTos_ILcom_torvaria_mfc_mfi_GoogleTosGetEventCallback_Handler")]
		public virtual unsafe void GetGoogleTos (int code, global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getGoogleTos.(ILcom/torvaria/mfc/mfi/GoogleTosGetEventCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_getLocalCidList;
#pragma warning disable 0169
		static Delegate GetGetLocalCidListHandler ()
		{
			if (cb_getLocalCidList == null)
				cb_getLocalCidList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalCidList);
			return cb_getLocalCidList;
		}

		static IntPtr n_GetLocalCidList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java String[] from the managed result, and a null array becomes a
			// Java null.
			return JNIEnv.NewArray (__this.GetLocalCidList ());
		}
#pragma warning restore 0169

		[Register ("getLocalCidList", "()[Ljava/lang/String;", "GetGetLocalCidListHandler")]
		public virtual unsafe string[]? GetLocalCidList ()
		{
			// GetArray with typeof(string) turns the returned Java String[] into a managed
			// string[] and releases the local reference. A Java null yields null.
			return (string[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLocalCidList.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}


		static Delegate? cb_getLocalPartialCardInfoList_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLocalPartialCardInfoList_Ljava_lang_String_Handler ()
		{
			if (cb_getLocalPartialCardInfoList_Ljava_lang_String_ == null)
				cb_getLocalPartialCardInfoList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLocalPartialCardInfoList_Ljava_lang_String_);
			return cb_getLocalPartialCardInfoList_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound entry for the single-string overload. It returns the result to Java as a new
		/// array of LocalPartialCardInfo references.
		/// </summary>
		static IntPtr n_GetLocalPartialCardInfoList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceId)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? serviceId = JNIEnv.GetString (native_serviceId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetLocalPartialCardInfoList (serviceId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passing a bare null to GetLocalPartialCardInfoList does not compile, because it is
		/// ambiguous between this string overload and the string[] overload. Cast the null to
		/// select one.
		/// </summary>
		[Register ("getLocalPartialCardInfoList", "(Ljava/lang/String;)[Lcom/torvaria/mfc/mfi/LocalPartialCardInfo;", "GetGetLocalPartialCardInfoList_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo[]? GetLocalPartialCardInfoList (string? serviceId)
		{
			var native_serviceId = JNIEnv.NewString (serviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serviceId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocalPartialCardInfoList.(Ljava/lang/String;)[Lcom/torvaria/mfc/mfi/LocalPartialCardInfo;", this, __args);
				// The element type given to GetArray makes each returned Java element come back
				// wrapped as a LocalPartialCardInfo.
				return (global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo));
			} finally {
				// Only the service ID's local reference is released here, because the returned
				// array's reference was already taken over by GetArray.
				JNIEnv.DeleteLocalRef (native_serviceId);
			}
		}


		static Delegate? cb_getLocalPartialCardInfoList_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLocalPartialCardInfoList_arrayLjava_lang_String_Handler ()
		{
			if (cb_getLocalPartialCardInfoList_arrayLjava_lang_String_ == null)
				cb_getLocalPartialCardInfoList_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLocalPartialCardInfoList_arrayLjava_lang_String_);
			return cb_getLocalPartialCardInfoList_arrayLjava_lang_String_;
		}

		static IntPtr n_GetLocalPartialCardInfoList_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceIdList)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java String[] is converted to a managed array without taking Java's reference.
			// That lets the same Java array receive the copy-back below.
			string[]? serviceIdList = (string[]?) JNIEnv.GetArray (native_serviceIdList, JniHandleOwnership.DoNotTransfer, typeof (string));
			// The dictionary returned by the managed override is turned into a local reference to
			// a Java Map before the array is synchronised.
			var __ret = JavaDictionary<string, global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo[]>.ToLocalJniHandle (__this.GetLocalPartialCardInfoList (serviceIdList));
			// Writes any elements the managed override changed back into Java's array. For
			// example, if the override replaces index 0 of ["a","b"] with "z", Java's array reads
			// ["z","b"] afterwards.
			if (serviceIdList != null) {
				JNIEnv.CopyArray (serviceIdList, native_serviceIdList);
			}
			return __ret;
		}
#pragma warning restore 0169

		[Register ("getLocalPartialCardInfoList", "([Ljava/lang/String;)Ljava/util/Map;", "GetGetLocalPartialCardInfoList_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo[]?>? GetLocalPartialCardInfoList (string[]? serviceIdList)
		{
			// Builds a Java String[] from the managed list before the call, so Java works on its
			// own array rather than the caller's.
			var native_serviceIdList = JNIEnv.NewArray (serviceIdList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serviceIdList);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocalPartialCardInfoList.([Ljava/lang/String;)Ljava/util/Map;", this, __args);
				// FromJniHandle wraps the returned Java Map and takes over its local reference.
				// Keys are strings and values are LocalPartialCardInfo arrays.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies Java's array back into the caller's array. For example, if ["a","b"] is
				// sent and Java sets index 1 to "c", the caller's array then holds ["a","c"]. A
				// null list skips both the copy and the delete.
				if (serviceIdList != null) {
					JNIEnv.CopyArray (native_serviceIdList, serviceIdList);
					JNIEnv.DeleteLocalRef (native_serviceIdList);
				}
				// Keeps the managed list reachable until the copy-back has finished.
				global::System.GC.KeepAlive (serviceIdList);
			}
		}


		static Delegate? cb_getMfiTosData_ILcom_torvaria_mfc_mfi_MfiTosDataGetEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetMfiTosData_ILcom_torvaria_mfc_mfi_MfiTosDataGetEventCallback_Handler ()
		{
			if (cb_getMfiTosData_ILcom_torvaria_mfc_mfi_MfiTosDataGetEventCallback_ == null)
				cb_getMfiTosData_ILcom_torvaria_mfc_mfi_MfiTosDataGetEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GetMfiTosData_ILcom_torvaria_mfc_mfi_MfiTosDataGetEventCallback_);
			return cb_getMfiTosData_ILcom_torvaria_mfc_mfi_MfiTosDataGetEventCallback_;
		}

		/// <summary>
		/// Same conversion as the inbound GetGoogleTos: the int is passed straight through, and
		/// only the callback handle is wrapped.
		/// </summary>
		static void n_GetMfiTosData_ILcom_torvaria_mfc_mfi_MfiTosDataGetEventCallback_ (IntPtr jnienv, IntPtr native__this, int code, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.GetMfiTosData (code, _callback);
		}
#pragma warning restore 0169

		[Register ("getMfiTosData", "(ILcom/torvaria/mfc/mfi/MfiTosDataGetEventCallback;)V", "GetGetMfiTosData_ILcom_torvaria_mfc_mfi_MfiTosDataGetEventCallback_Handler")]
		public virtual unsafe void GetMfiTosData (int code, global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot order follows the descriptor, so the int code comes first and the
				// MfiTosDataGetEventCallback handle second.
				__args [0] = new JniArgumentValue (code);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getMfiTosData.(ILcom/torvaria/mfc/mfi/MfiTosDataGetEventCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_identifyService;
#pragma warning disable 0169
		static Delegate GetIdentifyServiceHandler ()
		{
			if (cb_identifyService == null)
				cb_identifyService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_IdentifyService);
			return cb_identifyService;
		}

		static int n_IdentifyService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's int to Java without mapping it to any constant.
			return __this.IdentifyService ();
		}
#pragma warning restore 0169

		[Register ("identifyService", "()I", "GetIdentifyServiceHandler")]
		public virtual unsafe int IdentifyService ()
		{
			  // The raw int is returned. Compared with the constants above, -1 is
			  // IdentifiedServiceUnknown and 0 is IdentifiedServiceNone.
			  return _members.InstanceMethods.InvokeVirtualInt32Method ("identifyService.()I", this, null);
		}


		static Delegate? cb_isLoginedAccount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetIsLoginedAccount_Ljava_lang_String_Handler ()
		{
			if (cb_isLoginedAccount_Ljava_lang_String_ == null)
				cb_isLoginedAccount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsLoginedAccount_Ljava_lang_String_);
			return cb_isLoginedAccount_Ljava_lang_String_;
		}

		static bool n_IsLoginedAccount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountName)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? accountName = JNIEnv.GetString (native_accountName, JniHandleOwnership.DoNotTransfer);
			// The account name is converted without taking ownership, and the bool result goes
			// back to Java as a jboolean.
			return __this.IsLoginedAccount (accountName);
		}
#pragma warning restore 0169

		[Register ("isLoginedAccount", "(Ljava/lang/String;)Z", "GetIsLoginedAccount_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsLoginedAccount (string? accountName)
		{
			var native_accountName = JNIEnv.NewString (accountName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accountName);
				// Returning inside the try still runs the finally block, so the account name's
				// local reference is freed after Java's answer has been read.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLoginedAccount.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountName);
			}
		}


		static Delegate? cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_ServerOperationEventCallback_;
#pragma warning disable 0169
		static Delegate GetProvisionServerOperation_Lcom_torvaria_mfc_mfi_ServerOperationEventCallback_Handler ()
		{
			if (cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_ServerOperationEventCallback_ == null)
				cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_ServerOperationEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProvisionServerOperation_Lcom_torvaria_mfc_mfi_ServerOperationEventCallback_);
			return cb_provisionServerOperation_Lcom_torvaria_mfc_mfi_ServerOperationEventCallback_;
		}

		static void n_ProvisionServerOperation_Lcom_torvaria_mfc_mfi_ServerOperationEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback parameter type here is _ServerOperationEventCallback, and it is wrapped
			// from the handle in the same way as the interface callbacks.
			global::Com.Torvaria.Mfc.Mfi._ServerOperationEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi._ServerOperationEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.ProvisionServerOperation (_callback);
		}
#pragma warning restore 0169

		[Register ("provisionServerOperation", "(Lcom/torvaria/mfc/mfi/ServerOperationEventCallback;)V", "GetProvisionServerOperation_Lcom_torvaria_mfc_mfi_ServerOperationEventCallback_Handler")]
		public virtual unsafe void ProvisionServerOperation (global::Com.Torvaria.Mfc.Mfi._ServerOperationEventCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Marshalled like the other callbacks, as its Handle or as zero when it is null.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("provisionServerOperation.(Lcom/torvaria/mfc/mfi/ServerOperationEventCallback;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_setMfiTosAgreement_I;
#pragma warning disable 0169
		static Delegate GetSetMfiTosAgreement_IHandler ()
		{
			if (cb_setMfiTosAgreement_I == null)
				cb_setMfiTosAgreement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMfiTosAgreement_I);
			return cb_setMfiTosAgreement_I;
		}

		/// <summary>
		/// The int needs no conversion, so the inbound call is a peer lookup followed by a direct
		/// forward.
		/// </summary>
		static void n_SetMfiTosAgreement_I (IntPtr jnienv, IntPtr native__this, int code)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMfiTosAgreement (code);
		}
#pragma warning restore 0169

		[Register ("setMfiTosAgreement", "(I)V", "GetSetMfiTosAgreement_IHandler")]
		public virtual unsafe void SetMfiTosAgreement (int code)
		{
			// The only argument is a primitive, so no local reference is created and no
			// try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (code);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMfiTosAgreement.(I)V", this, __args);
		}


		static Delegate? cb_silentStart_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_;
#pragma warning disable 0169
		static Delegate GetSilentStart_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_Handler ()
		{
			if (cb_silentStart_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_ == null)
				cb_silentStart_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZIL_V) n_SilentStart_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_);
			return cb_silentStart_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_;
		}

		/// <summary>
		/// The login flag arrives as a C# bool and code as an int. Both are passed straight to the
		/// five-argument overload.
		/// </summary>
		static void n_SilentStart_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountIssuer, IntPtr native_accountName, bool login, int code, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? accountIssuer = JNIEnv.GetString (native_accountIssuer, JniHandleOwnership.DoNotTransfer);
			string? accountName = JNIEnv.GetString (native_accountName, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.SilentStart (accountIssuer, accountName, login, code, _callback);
		}
#pragma warning restore 0169

		[Register ("silentStart", "(Ljava/lang/String;Ljava/lang/String;ZILcom/torvaria/mfc/mfi/SilentStartForMfiAdminEventCallback;)V", "GetSilentStart_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_Handler")]
		public virtual unsafe void SilentStart (string? accountIssuer, string? accountName, bool login, int code, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? callback)
		{
			var native_accountIssuer = JNIEnv.NewString (accountIssuer);
			var native_accountName = JNIEnv.NewString (accountName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Slots follow the descriptor String, String, Z, I, callback: issuer, name, login,
				// code, callback. Reordering them would feed values into the wrong Java
				// parameters.
				__args [0] = new JniArgumentValue (native_accountIssuer);
				__args [1] = new JniArgumentValue (native_accountName);
				// The bool is stored as a JNI jboolean in slot 2.
				__args [2] = new JniArgumentValue (login);
				__args [3] = new JniArgumentValue (code);
				__args [4] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("silentStart.(Ljava/lang/String;Ljava/lang/String;ZILcom/torvaria/mfc/mfi/SilentStartForMfiAdminEventCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountIssuer);
				JNIEnv.DeleteLocalRef (native_accountName);
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_silentStart_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_;
#pragma warning disable 0169
		static Delegate GetSilentStart_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_Handler ()
		{
			if (cb_silentStart_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_ == null)
				cb_silentStart_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZIIL_V) n_SilentStart_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_);
			return cb_silentStart_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_;
		}

		/// <summary>
		/// Matches the six-argument Java signature, where a second int, layoutType, sits between
		/// code and the callback.
		/// </summary>
		static void n_SilentStart_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountIssuer, IntPtr native_accountName, bool login, int code, int layoutType, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? accountIssuer = JNIEnv.GetString (native_accountIssuer, JniHandleOwnership.DoNotTransfer);
			string? accountName = JNIEnv.GetString (native_accountName, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.SilentStart (accountIssuer, accountName, login, code, layoutType, _callback);
		}
#pragma warning restore 0169

		[Register ("silentStart", "(Ljava/lang/String;Ljava/lang/String;ZIILcom/torvaria/mfc/mfi/SilentStartForMfiAdminEventCallback;)V", "GetSilentStart_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_Handler")]
		public virtual unsafe void SilentStart (string? accountIssuer, string? accountName, bool login, int code, int layoutType, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? callback)
		{
			var native_accountIssuer = JNIEnv.NewString (accountIssuer);
			var native_accountName = JNIEnv.NewString (accountName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_accountIssuer);
				__args [1] = new JniArgumentValue (native_accountName);
				__args [2] = new JniArgumentValue (login);
				__args [3] = new JniArgumentValue (code);
				// layoutType goes in slot 4 without checking. For example, passing
				// LayoutTypeSkippableSignIn sends 2 to Java.
				__args [4] = new JniArgumentValue (layoutType);
				__args [5] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("silentStart.(Ljava/lang/String;Ljava/lang/String;ZIILcom/torvaria/mfc/mfi/SilentStartForMfiAdminEventCallback;)V", this, __args);
			} finally {
				// Both account strings are released in finally, in the order they were created.
				JNIEnv.DeleteLocalRef (native_accountIssuer);
				JNIEnv.DeleteLocalRef (native_accountName);
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartEventCallback_;
#pragma warning disable 0169
		static Delegate GetSilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartEventCallback_Handler ()
		{
			if (cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartEventCallback_ == null)
				cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_SilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartEventCallback_);
			return cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartEventCallback_;
		}

		static void n_SilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountIssuer, IntPtr native_accountName, int code, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? accountIssuer = JNIEnv.GetString (native_accountIssuer, JniHandleOwnership.DoNotTransfer);
			string? accountName = JNIEnv.GetString (native_accountName, JniHandleOwnership.DoNotTransfer);
			// Here the callback is wrapped as _SilentStartEventCallback. The Java descriptor
			// differs from the next overload's only in the callback class.
			global::Com.Torvaria.Mfc.Mfi._SilentStartEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi._SilentStartEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.SilentStart (accountIssuer, accountName, code, _callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload and the next take the same leading arguments and differ only in callback
		/// type. A call with a bare null callback is ambiguous in C#, so cast the null to the
		/// wanted callback type.
		/// </summary>
		[Register ("silentStart", "(Ljava/lang/String;Ljava/lang/String;ILcom/torvaria/mfc/mfi/SilentStartEventCallback;)V", "GetSilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartEventCallback_Handler")]
		public virtual unsafe void SilentStart (string? accountIssuer, string? accountName, int code, global::Com.Torvaria.Mfc.Mfi._SilentStartEventCallback? callback)
		{
			var native_accountIssuer = JNIEnv.NewString (accountIssuer);
			var native_accountName = JNIEnv.NewString (accountName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_accountIssuer);
				__args [1] = new JniArgumentValue (native_accountName);
				__args [2] = new JniArgumentValue (code);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Java chooses between the two four-argument silentStart methods by the callback
				// class named in this key string.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("silentStart.(Ljava/lang/String;Ljava/lang/String;ILcom/torvaria/mfc/mfi/SilentStartEventCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountIssuer);
				JNIEnv.DeleteLocalRef (native_accountName);
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_;
#pragma warning disable 0169
		static Delegate GetSilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_Handler ()
		{
			if (cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_ == null)
				cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_SilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_);
			return cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_;
		}

		static void n_SilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountIssuer, IntPtr native_accountName, int code, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? accountIssuer = JNIEnv.GetString (native_accountIssuer, JniHandleOwnership.DoNotTransfer);
			string? accountName = JNIEnv.GetString (native_accountName, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the callback as ISilentStartForMfiAdminEventCallback and forwards it to the
			// matching four-argument overload.
			__this.SilentStart (accountIssuer, accountName, code, _callback);
		}
#pragma warning restore 0169

		[Register ("silentStart", "(Ljava/lang/String;Ljava/lang/String;ILcom/torvaria/mfc/mfi/SilentStartForMfiAdminEventCallback;)V", "GetSilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_SilentStartForMfiAdminEventCallback_Handler")]
		public virtual unsafe void SilentStart (string? accountIssuer, string? accountName, int code, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? callback)
		{
			var native_accountIssuer = JNIEnv.NewString (accountIssuer);
			var native_accountName = JNIEnv.NewString (accountName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_accountIssuer);
				__args [1] = new JniArgumentValue (native_accountName);
				__args [2] = new JniArgumentValue (code);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// Same four slots as the previous overload. Only the descriptor's callback class
				// differs, which selects the other Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("silentStart.(Ljava/lang/String;Ljava/lang/String;ILcom/torvaria/mfc/mfi/SilentStartForMfiAdminEventCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountIssuer);
				JNIEnv.DeleteLocalRef (native_accountName);
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_start_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_StartEventCallback_;
#pragma warning disable 0169
		static Delegate GetStart_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_StartEventCallback_Handler ()
		{
			if (cb_start_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_StartEventCallback_ == null)
				cb_start_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_StartEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Start_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_StartEventCallback_);
			return cb_start_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_StartEventCallback_;
		}

		/// <summary>
		/// Both account strings are converted without taking ownership, and the callback is wrapped
		/// as IStartEventCallback.
		/// </summary>
		static void n_Start_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_StartEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accountIssuer, IntPtr native_accountName, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? accountIssuer = JNIEnv.GetString (native_accountIssuer, JniHandleOwnership.DoNotTransfer);
			string? accountName = JNIEnv.GetString (native_accountName, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.IStartEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IStartEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.Start (accountIssuer, accountName, _callback);
		}
#pragma warning restore 0169

		[Register ("start", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/StartEventCallback;)V", "GetStart_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_StartEventCallback_Handler")]
		public virtual unsafe void Start (string? accountIssuer, string? accountName, global::Com.Torvaria.Mfc.Mfi.IStartEventCallback? callback)
		{
			var native_accountIssuer = JNIEnv.NewString (accountIssuer);
			var native_accountName = JNIEnv.NewString (accountName);
			try {
				// Unlike the SilentStart overloads, no int code or flag is sent. The three slots
				// hold issuer, name and callback in descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_accountIssuer);
				__args [1] = new JniArgumentValue (native_accountName);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("start.(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/StartEventCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accountIssuer);
				JNIEnv.DeleteLocalRef (native_accountName);
				global::System.GC.KeepAlive (callback);
			}
		}


		static Delegate? cb_stop_ZLcom_torvaria_mfc_mfi_StopEventCallback_;
#pragma warning disable 0169
		static Delegate GetStop_ZLcom_torvaria_mfc_mfi_StopEventCallback_Handler ()
		{
			if (cb_stop_ZLcom_torvaria_mfc_mfi_StopEventCallback_ == null)
				cb_stop_ZLcom_torvaria_mfc_mfi_StopEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_Stop_ZLcom_torvaria_mfc_mfi_StopEventCallback_);
			return cb_stop_ZLcom_torvaria_mfc_mfi_StopEventCallback_;
		}

		/// <summary>
		/// The flag arrives as a C# bool and is forwarded with the wrapped StopEventCallback.
		/// </summary>
		static void n_Stop_ZLcom_torvaria_mfc_mfi_StopEventCallback_ (IntPtr jnienv, IntPtr native__this, bool autoMfiServerLogout, IntPtr native__callback)
		{
			global::Com.Torvaria.Mfc.Mfi.MfiClient __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.MfiClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IStopEventCallback? _callback = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IStopEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop (autoMfiServerLogout, _callback);
		}
#pragma warning restore 0169

		[Register ("stop", "(ZLcom/torvaria/mfc/mfi/StopEventCallback;)V", "GetStop_ZLcom_torvaria_mfc_mfi_StopEventCallback_Handler")]
		public virtual unsafe void Stop (bool autoMfiServerLogout, global::Com.Torvaria.Mfc.Mfi.IStopEventCallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// autoMfiServerLogout goes in slot 0 as a jboolean, ahead of the callback,
				// matching the descriptor (Z then the callback class).
				__args [0] = new JniArgumentValue (autoMfiServerLogout);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.(ZLcom/torvaria/mfc/mfi/StopEventCallback;)V", this, __args);
			} finally {
				// Only the callback needs KeepAlive here, because no local references were created
				// for the boolean argument.
				global::System.GC.KeepAlive (callback);
			}
		}

	}
}
