/*
 * Forwards calls made on the IMfiFelica interface in managed code to a Java object through JNI,
 * with one override per Java method, and wraps each Java result in a managed result type. Every
 * method follows the same path: it converts its arguments into JniArgumentValue slots in a
 * stackalloc buffer, invokes the abstract Java method by its "name.signature" key through
 * _members.InstanceMethods, and then adopts the returned local reference with
 * JniHandleOwnership.TransferLocalRef. Strings and arrays are first copied into new Java local
 * references, which the method releases in a finally block, and Java arrays are copied back into
 * the managed array afterwards. Callback objects pass their existing handle and are kept reachable
 * with GC.KeepAlive until the call has returned.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi
{
	public partial interface IMfiFelica : global::Android.OS.IInterface {

		internal partial class StubInvoker : global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub {

			/// <summary>
			/// The Register attribute binds this override to the Java method
			/// getCardInfoListWithSpStatusV3 and its JNI signature (String, IDataListEventCallback)
			/// returning FelicaResultInfo. The name and signature must match the key string passed
			/// to InvokeAbstractObjectMethod below, or the lookup resolves to a different Java
			/// method or to none.
			/// </summary>
			[global::Android.Runtime.Register ("getCardInfoListWithSpStatusV3", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardInfoListWithSpStatusV3 (string p0, global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1)
			{
				// NewString copies the managed string into a new Java string and returns a JNI
				// local reference. It is created before the try, so the finally block only deletes
				// a reference that already exists.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					// Holds one slot per Java parameter, in signature order. stackalloc keeps the
					// buffer off the managed heap, and the pointer stays valid until this method
					// returns, which is after the Java call has finished.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					// A null callback is passed as IntPtr.Zero, which Java sees as null. Otherwise
					// the callback must be a Java.Lang.Object so that its JNI handle can be
					// passed; any other implementation makes the cast throw InvalidCastException
					// before Java is reached.
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Resolves the Java method by the "name.signature" key and dispatches it on
					// the Java instance behind this object; __rm.Handle is the Java result.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCardInfoListWithSpStatusV3.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					// TransferLocalRef hands the local reference to the returned wrapper, which
					// then owns its release. GetObject reuses an existing managed peer for that
					// Java object or creates a FelicaResultInfo wrapper, and a null Java result
					// comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so the string's local reference is
					// released and does not pile up in the calling thread's JNI local reference
					// table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					// Only p1's raw handle went into __args, and a raw IntPtr does not keep the
					// managed peer alive. KeepAlive holds p1 reachable until the Java call has
					// returned, so the peer cannot be collected and its handle released mid-call.
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// getCardList takes only an ICardListEventCallback, so no JNI local references are
			/// created here and the finally block has only the callback to keep alive.
			/// </summary>
			[global::Android.Runtime.Register ("getCardList", "(Lcom/torvaria/mfc/mfi/ICardListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardList (global::Com.Torvaria.Mfc.Mfi.ICardListEventCallback p0)
			{
				// The try exists only so that GC.KeepAlive runs on every exit path, including an
				// exception thrown by the Java side.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCardList.(Lcom/torvaria/mfc/mfi/ICardListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Marshals the same way as GetCardList, but getCardListV2 takes an IPipeEventCallback,
			/// so the key and the signature differ only in the callback type.
			/// </summary>
			[global::Android.Runtime.Register ("getCardListV2", "(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardListV2 (global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The key must spell the callback type exactly as the Register signature does.
					// JNI picks among overloads by signature, so a mismatch finds no method or a
					// different overload.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCardListV2.(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// getCardListV3 reports through IDataListEventCallback, the same callback type that
			/// GetCardInfoListWithSpStatusV3 uses above.
			/// </summary>
			[global::Android.Runtime.Register ("getCardListV3", "(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardListV3 (global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCardListV3.(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// getContainerId takes two Java ints (II) and returns FelicaResultInfoByteArray. With
			/// only primitive arguments there is nothing to release or keep alive, so there is no
			/// try/finally.
			/// </summary>
			[global::Android.Runtime.Register ("getContainerId", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerId_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerId (int p0, int p1)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The ints are passed by value in signature order. Both parameters are int, so
				// swapping p0 and p1 would compile and silently send each value to the other Java
				// parameter.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getContainerId.(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same (II) shape as GetContainerId and differs only in the Java method it
			/// calls.
			/// </summary>
			[global::Android.Runtime.Register ("getContainerIssueInformation", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerIssueInformation_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerIssueInformation (int p0, int p1)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getContainerIssueInformation.(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The int goes first and the callback second, matching the (int, callback) order in
			/// the signature.
			/// </summary>
			[global::Android.Runtime.Register ("getGoogleTos", "(ILcom/torvaria/mfc/mfi/IGoogleTosGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetGoogleTos (int p0, global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getGoogleTos.(ILcom/torvaria/mfc/mfi/IGoogleTosGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// getKeyVersion takes three ints (III) and returns FelicaResultInfoInt. Like the other
			/// primitive-only methods, it has no cleanup.
			/// </summary>
			[global::Android.Runtime.Register ("getKeyVersion", "(III)Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetKeyVersion_IIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt GetKeyVersion (int p0, int p1, int p2)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getKeyVersion.(III)Lcom/torvaria/mfc/FelicaResultInfoInt;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("getKeyVersionV2", "([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;", "GetGetKeyVersionV2_arrayIIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray GetKeyVersionV2 (int[] p0, int p1, int p2)
			{
				// NewArray copies p0's elements into a new Java int array and returns a local
				// reference to it, which the finally block releases.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (p1);
					__args [2] = new JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getKeyVersionV2.([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The null check guards both the copy-back and the release, so a null p0 skips
					// both.
					if (p0 != null) {
						// CopyArray writes the Java array's contents back into p0, so changes made
						// on the Java side reach the caller. For example, if Java set element 0
						// from 5 to 7, then p0[0] reads 7 after this call.
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						// Deleted only after the copy-back, because CopyArray reads from this
						// reference.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					// Keeps p0 reachable until the copy-back has finished.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// In the signature, [Ljava/lang/String; is a Java String array. The arguments are an
			/// int, the string array and a callback, in that order.
			/// </summary>
			[global::Android.Runtime.Register ("getLinkageDataList", "(I[Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILinkageDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetLinkageDataList (int p0, string[] p1, global::Com.Torvaria.Mfc.Mfi.ILinkageDataListEventCallback p2)
			{
				// NewArray builds a Java String[] from p1. The local reference is released in the
				// finally block only when p1 is not null.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLinkageDataList.(I[Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILinkageDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p1 != null) {
						// Copies the Java array's elements back into p1, so any string the Java
						// side replaced shows up in the managed array.
						global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					}
					GC.KeepAlive (p1);
					// p2 is kept alive for the same reason as the callbacks above: only its raw
					// handle went into __args.
					GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Returns FelicaResultInfoStringArray from the Mfi namespace, whereas the other result
			/// types here come from the parent namespace.
			/// </summary>
			[global::Android.Runtime.Register ("getLocalPartialCardInfoList", "(Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalPartialCardInfoList_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray GetLocalPartialCardInfoList (string p0)
			{
				// No callback accompanies the string, so the finally block only has to delete this
				// local reference.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLocalPartialCardInfoList.(Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Array form of GetLocalPartialCardInfoList: it takes a Java String array and returns
			/// the same result type.
			/// </summary>
			[global::Android.Runtime.Register ("getLocalPartialCardInfoListForList", "([Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalPartialCardInfoListForList_arrayLjava_lang_String_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray GetLocalPartialCardInfoListForList (string[] p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLocalPartialCardInfoListForList.([Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p0 != null) {
						// The copy-back runs before the delete, which keeps any element changes
						// made by Java in p0.
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Has the same (int, callback) shape as GetGoogleTos, with an
			/// IMfiTosDataGetEventCallback as the callback.
			/// </summary>
			[global::Android.Runtime.Register ("getMfiTosData", "(ILcom/torvaria/mfc/mfi/IMfiTosDataGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetMfiTosData (int p0, global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback p1)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMfiTosData.(ILcom/torvaria/mfc/mfi/IMfiTosDataGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// getNodeInformation takes three ints (III) and returns
			/// FelicaResultInfoNodeInformation, with no cleanup needed.
			/// </summary>
			[global::Android.Runtime.Register ("getNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetNodeInformation_IIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetNodeInformation (int p0, int p1, int p2)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getNodeInformation.(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Has the same shape as GetNodeInformation but calls getPrivacyNodeInformation, so
			/// only the Java name in the key differs.
			/// </summary>
			[global::Android.Runtime.Register ("getPrivacyNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetPrivacyNodeInformation_IIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetPrivacyNodeInformation (int p0, int p1, int p2)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPrivacyNodeInformation.(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Takes two ints and returns FelicaResultInfoIntArray, marshalled like GetContainerId.
			/// </summary>
			[global::Android.Runtime.Register ("getSystemCodeList", "(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;", "GetGetSystemCodeList_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoIntArray GetSystemCodeList (int p0, int p1)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSystemCodeList.(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoIntArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The signature is (), so no argument buffer is allocated.
			/// </summary>
			[global::Android.Runtime.Register ("identifyService", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetIdentifyServiceHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt IdentifyService ()
			{
				// null stands for the empty argument list, since the Java method takes no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("identifyService.()Lcom/torvaria/mfc/FelicaResultInfoInt;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Parameterless like IdentifyService, but returns the base FelicaResultInfo.
			/// </summary>
			[global::Android.Runtime.Register ("inactivateFelica", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetInactivateFelicaHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo InactivateFelica ()
			{
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("inactivateFelica.()Lcom/torvaria/mfc/FelicaResultInfo;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Takes a string and an IInitializedEventCallback and marshals them like
			/// GetCardInfoListWithSpStatusV3: delete the string reference, then keep the callback
			/// alive.
			/// </summary>
			[global::Android.Runtime.Register ("initialize", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IInitializedEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetInitialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Initialize (string p0, global::Com.Torvaria.Mfc.Mfi.IInitializedEventCallback p1)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("initialize.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IInitializedEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Parameterless; the Java result is wrapped as FelicaResultInfoBoolean.
			/// </summary>
			[global::Android.Runtime.Register ("isChipInitialized", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetIsChipInitializedHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBoolean IsChipInitialized ()
			{
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("isChipInitialized.()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBoolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Takes a single string argument. As in GetLocalPartialCardInfoList, only its local
			/// reference needs releasing.
			/// </summary>
			[global::Android.Runtime.Register ("isLoginedAccount", "(Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetIsLoginedAccount_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBoolean IsLoginedAccount (string p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("isLoginedAccount.(Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfoBoolean;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBoolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Takes a string and an ICardIssueEventCallback, cleaned up in the same order as
			/// Initialize.
			/// </summary>
			[global::Android.Runtime.Register ("issueCard", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetIssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo IssueCard (string p0, global::Com.Torvaria.Mfc.Mfi.ICardIssueEventCallback p1)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("issueCard.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Matches IssueCard except for the callback type ICardIssueV2EventCallback, which is
			/// part of the JNI signature and of the key.
			/// </summary>
			[global::Android.Runtime.Register ("issueCardV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetIssueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo IssueCardV2 (string p0, global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback p1)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("issueCardV2.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}

			/// <summary>
			/// Takes two strings and then a callback. Each string gets its own local reference, and
			/// the finally block deletes each one.
			/// </summary>
			[global::Android.Runtime.Register ("issueCardWithOtp", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetIssueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo IssueCardWithOtp (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback p2)
			{
				// Both strings are converted before the try, in argument order.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("issueCardWithOtp.(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Each local reference is deleted separately; until then, each holds a slot in
					// the thread's local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Has the same three-argument shape as IssueCardWithOtp, with an ILoginEventCallback
			/// as the callback.
			/// </summary>
			[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILoginEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Login (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ILoginEventCallback p2)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("login.(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILoginEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					// Keeps the login callback reachable until Java has returned, because only its
					// handle was passed.
					GC.KeepAlive (p2);
				}
			}
		}
	}
}
