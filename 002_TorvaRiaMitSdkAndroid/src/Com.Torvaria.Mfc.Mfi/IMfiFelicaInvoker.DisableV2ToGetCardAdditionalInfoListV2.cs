/*
 * Connects managed code and a Java object that implements IMfiFelica, in both directions, for a
 * set of card operations that each return a result-info object. Each Java method has two paths. A
 * public instance method turns managed arguments into JNI values, calls the Java method on this
 * object's handle through a cached method ID, and wraps the reference that comes back. A static n_
 * method takes calls from Java: it unwraps the JNI handles, calls the same member on the managed
 * IMfiFelica, and returns a new local reference. The static cb_ delegates and the per-instance id_
 * method IDs are filled on first use and reused afterwards, and every method lookup goes through
 * class_ref.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Com.Torvaria.Mfc.Mfi {

	internal partial class IMfiFelicaInvoker : global::Java.Lang.Object, global::Com.Torvaria.Mfc.Mfi.IMfiFelica {
		/// <summary>
		/// Holds the delegate that connects Java's disableV2 to n_DisableV2. Because it sits in a
		/// static field, it stays reachable once created, so it is not collected while Java may
		/// still call through it.
		/// </summary>
		static Delegate cb_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the disableV2 connector delegate. It is created on the first request, and every
		/// later request returns the cached one.
		/// </summary>
		static Delegate GetDisableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_Handler ()
		{
			// The cast binds n_DisableV2 to a delegate type with the same shape: an environment
			// pointer, an object handle and two reference handles, returning a reference handle.
			// The two signatures must agree.
			if (cb_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_ == null)
				cb_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DisableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_);
			return cb_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_;
		}

		/// <summary>
		/// Runs when Java calls disableV2. jnienv and native__this identify the environment and the
		/// Java object, native_p0 is a java.lang.String handle and native_p1 is a callback handle.
		/// </summary>
		static IntPtr n_DisableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the incoming handles owned by the Java caller, so this method
			// never releases them. The lookup finds or creates the managed IMfiFelica for that
			// Java instance.
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string. p0 is nullable, and the
			// ! on the call below only silences the nullability check, so a null argument reaches
			// DisableV2 unchanged.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed implementation, which may be this invoker or another
			// IMfiFelica bound to the same Java instance.
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = __this.DisableV2 (p0!, p1!);
			// ToLocalJniHandle creates a new local reference that Java takes ownership of; a null
			// result becomes a null handle.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. IntPtr.Zero means it has not been looked up
		/// yet, so each invoker instance does the lookup once, on its first DisableV2 call.
		/// </summary>
		IntPtr id_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_;
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo DisableV2 (string? p0, global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback? p1)
		{
			// The signature string must match the Java declaration exactly, including parameter
			// and return types, or the lookup fails and no call is made.
			if (id_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_ == IntPtr.Zero)
				id_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_ = JNIEnv.GetMethodID (class_ref, "disableV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDisableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// NewString creates a Java copy of p0 as a local reference. It has to live until the
			// call below returns, and it is released afterwards because the JNI local reference
			// table has limited capacity.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// stackalloc puts the argument buffer on the stack, so it needs no freeing and
			// disappears when the method returns. Its length must equal the Java parameter count,
			// which is two here.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// For a Java object argument, JValue stores the callback's existing JNI handle; no new
			// reference is created for it.
			__args [1] = new JValue (p1);
			// CallObjectMethod runs disableV2 on the Java object behind this invoker.
			// TransferLocalRef gives the returned wrapper ownership of the result's local
			// reference, which the wrapper then releases.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The string is deleted only after the call has finished, because the Java method
			// reads it during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached connector delegate for enable, filled lazily and kept reachable in the same way
		/// as the disableV2 one.
		/// </summary>
		static Delegate cb_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_;
#pragma warning disable 0169
		static Delegate GetEnable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_Handler ()
		{
			if (cb_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_ == null)
				cb_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_);
			return cb_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_;
		}

		/// <summary>
		/// Runs when Java calls enable. Both arguments arrive as object handles, a CardInfo and an
		/// enable callback, and are wrapped without taking ownership.
		/// </summary>
		static IntPtr n_Enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.CardInfo? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfo> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.ICardEnableEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardEnableEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a new local reference, as in n_DisableV2.
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = __this.Enable (p0!, p1!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID for enable is looked up on the first Enable call of each instance.
		/// </summary>
		IntPtr id_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_;
		/// <summary>
		/// Unlike DisableV2, both arguments are already Java objects. Their existing handles are
		/// passed directly, so no temporary reference is created or deleted.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Enable (global::Com.Torvaria.Mfc.Mfi.CardInfo? p0, global::Com.Torvaria.Mfc.Mfi.ICardEnableEventCallback? p1)
		{
			if (id_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_ == IntPtr.Zero)
				id_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_ = JNIEnv.GetMethodID (class_ref, "enable", "(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The wrapper takes ownership of the result's local reference through
			// TransferLocalRef. Nothing else needs cleaning up, so the result is returned
			// directly.
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached connector delegate for enableCachedCard.
		/// </summary>
		static Delegate cb_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_;
#pragma warning disable 0169
		static Delegate GetEnableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_Handler ()
		{
			if (cb_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_ == null)
				cb_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EnableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_);
			return cb_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_;
		}

		/// <summary>
		/// Runs when Java calls enableCachedCard. It has the string-plus-callback shape of
		/// n_DisableV2, with an ICachedCardEnableEventCallback as the second argument.
		/// </summary>
		static IntPtr n_EnableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = __this.EnableCachedCard (p0!, p1!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_;
		/// <summary>
		/// Uses the same string marshalling as DisableV2: a temporary Java string is created,
		/// passed, and deleted after the call.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo EnableCachedCard (string? p0, global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback? p1)
		{
			if (id_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_ == IntPtr.Zero)
				id_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_ = JNIEnv.GetMethodID (class_ref, "enableCachedCard", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICachedCardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The temporary string is released here, after the result has already been wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached connector delegate for enableV2.
		/// </summary>
		static Delegate cb_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_;
#pragma warning disable 0169
		static Delegate GetEnableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_Handler ()
		{
			if (cb_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_ == null)
				cb_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EnableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_);
			return cb_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_;
		}

		/// <summary>
		/// Runs when Java calls enableV2. It takes a string and an ICardEnableV2EventCallback, and
		/// neither incoming handle is released here.
		/// </summary>
		static IntPtr n_EnableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.ICardEnableV2EventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardEnableV2EventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = __this.EnableV2 (p0!, p1!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_;
		/// <summary>
		/// Calls Java's enableV2 with the same temporary-string handling as DisableV2, and returns
		/// the wrapped FelicaResultInfo.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo EnableV2 (string? p0, global::Com.Torvaria.Mfc.Mfi.ICardEnableV2EventCallback? p1)
		{
			if (id_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_ == IntPtr.Zero)
				id_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_ = JNIEnv.GetMethodID (class_ref, "enableV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardEnableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The string's local reference is deleted once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached connector delegate for executeFelicaCommand, whose arguments are an array and two
		/// ints.
		/// </summary>
		static Delegate cb_executeFelicaCommand_arrayBII;
#pragma warning disable 0169
		static Delegate GetExecuteFelicaCommand_arrayBIIHandler ()
		{
			if (cb_executeFelicaCommand_arrayBII == null)
				cb_executeFelicaCommand_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_ExecuteFelicaCommand_arrayBII);
			return cb_executeFelicaCommand_arrayBII;
		}

		/// <summary>
		/// Runs when Java calls executeFelicaCommand. The byte array arrives as a handle, and the
		/// two ints arrive as plain values that need no conversion.
		/// </summary>
		static IntPtr n_ExecuteFelicaCommand_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte[] into a new managed array. Changes that
			// ExecuteFelicaCommand makes to p0 therefore reach Java only through the copy-back
			// below.
			byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Com.Torvaria.Mfc.FelicaResultInfoByteArray? __ret = __this.ExecuteFelicaCommand (p0!, p1, p2);
			var __dest = JNIEnv.ToLocalJniHandle (__ret);
			// Writes the managed array's contents back into the caller's Java array, so the buffer
			// works in both directions. The copy is skipped when Java passed null.
			if (p0 != null) JNIEnv.CopyArray (p0, native_p0);
			return __dest;
		}
#pragma warning restore 0169

		IntPtr id_executeFelicaCommand_arrayBII;
		/// <summary>
		/// p0 is an in-out buffer: its contents go to Java, and whatever Java writes into the array
		/// is copied back into the same managed array after the call.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ExecuteFelicaCommand (byte[]? p0, int p1, int p2)
		{
			if (id_executeFelicaCommand_arrayBII == IntPtr.Zero)
				id_executeFelicaCommand_arrayBII = JNIEnv.GetMethodID (class_ref, "executeFelicaCommand", "([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
			// NewArray creates a Java byte[] holding a copy of p0, as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_executeFelicaCommand_arrayBII, __args), JniHandleOwnership.TransferLocalRef)!;
			// The copy-back and release only happen for a non-null p0. For example, a 16-byte
			// buffer is copied to Java, Java may overwrite any of its 16 bytes, and those 16 bytes
			// then replace p0's contents before the Java array is deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rm;
		}

		/// <summary>
		/// Cached connector delegate for existEmptySlot, which takes no arguments.
		/// </summary>
		static Delegate cb_existEmptySlot;
#pragma warning disable 0169
		static Delegate GetExistEmptySlotHandler ()
		{
			if (cb_existEmptySlot == null)
				cb_existEmptySlot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExistEmptySlot);
			return cb_existEmptySlot;
		}

		/// <summary>
		/// Runs when Java calls existEmptySlot. It calls the managed member and converts the result
		/// in one step.
		/// </summary>
		static IntPtr n_ExistEmptySlot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExistEmptySlot ());
		}
#pragma warning restore 0169

		IntPtr id_existEmptySlot;
		/// <summary>
		/// Has no arguments, so it uses the CallObjectMethod overload without an argument buffer,
		/// and nothing is allocated or released. The result is a FelicaResultInfoInt.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt ExistEmptySlot ()
		{
			if (id_existEmptySlot == IntPtr.Zero)
				id_existEmptySlot = JNIEnv.GetMethodID (class_ref, "existEmptySlot", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_existEmptySlot), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached connector delegate for existService.
		/// </summary>
		static Delegate cb_existService;
#pragma warning disable 0169
		static Delegate GetExistServiceHandler ()
		{
			if (cb_existService == null)
				cb_existService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExistService);
			return cb_existService;
		}

		/// <summary>
		/// Runs when Java calls existService, following the same no-argument path as
		/// n_ExistEmptySlot.
		/// </summary>
		static IntPtr n_ExistService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ExistService ());
		}
#pragma warning restore 0169

		IntPtr id_existService;
		/// <summary>
		/// Has no arguments, like ExistEmptySlot, but expects the Java method to return a
		/// FelicaResultInfoBoolean. The signature string below encodes that return type.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBoolean ExistService ()
		{
			if (id_existService == IntPtr.Zero)
				id_existService = JNIEnv.GetMethodID (class_ref, "existService", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;");
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBoolean> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_existService), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached connector delegate for existUnsupportMfiService1Card.
		/// </summary>
		static Delegate cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_;
#pragma warning disable 0169
		static Delegate GetExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_Handler ()
		{
			if (cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_ == null)
				cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_);
			return cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_;
		}

		/// <summary>
		/// Runs when Java calls existUnsupportMfiService1Card. It unwraps a string and an
		/// IUnsupportMfiService1CardExistEventCallback without taking ownership of either handle.
		/// </summary>
		static IntPtr n_ExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = __this.ExistUnsupportMfiService1Card (p0!, p1!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_;
		/// <summary>
		/// Uses the same temporary-string pattern as DisableV2, with the callback's handle passed
		/// as it is.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo ExistUnsupportMfiService1Card (string? p0, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback? p1)
		{
			if (id_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_ == IntPtr.Zero)
				id_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_ = JNIEnv.GetMethodID (class_ref, "existUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardExistEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The temporary Java string is deleted after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

		/// <summary>
		/// Cached connector delegate for getBlockCountInformation, whose arguments are an int array
		/// and two ints.
		/// </summary>
		static Delegate cb_getBlockCountInformation_arrayIII;
#pragma warning disable 0169
		static Delegate GetGetBlockCountInformation_arrayIIIHandler ()
		{
			if (cb_getBlockCountInformation_arrayIII == null)
				cb_getBlockCountInformation_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetBlockCountInformation_arrayIII);
			return cb_getBlockCountInformation_arrayIII;
		}

		/// <summary>
		/// Runs when Java calls getBlockCountInformation. Its array handling mirrors
		/// n_ExecuteFelicaCommand_arrayBII, but the elements are ints.
		/// </summary>
		static IntPtr n_GetBlockCountInformation_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java int[] into a new managed array for the managed call.
			int[]? p0 = (int[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray? __ret = __this.GetBlockCountInformation (p0!, p1, p2);
			var __dest = JNIEnv.ToLocalJniHandle (__ret);
			// Any changes the managed side made to the array are written back into the caller's
			// Java int[], unless Java passed null.
			if (p0 != null) JNIEnv.CopyArray (p0, native_p0);
			return __dest;
		}
#pragma warning restore 0169

		IntPtr id_getBlockCountInformation_arrayIII;
		/// <summary>
		/// Treats p0 as an in-out buffer, as ExecuteFelicaCommand does. For example, with a
		/// three-element int array, the three values are copied to Java, Java may change them, and
		/// all three are copied back into p0.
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
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getBlockCountInformation_arrayIII, __args), JniHandleOwnership.TransferLocalRef)!;
			// The copy-back and release are tied to a non-null p0, and the copy-back happens
			// before the Java array is deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rm;
		}

		/// <summary>
		/// Cached connector delegate for getCachedCardList, whose only argument is a callback.
		/// </summary>
		static Delegate cb_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler ()
		{
			if (cb_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == null)
				cb_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_);
			return cb_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		}

		/// <summary>
		/// Runs when Java calls getCachedCardList. It wraps the IDataListEventCallback handle
		/// without taking ownership.
		/// </summary>
		static IntPtr n_GetCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = __this.GetCachedCardList (p0!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		/// <summary>
		/// Passes the callback's existing handle in a one-element argument buffer. No temporary
		/// reference is created, so nothing is deleted.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCachedCardList (global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback? p0)
		{
			if (id_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == IntPtr.Zero)
				id_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCachedCardList", "(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached connector delegate for getCardAdditionalInfoList.
		/// </summary>
		static Delegate cb_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_Handler ()
		{
			if (cb_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_ == null)
				cb_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_);
			return cb_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_;
		}

		/// <summary>
		/// Runs when Java calls getCardAdditionalInfoList, with a single
		/// ICardAdditionalInfoListEventCallback argument.
		/// </summary>
		static IntPtr n_GetCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.ICardAdditionalInfoListEventCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardAdditionalInfoListEventCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = __this.GetCardAdditionalInfoList (p0!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_;
		/// <summary>
		/// Has the same one-callback shape as GetCachedCardList and returns the wrapped
		/// FelicaResultInfo.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoList (global::Com.Torvaria.Mfc.Mfi.ICardAdditionalInfoListEventCallback? p0)
		{
			if (id_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_ == IntPtr.Zero)
				id_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCardAdditionalInfoList", "(Lcom/torvaria/mfc/mfi/ICardAdditionalInfoListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached connector delegate for getCardAdditionalInfoListV2, which takes an
		/// IPipeEventCallback instead of the callback type used by getCardAdditionalInfoList.
		/// </summary>
		static Delegate cb_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
#pragma warning disable 0169
		static Delegate GetGetCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler ()
		{
			if (cb_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == null)
				cb_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_);
			return cb_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		}

		/// <summary>
		/// Runs when Java calls getCardAdditionalInfoListV2. It wraps the IPipeEventCallback handle
		/// and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_GetCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.FelicaResultInfo? __ret = __this.GetCardAdditionalInfoListV2 (p0!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		/// <summary>
		/// Calls Java's getCardAdditionalInfoListV2 with the callback's handle and wraps the
		/// result, taking ownership of its local reference.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListV2 (global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback? p0)
		{
			if (id_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == IntPtr.Zero)
				id_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCardAdditionalInfoListV2", "(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
