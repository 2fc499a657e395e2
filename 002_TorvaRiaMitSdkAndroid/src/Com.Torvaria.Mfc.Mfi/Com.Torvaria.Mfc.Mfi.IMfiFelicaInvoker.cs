/*
 * Lets calls cross in both directions between the Java VM and .NET for a Java interface and its
 * nested abstract Stub class. For calls from Java, each static connector in Stub builds a delegate
 * over its n_ marshaller on first use and caches it. The marshaller finds the managed peer behind
 * the Java `this` handle, turns each JNI argument into a managed string or wrapper, calls the
 * managed member, and returns the result to Java as a new local reference. For calls from managed
 * code, StubInvoker overrides the abstract members. It packs the arguments into a stack-allocated
 * array and invokes the Java method through the shared _members table, keyed by a
 * name-plus-signature string, then wraps the handle that comes back. The two paths share only
 * _members and the cached delegate fields.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/IMfiFelica", "", "Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker")]
	public partial interface IMfiFelica : global::Android.OS.IInterface, IJavaObject, global::System.IDisposable, IJavaPeerable
	{

		[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/IMfiFelica$Stub", DoNotGenerateAcw=true)]
		public abstract partial class Stub : global::Android.OS.Binder, global::Com.Torvaria.Mfc.Mfi.IMfiFelica {
			#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this connector through the handler name in a Register attribute
			/// and binds the delegate it returns as the Java native method, so no C# code calls it.
			/// The delegate is built only when the connector first runs.
			/// </summary>
			static Delegate GetSetSelectTimeout_IHandler ()
			{
				// Only the first call builds the delegate. The static field then keeps it
				// referenced for as long as Java may call through the native binding, and later
				// calls return the same instance.
				if (cb_setSelectTimeout_I == null)
					cb_setSelectTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetSelectTimeout_I);
				// JNINativeWrapper.CreateDelegate wraps the marshaller so that a managed exception
				// is routed to the runtime's handler instead of unwinding through the JNI frame.
				// The cast type must match n_SetSelectTimeout_I exactly: two pointers, an int, and
				// a handle result.
				return cb_setSelectTimeout_I;
			}

			/// <summary>
			/// Receives the JNI environment pointer, the Java `this` handle and the raw int
			/// argument. An int needs no conversion, so p0 is passed straight to the managed
			/// setter.
			/// </summary>
			static IntPtr n_SetSelectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// DoNotTransfer is used because the `this` handle belongs to the calling JNI
				// frame. The managed side only borrows it and must not release it.
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle gives Java a fresh local reference to the managed result's Java
				// object, which the JNI frame releases when the native call returns. A null result
				// becomes IntPtr.Zero, which Java sees as null.
				return JNIEnv.ToLocalJniHandle (__this.SetSelectTimeout (p0));
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Same lazy pattern as the other connectors. The cached delegate here targets the
			/// four-argument marshaller: two strings, an int and a callback object.
			/// </summary>
			static Delegate GetSilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_Handler ()
			{
				if (cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_ == null)
					cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_SilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_);
				return cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_;
			}

			/// <summary>
			/// Arguments arrive in Java order. The int p2 needs no conversion, while the two
			/// strings and the callback object are converted before the managed call.
			/// </summary>
			static IntPtr n_SilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// JNIEnv.GetString copies the Java string into a managed string. A zero handle
				// yields null, so a null Java argument reaches the managed method as null.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// For an interface type, GetObject returns the existing managed peer or a wrapper
				// around the Java object. DoNotTransfer leaves the argument's reference with the
				// JNI frame.
				global::Com.Torvaria.Mfc.Mfi.ISilentStartEventCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ISilentStartEventCallback> (native_p3, JniHandleOwnership.DoNotTransfer);
				// The managed SilentStart receives the converted arguments in their original
				// positions, and its result travels back the same way as in the other marshallers.
				return JNIEnv.ToLocalJniHandle (__this.SilentStart (p0, p1, p2, p3));
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for the admin start variant. Its marshaller's parameter list adds a bool
			/// before the int, so the delegate type differs from SilentStart's.
			/// </summary>
			static Delegate GetSilentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler ()
			{
				if (cb_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ == null)
					cb_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZIL_L) n_SilentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_);
				return cb_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
			}

			/// <summary>
			/// The JNI boolean arrives as a C# bool. Like the int p3, it is forwarded unchanged to
			/// the managed call.
			/// </summary>
			static IntPtr n_SilentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3, IntPtr native_p4)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The callback is the last Java argument, so it is p4 here. The two strings before
				// it are converted exactly as in the other start marshallers.
				global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p4 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SilentStartForMfiAdmin (p0, p1, p2, p3, p4));
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for the V2 admin variant. The only difference from the non-V2 connector is
			/// a second int before the callback, so its delegate type has one more int slot.
			/// </summary>
			static Delegate GetSilentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler ()
			{
				if (cb_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ == null)
					cb_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZIIL_L) n_SilentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_);
				return cb_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
			}

			/// <summary>
			/// The ints p3 and p4 and the bool p2 are forwarded in order, so their order must stay
			/// aligned with the Java signature of silentStartForMfiAdminV2.
			/// </summary>
			static IntPtr n_SilentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, int p3, int p4, IntPtr native_p5)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p5 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback> (native_p5, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SilentStartForMfiAdminV2 (p0, p1, p2, p3, p4, p5));
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for start, whose four Java arguments are all object references, so its
			/// delegate takes four handles after the two fixed pointers.
			/// </summary>
			static Delegate GetStart_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_Handler ()
			{
				if (cb_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_ == null)
					cb_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_Start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_);
				return cb_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_;
			}

			/// <summary>
			/// Each object argument is wrapped with DoNotTransfer. p3 uses this same interface
			/// type, so a Java object of it is resolved to its managed peer or to a wrapper.
			/// </summary>
			static IntPtr n_Start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Torvaria.Mfc.DeviceList? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.DeviceList> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Com.Torvaria.Mfc.IFSCEventListener? p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFSCEventListener> (native_p2, JniHandleOwnership.DoNotTransfer);
				global::Com.Torvaria.Mfc.Mfi.IMfiFelica? p3 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (native_p3, JniHandleOwnership.DoNotTransfer);
				// A null handle in any position arrives as a null managed argument. The managed
				// Start decides how to handle it.
				return JNIEnv.ToLocalJniHandle (__this.Start (p0, p1, p2, p3));
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for stop. It uses a void-returning delegate type because the Java method
			/// returns nothing.
			/// </summary>
			static Delegate GetStopHandler ()
			{
				if (cb_stop == null)
					cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
				return cb_stop;
			}

			/// <summary>
			/// With no arguments and no result, the marshaller only looks up the peer and calls
			/// Stop; nothing is returned to Java.
			/// </summary>
			static void n_Stop (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Stop ();
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for write, which takes one list object and two ints.
			/// </summary>
			static Delegate GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler ()
			{
				if (cb_write_Lcom_torvaria_mfc_BlockDataList_II == null)
					cb_write_Lcom_torvaria_mfc_BlockDataList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Write_Lcom_torvaria_mfc_BlockDataList_II);
				return cb_write_Lcom_torvaria_mfc_BlockDataList_II;
			}

			/// <summary>
			/// Only the list needs wrapping. The two ints pass through directly in the order Java
			/// supplied them.
			/// </summary>
			static IntPtr n_Write_Lcom_torvaria_mfc_BlockDataList_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Torvaria.Mfc.BlockDataList? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.BlockDataList> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Write (p0, p1, p2));
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for the Java getter getCurrentAccountHash, which maps to a C# property
			/// instead of a method.
			/// </summary>
			static Delegate GetGetCurrentAccountHashHandler ()
			{
				if (cb_getCurrentAccountHash == null)
					cb_getCurrentAccountHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentAccountHash);
				return cb_getCurrentAccountHash;
			}

			/// <summary>
			/// Getter marshallers read a property rather than calling a method, then return its
			/// value as a local reference in the same way as the method marshallers.
			/// </summary>
			static IntPtr n_GetCurrentAccountHash (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.CurrentAccountHash);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getICCode, bound to the ICCode property.
			/// </summary>
			static Delegate GetGetICCodeHandler ()
			{
				if (cb_getICCode == null)
					cb_getICCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetICCode);
				return cb_getICCode;
			}

			/// <summary>
			/// Reads the ICCode property on the managed peer and returns it to Java as a local
			/// reference.
			/// </summary>
			static IntPtr n_GetICCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.ICCode);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getIDm, bound to the IDm property.
			/// </summary>
			static Delegate GetGetIDmHandler ()
			{
				if (cb_getIDm == null)
					cb_getIDm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIDm);
				return cb_getIDm;
			}

			/// <summary>
			/// Reads IDm from the managed peer; the property's result object is what Java receives.
			/// </summary>
			static IntPtr n_GetIDm (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.IDm);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getInterface. It maps to the Interface property, not to any type-level
			/// interface query.
			/// </summary>
			static Delegate GetGetInterfaceHandler ()
			{
				if (cb_getInterface == null)
					cb_getInterface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterface);
				return cb_getInterface;
			}

			/// <summary>
			/// Reads the Interface property and hands back a local reference to its result object.
			/// </summary>
			static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Interface);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getLocalCidList.
			/// </summary>
			static Delegate GetGetLocalCidListHandler ()
			{
				if (cb_getLocalCidList == null)
					cb_getLocalCidList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalCidList);
				return cb_getLocalCidList;
			}

			/// <summary>
			/// Reads LocalCidList from the managed peer.
			/// </summary>
			static IntPtr n_GetLocalCidList (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.LocalCidList);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getLocalCidListV2. It is separate from getLocalCidList because Java
			/// binds each method name to its own native entry.
			/// </summary>
			static Delegate GetGetLocalCidListV2Handler ()
			{
				if (cb_getLocalCidListV2 == null)
					cb_getLocalCidListV2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalCidListV2);
				return cb_getLocalCidListV2;
			}

			/// <summary>
			/// Reads LocalCidListV2, which is independent of LocalCidList on the managed side.
			/// </summary>
			static IntPtr n_GetLocalCidListV2 (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.LocalCidListV2);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getRFSState.
			/// </summary>
			static Delegate GetGetRFSStateHandler ()
			{
				if (cb_getRFSState == null)
					cb_getRFSState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRFSState);
				return cb_getRFSState;
			}

			/// <summary>
			/// Reads RFSState and returns its result object to Java.
			/// </summary>
			static IntPtr n_GetRFSState (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.RFSState);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getSeInfomation. The spelling must match the Java method name for the
			/// binding to resolve.
			/// </summary>
			static Delegate GetGetSeInfomationHandler ()
			{
				if (cb_getSeInfomation == null)
					cb_getSeInfomation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeInfomation);
				return cb_getSeInfomation;
			}

			/// <summary>
			/// Reads SeInfomation from the managed peer.
			/// </summary>
			static IntPtr n_GetSeInfomation (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SeInfomation);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getSelectTimeout, the read counterpart of setSelectTimeout. Each has
			/// its own cached delegate.
			/// </summary>
			static Delegate GetGetSelectTimeoutHandler ()
			{
				if (cb_getSelectTimeout == null)
					cb_getSelectTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectTimeout);
				return cb_getSelectTimeout;
			}

			/// <summary>
			/// Reads SelectTimeout as a result object, not a raw int, so the return path is a
			/// reference handle.
			/// </summary>
			static IntPtr n_GetSelectTimeout (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SelectTimeout);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getSystemCode.
			/// </summary>
			static Delegate GetGetSystemCodeHandler ()
			{
				if (cb_getSystemCode == null)
					cb_getSystemCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemCode);
				return cb_getSystemCode;
			}

			/// <summary>
			/// Reads SystemCode and returns it as a local reference.
			/// </summary>
			static IntPtr n_GetSystemCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SystemCode);
			}
			#pragma warning restore 0169

			#pragma warning disable 0169
			/// <summary>
			/// Connector for getUnsupportMfiService1CardPosition, the last getter bound in this
			/// class.
			/// </summary>
			static Delegate GetGetUnsupportMfiService1CardPositionHandler ()
			{
				if (cb_getUnsupportMfiService1CardPosition == null)
					cb_getUnsupportMfiService1CardPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnsupportMfiService1CardPosition);
				return cb_getUnsupportMfiService1CardPosition;
			}

			/// <summary>
			/// Reads UnsupportMfiService1CardPosition from the managed peer.
			/// </summary>
			static IntPtr n_GetUnsupportMfiService1CardPosition (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.UnsupportMfiService1CardPosition);
			}
			#pragma warning restore 0169

			/// <summary>
			/// Shared member table for the Java Stub class, keyed by its JNI class name. It caches
			/// method IDs looked up by the name-plus-signature strings that StubInvoker passes.
			/// typeof(Stub) becomes its ManagedPeerType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/IMfiFelica$Stub", typeof (Stub));
		}

		[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/IMfiFelica$Stub", DoNotGenerateAcw=true)]
		internal partial class StubInvoker : Stub {
			/// <summary>
			/// Wraps an existing Java object handle. The ownership flag tells the base class
			/// whether to take over the reference or leave it with the caller.
			/// </summary>
			public StubInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// Hidden from the debugger and editor, since this member exists only for the interop
			/// machinery.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the Stub-level table, so inherited Java.Lang.Object plumbing resolves
				// every lookup against the Java Stub class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Returns typeof(Stub), taken from _members. The base class uses this type in its
				// dispatch decisions for the wrapped object.
				get { return _members.ManagedPeerType; }
			}

			public override unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoString CurrentAccountHash {
				// The Register attribute ties this getter to its Java name and signature and to
				// the connector Stub uses for the reverse direction.
				[global::Android.Runtime.Register ("getCurrentAccountHash", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoString;", "GetGetCurrentAccountHashHandler")]
				get {
					// The key is the method name, a dot, then the exact JNI signature. Any
					// mismatch with the Java class makes the method lookup fail when the getter is
					// first called.
					const string __id = "getCurrentAccountHash.()Lcom/torvaria/mfc/mfi/FelicaResultInfoString;";
					// InvokeAbstractObjectMethod performs virtual dispatch on the Java object
					// because the method is abstract in Java. A null argument pointer means the
					// call takes no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it, so the reference is not deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoString>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ICCode {
				[global::Android.Runtime.Register ("getICCode", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetICCodeHandler")]
				get {
					// Same invocation pattern as CurrentAccountHash. Only the key and the result
					// wrapper type differ.
					const string __id = "getICCode.()Lcom/torvaria/mfc/FelicaResultInfoByteArray;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray IDm {
				[global::Android.Runtime.Register ("getIDm", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetIDmHandler")]
				get {
					const string __id = "getIDm.()Lcom/torvaria/mfc/FelicaResultInfoByteArray;";
					// The signature in the key must name the same return class as the Register
					// attribute above it, here the byte-array result type.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt Interface {
				[global::Android.Runtime.Register ("getInterface", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetInterfaceHandler")]
				get {
					const string __id = "getInterface.()Lcom/torvaria/mfc/FelicaResultInfoInt;";
					// The Java getter returns an object, not a primitive int, so the
					// object-returning invoke is used.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray LocalCidList {
				[global::Android.Runtime.Register ("getLocalCidList", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalCidListHandler")]
				get {
					const string __id = "getLocalCidList.()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;";
					// Calls getLocalCidList and wraps its string-array result object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray LocalCidListV2 {
				[global::Android.Runtime.Register ("getLocalCidListV2", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalCidListV2Handler")]
				get {
					const string __id = "getLocalCidListV2.()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;";
					// Uses its own V2 key, so it reaches a Java method distinct from
					// getLocalCidList even though both return the same type.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBoolean RFSState {
				[global::Android.Runtime.Register ("getRFSState", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetGetRFSStateHandler")]
				get {
					const string __id = "getRFSState.()Lcom/torvaria/mfc/FelicaResultInfoBoolean;";
					// Calls getRFSState and wraps the boolean result object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBoolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoSeInfo SeInfomation {
				[global::Android.Runtime.Register ("getSeInfomation", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoSeInfo;", "GetGetSeInfomationHandler")]
				get {
					const string __id = "getSeInfomation.()Lcom/torvaria/mfc/mfi/FelicaResultInfoSeInfo;";
					// Calls getSeInfomation and wraps its result object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoSeInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt SelectTimeout {
				[global::Android.Runtime.Register ("getSelectTimeout", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSelectTimeoutHandler")]
				get {
					const string __id = "getSelectTimeout.()Lcom/torvaria/mfc/FelicaResultInfoInt;";
					// Reads the timeout as a result object, whose Java setter counterpart is
					// reached through a separate binding.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt SystemCode {
				[global::Android.Runtime.Register ("getSystemCode", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSystemCodeHandler")]
				get {
					const string __id = "getSystemCode.()Lcom/torvaria/mfc/FelicaResultInfoInt;";
					// Calls getSystemCode and wraps the int result object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt UnsupportMfiService1CardPosition {
				[global::Android.Runtime.Register ("getUnsupportMfiService1CardPosition", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetUnsupportMfiService1CardPositionHandler")]
				get {
					const string __id = "getUnsupportMfiService1CardPosition.()Lcom/torvaria/mfc/FelicaResultInfoInt;";
					// Calls the last bound Java getter with the same pattern.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='access' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.torvaria.mfc.mfi.ICardAccessEventCallback']]"
			[global::Android.Runtime.Register ("access", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardAccessEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetAccess_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? Access (string? p0, string? p1, global::Com.Torvaria.Mfc.Mfi.ICardAccessEventCallback? p2)
			{
				// Both strings become new Java strings owned by this method, while the callback
				// passes its existing handle. If the callback is null, IntPtr.Zero is passed and
				// Java receives null.
				const string __id = "access.(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardAccessEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					// The array has three slots, one per Java parameter. The slot order must match
					// the signature in __id.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// No null-forgiving operator is applied here, so a null Java result comes back
					// as null, matching the nullable return type.
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the invoke throws, so the two string local references are
					// always deleted and the local-reference table does not fill up over repeated
					// calls.
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					// Keeps p2's managed wrapper reachable until the Java call has finished, so
					// its handle is not released while Java may still be using it.
					GC.KeepAlive (p2);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='activateFelica' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.torvaria.mfc.IFelicaEventListener']]"
			[global::Android.Runtime.Register ("activateFelica", "(Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetActivateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? ActivateFelica (string? p0, global::Com.Torvaria.Mfc.IFelicaEventListener? p1)
			{
				// Only the string needs a new local reference. The listener reuses its own handle,
				// or IntPtr.Zero if it is null.
				const string __id = "activateFelica.(Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Two argument slots, matching the string and listener in the Java signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the string reference whether or not the call succeeds. The listener
					// is kept alive until this point rather than deleted, since its handle belongs
					// to its wrapper.
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/interface[@name='IMfiFelica']/method[@name='cancelCardOperation' and count(parameter)=0]"
			[global::Android.Runtime.Register ("cancelCardOperation", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelCardOperationHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo? CancelCardOperation ()
			{
				// Takes no arguments, so no allocation or cleanup is needed, and null is passed
				// for the argument pointer.
				const string __id = "cancelCardOperation.()Lcom/torvaria/mfc/FelicaResultInfo;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference goes to the wrapper through TransferLocalRef. A
				// Java null result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

}
