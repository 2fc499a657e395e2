/*
 * Forwards each managed call on a Stub instance to the Java object behind it over JNI, so C#
 * callers can drive the Java Stub's operations. StubInvoker overrides the abstract members of the
 * Stub. For each one it puts the arguments into a stack-allocated JniArgumentValue buffer, calls
 * the Java method through the shared _members table by its JNI name and signature, and wraps the
 * returned Java reference as a managed object. Strings and arrays become Java local references
 * before the call and are released in a finally block afterwards. Object arguments are passed by
 * their existing Handle and kept alive until the call returns, while methods with only primitive
 * arguments or none need no cleanup at all.
 */
using System;
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi {
	public partial interface IMfiFelica : global::Android.OS.IInterface {
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='IMfiFelica']/class[@name='Stub']"
		internal partial class StubInvoker : global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub {

			/// <summary>
			/// Binds member lookup to the JNI class name of the nested Stub (the $ marks a nested
			/// class in JNI naming) and to this invoker type. Every method below finds its Java
			/// method through this one static instance, using a key of the form
			/// name.(parameters)return. That key must match the signature in the method's Register
			/// attribute exactly, or the lookup fails at run time.
			/// </summary>
			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/IMfiFelica$Stub", typeof (global::Com.Torvaria.Mfc.Mfi.IMfiFelica.StubInvoker));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='IMfiFelica']/class[@name='Stub']/method[@name='logout' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='com.torvaria.mfc.mfi.ILogoutEventCallback']]"
			[global::Android.Runtime.Register ("logout", "(ZLcom/torvaria/mfc/mfi/ILogoutEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetLogout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Logout (bool p0, global::Com.Torvaria.Mfc.Mfi.ILogoutEventCallback p1)
			{
				// Marshals the bool and the callback into two slots in signature order, Z first
				// and then the callback object. It then invokes logout on the Java instance and
				// turns the returned local reference into the managed result.
				try {
					// The slot count must equal the number of parameters in the JNI signature.
					// Because the buffer is stack-allocated it needs no freeing, but it is valid
					// only for the duration of this call.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					// The cast to Java.Lang.Object reads the JNI handle of the callback's managed
					// peer. A null callback instead puts IntPtr.Zero in the slot, which Java
					// receives as null.
					__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					// Dispatches on the Java instance wrapped by this, so the call reaches the
					// concrete Java implementation of the abstract logout method.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("logout.(ZLcom/torvaria/mfc/mfi/ILogoutEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					// TransferLocalRef hands ownership of the returned local reference to the
					// wrapper, so this method must not delete it as well; doing so would release
					// the same reference twice.
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the managed callback peer reachable until the Java call has finished.
					// Without this, the collector could reclaim the peer after its Handle was
					// copied into the slot, while Java is still using that reference.
					global::System.GC.KeepAlive (p1);
				}
			}
			/// <summary>
			/// Passes a C# string to Java's notifyError. The Java method returns void (V in the
			/// signature), so there is nothing to wrap afterwards.
			/// </summary>
			[global::Android.Runtime.Register ("notifyError", "(Ljava/lang/String;)V", "GetNotifyError_Ljava_lang_String_Handler")]
			public override unsafe void NotifyError (string? p0)
			{
				// Creates a Java string as a local reference that this method owns. The finally
				// block deletes it whether or not the Java call throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("notifyError.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Local references stay held until they are freed or the native frame returns,
					// so skipping this delete would let repeated calls pile them up.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}
			/// <summary>
			/// Sends a byte array to Java (signature [B). The managed bytes are copied into a new
			/// Java array rather than shared, so Java's changes reach p0 only through the copy-back
			/// in the finally block.
			/// </summary>
			[global::Android.Runtime.Register ("notifyResult", "([B)V", "GetNotifyResult_arrayBHandler")]
			public override unsafe void NotifyResult (byte[] p0)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("notifyResult.([B)V", this, __args);
				} finally {
					// The copy-back and the delete run only when a managed array was given, since
					// a null p0 has nothing to copy into. CopyArray writes the Java array's
					// current contents back into p0. For example, if Java overwrote element 0,
					// p0[0] holds Java's value after this method returns.
					if (p0 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					global::System.GC.KeepAlive (p0);
				}
			}
			/// <summary>
			/// Open takes no arguments, so null is passed instead of an argument buffer and no
			/// cleanup is needed. The returned local reference is wrapped, and owned by the result,
			/// in the same expression.
			/// </summary>
			[global::Android.Runtime.Register ("open", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetOpenHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Open ()
			{
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("open.()Lcom/torvaria/mfc/FelicaResultInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='IMfiFelica']/class[@name='Stub']/method[@name='provisionServerOperation' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.IServerOperationEventCallback']]"
			[global::Android.Runtime.Register ("provisionServerOperation", "(Lcom/torvaria/mfc/mfi/IServerOperationEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetProvisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo ProvisionServerOperation (global::Com.Torvaria.Mfc.Mfi.IServerOperationEventCallback p0)
			{
				// Same pattern as Logout but with a single callback argument. Its Handle goes into
				// the only slot, and the finally block keeps the callback alive until Java
				// returns.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("provisionServerOperation.(Lcom/torvaria/mfc/mfi/IServerOperationEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='IMfiFelica']/class[@name='Stub']/method[@name='push' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.PushSegmentParcelableWrapper']]"
			[global::Android.Runtime.Register ("push", "(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Push (global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0)
			{
				// Accepts a nullable wrapper. A null p0 becomes IntPtr.Zero in the slot, and that
				// conditional is the only null handling this method does.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("push.(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='IMfiFelica']/class[@name='Stub']/method[@name='read' and count(parameter)=3 and parameter[1][@type='com.torvaria.mfc.BlockList'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("read", "(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;", "GetRead_Lcom_torvaria_mfc_BlockList_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoDataArray Read (global::Com.Torvaria.Mfc.BlockList p0, int p1, int p2)
			{
				// The signature (BlockList;II) fixes the slot order: slot 0 holds the list's
				// Handle, and slots 1 and 2 hold the two ints by value. The generic type passed to
				// GetObject must match the Java return type in the signature, which here is the
				// data-array result rather than the plain result used elsewhere.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("read.(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoDataArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (p0);
				}
			}
			/// <summary>
			/// Same shape as Open: no arguments, a null buffer and a wrapped result.
			/// </summary>
			[global::Android.Runtime.Register ("reset", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetResetHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Reset ()
			{
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("reset.()Lcom/torvaria/mfc/FelicaResultInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Takes two strings and a callback. Both strings become Java local references that
			/// this method creates and must delete. The callback is passed by its existing Handle,
			/// so it only needs to stay alive.
			/// </summary>
			[global::Android.Runtime.Register ("saveDelete", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardReissuableDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSaveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SaveDelete (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardReissuableDeleteEventCallback p2)
			{
				// Strings are converted in parameter order so that native_p0 and native_p1 line up
				// with slots 0 and 1.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("saveDelete.(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardReissuableDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Each string reference is deleted separately. The callback's Handle is not
					// deleted, because it belongs to the managed peer and not to this method.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p2);
				}
			}
			/// <summary>
			/// Only an int is passed, and it travels by value in the slot. No reference is created,
			/// which is why this method has no try/finally.
			/// </summary>
			[global::Android.Runtime.Register ("select", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelect_IHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Select (int p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("select.(I)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Takes an int followed by a nullable string, matching (ILjava/lang/String;). The
			/// string is the only argument that needs a Java local reference, so it is the only one
			/// released in finally.
			/// </summary>
			[global::Android.Runtime.Register ("selectWithCid", "(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithCid_ILjava_lang_String_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithCid (int p0, string? p1)
			{
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("selectWithCid.(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}
			/// <summary>
			/// Two ints go into slots 0 and 1, matching (II). With primitives only, no cleanup is
			/// needed.
			/// </summary>
			[global::Android.Runtime.Register ("selectWithTarget", "(II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithTarget_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithTarget (int p0, int p1)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("selectWithTarget.(II)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// One int by value, the same shape as Select and SetSelectTimeout.
			/// </summary>
			[global::Android.Runtime.Register ("setMfiTosAgreement", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetMfiTosAgreement_IHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetMfiTosAgreement (int p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setMfiTosAgreement.(I)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Three ints, signature (III), fill three slots in the order p0, p1, p2. Because all
			/// three share a type, swapping two of these assignments would send values to the wrong
			/// Java parameters without any error.
			/// </summary>
			[global::Android.Runtime.Register ("setNodeCodeSize", "(III)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetNodeCodeSize_IIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetNodeCodeSize (int p0, int p1, int p2)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setNodeCodeSize.(III)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Converts the managed array of settings objects into a new Java object array, which
			/// goes in slot 0 ahead of the two ints.
			/// </summary>
			[global::Android.Runtime.Register ("setPrivacy", "([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetPrivacy (global::Com.Torvaria.Mfc.PrivacySettingData[] p0, int p1, int p2)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setPrivacy.([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// As in NotifyResult, the Java array's elements are copied back into p0 after
					// the call and then the array's local reference is deleted. Both steps happen
					// only when p0 was not null.
					if (p0 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					global::System.GC.KeepAlive (p0);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='IMfiFelica']/class[@name='Stub']/method[@name='setPushNotificationListener' and count(parameter)=2 and parameter[1][@type='com.torvaria.mfc.IFelicaPushAppNotificationListener'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setPushNotificationListener", "(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetPushNotificationListener (global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener p0, string? p1)
			{
				// Uses both kinds of cleanup. The string argument is a fresh local reference
				// deleted in finally, while the listener is an existing peer that only needs to
				// stay alive until the call returns.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setPushNotificationListener.(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p0);
				}
			}
			/// <summary>
			/// Takes a single int argument. No references are created, so none are released.
			/// </summary>
			[global::Android.Runtime.Register ("setSelectTimeout", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetSelectTimeout_IHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetSelectTimeout (int p0)
			{
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setSelectTimeout.(I)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='IMfiFelica']/class[@name='Stub']/method[@name='silentStart' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.torvaria.mfc.mfi.ISilentStartEventCallback']]"
			[global::Android.Runtime.Register ("silentStart", "(Ljava/lang/String;Ljava/lang/String;ILcom/torvaria/mfc/mfi/ISilentStartEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SilentStart (string? p0, string? p1, int p2, global::Com.Torvaria.Mfc.Mfi.ISilentStartEventCallback? p3)
			{
				// Fills four slots in signature order: two strings as new local references, the
				// int by value, and the callback by Handle, or IntPtr.Zero when it is null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (p2);
					__args [3] = new global::Java.Interop.JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("silentStart.(Ljava/lang/String;Ljava/lang/String;ILcom/torvaria/mfc/mfi/ISilentStartEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					// Only p3 needs GC.KeepAlive, because p0 and p1 were copied into Java strings
					// and Java never sees the managed originals.
					global::System.GC.KeepAlive (p3);
				}
			}
			[global::Android.Runtime.Register ("silentStartForMfiAdmin", "(Ljava/lang/String;Ljava/lang/String;ZILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSilentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SilentStartForMfiAdmin (string? p0, string? p1, bool p2, int p3, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p4)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (p2);
					__args [3] = new global::Java.Interop.JniArgumentValue (p3);
					__args [4] = new global::Java.Interop.JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("silentStartForMfiAdmin.(Ljava/lang/String;Ljava/lang/String;ZILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p4);
				}
			}
			/// <summary>
			/// Differs from SilentStartForMfiAdmin only by a second int, so the signature has II
			/// and the buffer has six slots. For example, p3 = 1 and p4 = 2 land in slots 3 and 4
			/// in that order.
			/// </summary>
			[global::Android.Runtime.Register ("silentStartForMfiAdminV2", "(Ljava/lang/String;Ljava/lang/String;ZIILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSilentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SilentStartForMfiAdminV2 (string? p0, string? p1, bool p2, int p3, int p4, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p5)
			{
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				try {
					// Six slots, one per parameter in the signature. A smaller count would write
					// past the end of the stack buffer at the later assignments.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (p2);
					__args [3] = new global::Java.Interop.JniArgumentValue (p3);
					__args [4] = new global::Java.Interop.JniArgumentValue (p4);
					__args [5] = new global::Java.Interop.JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("silentStartForMfiAdminV2.(Ljava/lang/String;Ljava/lang/String;ZIILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p5);
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='IMfiFelica']/class[@name='Stub']/method[@name='start' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.DeviceList'] and parameter[3][@type='com.torvaria.mfc.IFSCEventListener'] and parameter[4][@type='com.torvaria.mfc.mfi.IMfiFelica']]"
			[global::Android.Runtime.Register ("start", "(Ljava/lang/String;Lcom/torvaria/mfc/DeviceList;Lcom/torvaria/mfc/IFSCEventListener;Lcom/torvaria/mfc/mfi/IMfiFelica;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetStart_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Start (string p0, global::Com.Torvaria.Mfc.DeviceList p1, global::Com.Torvaria.Mfc.IFSCEventListener p2, global::Com.Torvaria.Mfc.Mfi.IMfiFelica p3)
			{
				// Only the first argument is a string, so only native_p0 is created and deleted.
				// The device list, the listener and the IMfiFelica argument are all passed by
				// their Handle, each replaced by IntPtr.Zero when null.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					__args [3] = new global::Java.Interop.JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("start.(Ljava/lang/String;Lcom/torvaria/mfc/DeviceList;Lcom/torvaria/mfc/IFSCEventListener;Lcom/torvaria/mfc/mfi/IMfiFelica;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					// Each of the three object arguments is kept alive separately. Otherwise any
					// one of them could be collected while Java still holds its reference during
					// the call.
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}
			/// <summary>
			/// Has no arguments and no result, so the void call is invoked with a null argument
			/// buffer.
			/// </summary>
			[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
			public override unsafe void Stop ()
			{
				_members.InstanceMethods.InvokeAbstractVoidMethod ("stop.()V", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='IMfiFelica']/class[@name='Stub']/method[@name='write' and count(parameter)=3 and parameter[1][@type='com.torvaria.mfc.BlockDataList'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[global::Android.Runtime.Register ("write", "(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Write (global::Com.Torvaria.Mfc.BlockDataList p0, int p1, int p2)
			{
				// Mirrors Read: the block data list's Handle goes into slot 0 and the two ints
				// follow. The result here is the plain result type, because that is what the
				// signature returns.
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("write.(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the list alive until Java returns, as in Read, since its Handle was
					// handed to Java inside the buffer.
					global::System.GC.KeepAlive (p0);
				}
			}
		}
	}
}
