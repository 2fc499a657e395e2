/*
 * Forwards calls on the managed IMfiFelica interface to the Java object behind Handle through JNI,
 * and supplies the reverse path by which Java calls reach a managed implementation. Each interface
 * method appears as three members. The public method looks up its Java method ID once, packs
 * arguments into a stack-allocated JValue array, calls CallObjectMethod and wraps the returned
 * reference. A static Get…Handler creates and caches a delegate over a static n_ method, which
 * unwraps the incoming JNI handles, calls the interface and returns a local reference. Method IDs
 * and delegates sit in static fields shared by all instances and are cached after first use.
 * String and array arguments get temporary local references, and array contents are copied back
 * after the call so each side sees element changes the other made.
 */
using System;
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']"
	internal partial class IMfiFelicaInvoker : global::Java.Lang.Object, global::Com.Torvaria.Mfc.Mfi.IMfiFelica {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getCardAdditionalInfoListV3' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='com.torvaria.mfc.mfi.IDataListEventCallback']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListV3 (string[] p0, global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1)
		{
			// The method ID is resolved by name and JNI signature against class_ref only while the
			// cached field is still IntPtr.Zero; later calls reuse it. The descriptor must match
			// the Java declaration exactly: here a String array and a callback object go in and an
			// object comes back. A mismatch makes the lookup fail at run time instead of at build
			// time.
			if (id_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == IntPtr.Zero)
				id_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCardAdditionalInfoListV3", "([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// Creates a Java String array as a local reference holding p0's elements; it has to
			// stay valid through the call and the copy-back that follows.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Two slots, one per Java parameter in declaration order; stackalloc keeps them in
			// this frame, so nothing needs freeing, but the pointer is valid only until the method
			// returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			// The callback is passed by its Java handle, so Java receives the existing peer object
			// rather than a copy; a null callback becomes a null reference.
			__args [1] = new JValue (p1);
			// CallObjectMethod returns a new local reference, and TransferLocalRef hands its
			// ownership to GetObject, so the result needs no DeleteLocalRef here; a null Java
			// result gives null.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Only a non-null p0 has a managed array to fill: CopyArray carries any element values
			// Java wrote back into p0, and the local array reference is then released instead of
			// being held by the thread.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate through which Java reaches the n_ method below, creating it on
		/// first request and caching it in the static cb_ field. The cast fixes the native shape:
		/// environment and this pointers, two references in, one reference out.
		/// </summary>
		static Delegate GetGetCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler ()
		{
			// A null field means no delegate exists yet; if two threads race here, each builds a
			// delegate over the same static method, so whichever is stored routes calls the same
			// way.
			if (cb_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == null)
				cb_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_);
			return cb_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		}

		/// <summary>
		/// Runs when Java calls this method on a managed implementation. The incoming handles are
		/// borrowed from the JNI call, so each is wrapped with DoNotTransfer and none is deleted
		/// here.
		/// </summary>
		static IntPtr n_GetCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// No null check follows; the ! only silences the compiler's nullability warning.
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a new managed string array copying the Java elements; a null Java
			// array gives null, which is why the copy-back below is guarded.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a fresh local reference to the result's Java peer for the
			// JNI caller to own; a null result becomes IntPtr.Zero.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardAdditionalInfoListV3 (p0, p1));
			// Writes the managed array back into the Java array so in-place changes made by the
			// implementation reach the Java caller; the Java array itself is borrowed and stays
			// undeleted.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getCardAdditionalInfoListWithCidList' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='com.torvaria.mfc.mfi.IPipeEventCallback']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListWithCidList (string[] p0, global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1)
		{
			// This has its own cached ID separate from the V3 variant above, because JNI resolves
			// methods by name plus signature and this descriptor takes an IPipeEventCallback.
			if (id_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == IntPtr.Zero)
				id_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCardAdditionalInfoListWithCidList", "([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// The array's local reference is created before the call and released only inside the
			// non-null branch, after the copy-back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Ownership of the returned local reference passes to the wrapper via
			// TransferLocalRef.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// For a null p0 both the copy-back and the delete are skipped.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the n_ method below; same native shape as the V3 variant, two
		/// references in and one out.
		/// </summary>
		static Delegate GetGetCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler ()
		{
			if (cb_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == null)
				cb_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_);
			return cb_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		}

		/// <summary>
		/// The mirror of the public method: the Java array is copied into a managed array, the
		/// interface is called, and the elements are copied back.
		/// </summary>
		static IntPtr n_GetCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java array yields a null p0, which the implementation receives as is.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The result is returned as a new local reference; the borrowed argument handles stay
			// owned by the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardAdditionalInfoListWithCidList (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getCardInfoListWithSpStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.mfi.IPipeEventCallback']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardInfoListWithSpStatus (string p0, global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1)
		{
			if (id_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == IntPtr.Zero)
				id_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCardInfoListWithSpStatus", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// NewString makes a Java string local reference from p0. Unlike the array path there
			// is nothing to copy back, because Java strings are immutable, so the reference is
			// only deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// Released right after the call, since Java has finished with the argument; leaving it
			// would keep it held as a local reference on this thread.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// The cached delegate here points at the string-taking n_ method below.
		/// </summary>
		static Delegate GetGetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler ()
		{
			if (cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == null)
				cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_);
			return cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		}

		/// <summary>
		/// Called from Java with a string handle and a callback handle, both borrowed for the
		/// duration of the call.
		/// </summary>
		static IntPtr n_GetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string, which may be null; it is
			// passed on unchanged, so the implementation must accept null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// No argument cleanup is needed: the string was copied and the callback handle was
			// borrowed.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardInfoListWithSpStatus (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getCardInfoListWithSpStatusV3' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.mfi.IDataListEventCallback']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardInfoListWithSpStatusV3 (string p0, global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1)
		{
			// The cached ID differs from the non-V3 method only in the callback type inside the
			// signature, which is enough for JNI to treat them as distinct methods.
			if (id_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == IntPtr.Zero)
				id_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCardInfoListWithSpStatusV3", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// The string argument follows the same create, call, delete sequence as the method
			// above.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The result wrapper takes over the returned local reference.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			// The string reference is freed only after CallObjectMethod has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and keeps it in the static field for later requests.
		/// </summary>
		static Delegate GetGetCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler ()
		{
			if (cb_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == null)
				cb_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_);
			return cb_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		}

		/// <summary>
		/// Converts the borrowed handles into a nullable string and a callback wrapper before
		/// calling the implementation.
		/// </summary>
		static IntPtr n_GetCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The implementation's result crosses back as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardInfoListWithSpStatusV3 (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getCardList' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.ICardListEventCallback']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardList (global::Com.Torvaria.Mfc.Mfi.ICardListEventCallback p0)
		{
			// The descriptor takes one object and returns one, so a single JValue slot follows.
			if (id_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_ == IntPtr.Zero)
				id_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCardList", "(Lcom/torvaria/mfc/mfi/ICardListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// One slot only: the callback is the sole Java parameter, and an object argument needs
			// no conversion or cleanup because the caller keeps owning its peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A null Java return value gives a null result.
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_L: environment and this, one reference in, one reference out.
		/// </summary>
		static Delegate GetGetCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_Handler ()
		{
			if (cb_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_ == null)
				cb_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_);
			return cb_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_;
		}

		/// <summary>
		/// Only the this handle and the single callback handle need wrapping here.
		/// </summary>
		static IntPtr n_GetCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.ICardListEventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardListEventCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is handed back to Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardList (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getCardListV2' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.IPipeEventCallback']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardListV2 (global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0)
		{
			// The signature takes an IPipeEventCallback, which sets this method apart from the
			// plain and V3 list methods.
			if (id_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == IntPtr.Zero)
				id_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCardListV2", "(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// One slot for the callback's handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same native shape as the other single-callback methods, with its own cached delegate.
		/// </summary>
		static Delegate GetGetCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler ()
		{
			if (cb_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == null)
				cb_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_);
			return cb_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		}

		/// <summary>
		/// The callback handle is borrowed, so it is wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_GetCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardListV2 (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getCardListV3' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.IDataListEventCallback']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardListV3 (global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0)
		{
			// The method ID is cached separately from the other list variants because the names
			// and signatures differ.
			if (id_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == IntPtr.Zero)
				id_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNIEnv.GetMethodID (class_ref, "getCardListV3", "(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// A single object argument needs no temporary reference or cleanup.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the V3 list method on first request.
		/// </summary>
		static Delegate GetGetCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler ()
		{
			if (cb_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == null)
				cb_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_);
			return cb_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		}

		/// <summary>
		/// Wraps the borrowed handles, calls the implementation and returns a local reference to
		/// its result.
		/// </summary>
		static IntPtr n_GetCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardListV3 (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getContainerId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerId (int p0, int p1)
		{
			// (II) in the descriptor means two Java ints; the return is a wrapper around a
			// byte-array result.
			if (id_getContainerId_II == IntPtr.Zero)
				id_getContainerId_II = JNIEnv.GetMethodID (class_ref, "getContainerId", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
			// Ints go into JValue slots by value, so no JNI references are created and nothing
			// needs deleting afterward.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned local reference is owned by the result wrapper from here on.
			global::Com.Torvaria.Mfc.FelicaResultInfoByteArray __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod  (Handle, id_getContainerId_II, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPII_L: ints cross the boundary as plain values, and only the result is a
		/// reference.
		/// </summary>
		static Delegate GetGetContainerId_IIHandler ()
		{
			if (cb_getContainerId_II == null)
				cb_getContainerId_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetContainerId_II);
			return cb_getContainerId_II;
		}

		/// <summary>
		/// p0 and p1 arrive as ints, so only the this handle needs wrapping.
		/// </summary>
		static IntPtr n_GetContainerId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContainerId (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getContainerIssueInformation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerIssueInformation (int p0, int p1)
		{
			// Same int-pair signature as the method above, cached under its own field because the
			// Java name differs.
			if (id_getContainerIssueInformation_II == IntPtr.Zero)
				id_getContainerIssueInformation_II = JNIEnv.GetMethodID (class_ref, "getContainerIssueInformation", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
			// Both ints are passed by value in declaration order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Torvaria.Mfc.FelicaResultInfoByteArray __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod  (Handle, id_getContainerIssueInformation_II, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Shares the PPII_L native shape with the method above but caches its own delegate.
		/// </summary>
		static Delegate GetGetContainerIssueInformation_IIHandler ()
		{
			if (cb_getContainerIssueInformation_II == null)
				cb_getContainerIssueInformation_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetContainerIssueInformation_II);
			return cb_getContainerIssueInformation_II;
		}

		/// <summary>
		/// No argument conversion beyond wrapping this is needed, since both parameters are ints.
		/// </summary>
		static IntPtr n_GetContainerIssueInformation_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContainerIssueInformation (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getGoogleTos' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.torvaria.mfc.mfi.IGoogleTosGetEventCallback']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetGoogleTos (int p0, global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback p1)
		{
			// The descriptor (ILcom/…;) means an int followed by a callback object.
			if (id_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_ == IntPtr.Zero)
				id_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_ = JNIEnv.GetMethodID (class_ref, "getGoogleTos", "(ILcom/torvaria/mfc/mfi/IGoogleTosGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;");
			// Slot order follows the Java signature: the int goes first, then the callback's
			// handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Torvaria.Mfc.FelicaResultInfo __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (JNIEnv.CallObjectMethod  (Handle, id_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		static Delegate GetGetGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_Handler ()
		{
			// _JniMarshal_PPIL_L matches the n_ method below, which takes an int and then a
			// reference.
			if (cb_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_ == null)
				cb_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_);
			return cb_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_;
		}

		/// <summary>
		/// p0 arrives as a plain int; only native_p1 is a handle that needs wrapping.
		/// </summary>
		static IntPtr n_GetGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetGoogleTos (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getKeyVersion' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt GetKeyVersion (int p0, int p1, int p2)
		{
			// (III) means three Java ints; the result type wraps an int value.
			if (id_getKeyVersion_III == IntPtr.Zero)
				id_getKeyVersion_III = JNIEnv.GetMethodID (class_ref, "getKeyVersion", "(III)Lcom/torvaria/mfc/FelicaResultInfoInt;");
			// Three slots, filled by value in parameter order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Com.Torvaria.Mfc.FelicaResultInfoInt __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod  (Handle, id_getKeyVersion_III, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// The PPIII_L shape gives the n_ method three int parameters after the environment and
		/// this pointers.
		/// </summary>
		static Delegate GetGetKeyVersion_IIIHandler ()
		{
			if (cb_getKeyVersion_III == null)
				cb_getKeyVersion_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetKeyVersion_III);
			return cb_getKeyVersion_III;
		}

		/// <summary>
		/// All three arguments arrive as ints, so the only conversion is of this and of the
		/// returned object.
		/// </summary>
		static IntPtr n_GetKeyVersion_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetKeyVersion (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='getKeyVersionV2' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray GetKeyVersionV2 (int[] p0, int p1, int p2)
		{
			// ([III) means an int array followed by two ints.
			if (id_getKeyVersionV2_arrayIII == IntPtr.Zero)
				id_getKeyVersionV2_arrayIII = JNIEnv.GetMethodID (class_ref, "getKeyVersionV2", "([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;");
			// NewArray copies p0 into a new Java int array. After the call CopyArray brings back
			// any values Java stored: if Java sets element 0 to 5 in {1, 2}, p0 becomes {5, 2}.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Three slots: the array's handle first, then the two ints by value.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray __ret = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray> (JNIEnv.CallObjectMethod  (Handle, id_getKeyVersionV2_arrayIII, __args), JniHandleOwnership.TransferLocalRef);
			// The copy-back and the release of the local array reference happen only when p0 is
			// non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLII_L: one reference for the array, then two ints, returning a reference.
		/// </summary>
		static Delegate GetGetKeyVersionV2_arrayIIIHandler ()
		{
			if (cb_getKeyVersionV2_arrayIII == null)
				cb_getKeyVersionV2_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetKeyVersionV2_arrayIII);
			return cb_getKeyVersionV2_arrayIII;
		}

		/// <summary>
		/// Mirrors the public method for calls that come from Java, including the copy-back of the
		/// array.
		/// </summary>
		static IntPtr n_GetKeyVersionV2_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Torvaria.Mfc.Mfi.IMfiFelica __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray with typeof(int) builds a new managed int[] holding copies of the Java
			// elements.
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetKeyVersionV2 (p0, p1, p2));
			// Element changes the implementation made are written back to the borrowed Java array
			// before returning.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169
	}
}
