/*
 * Wraps the Java class com/torvaria/mfc/Block so managed code can create one from a service code
 * and an optional block number, read and write those two values, read its type, call checkFormat
 * and write it to a Parcel. The BlockNo, ServiceCode and Type properties and the methods forward
 * to the Java object through JNI, using ids keyed as "name.signature" in the shared _members
 * table, so the values live on the Java side and not in managed fields. Each bound Java method
 * also has a static handler pair, a cached delegate plus an n_ callback, so that when Java code
 * calls that method a managed subclass's override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {
	/// <summary>
	/// Binds this managed type to the Java class name; DoNotGenerateAcw means the Java class must
	/// already exist for this type to bind to.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvaria/mfc/Block", DoNotGenerateAcw=true)]
	public class Block : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// The TYPE_* constants copy the Java static fields of the same names. Because they are
		/// const, the numbers are compiled into calling code, and a change on the Java side needs
		/// those callers rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_CYCLIC")]
		public const int TypeCyclic = 3;

		[global::Android.Runtime.Register ("TYPE_CYCLIC_READ_ONLY")]
		public const int TypeCyclicReadOnly = 4;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_AREA")]
		public const int TypePinForArea = 10;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_AREA_APPENDABLE")]
		public const int TypePinForAreaAppendable = 9;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_CYCLIC")]
		public const int TypePinForCyclic = 16;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_CYCLIC_ENCRYPTED")]
		public const int TypePinForCyclicEncrypted = 15;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_CYCLIC_READ_ONLY")]
		public const int TypePinForCyclicReadOnly = 18;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_CYCLIC_READ_ONLY_ENCRYPTED")]
		public const int TypePinForCyclicReadOnlyEncrypted = 17;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_PURSE")]
		public const int TypePinForPurse = 20;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_PURSE_CASH_BACK")]
		public const int TypePinForPurseCashBack = 22;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_PURSE_CASH_BACK_ENCRYPTED")]
		public const int TypePinForPurseCashBackEncrypted = 21;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_PURSE_DECREMENT")]
		public const int TypePinForPurseDecrement = 24;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_PURSE_DECREMENT_ENCRYPTED")]
		public const int TypePinForPurseDecrementEncrypted = 23;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_PURSE_ENCRYPTED")]
		public const int TypePinForPurseEncrypted = 19;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_PURSE_READ_ONLY")]
		public const int TypePinForPurseReadOnly = 26;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_PURSE_READ_ONLY_ENCRYPTED")]
		public const int TypePinForPurseReadOnlyEncrypted = 25;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_RANDOM")]
		public const int TypePinForRandom = 12;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_RANDOM_ENCRYPTED")]
		public const int TypePinForRandomEncrypted = 11;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_RANDOM_READ_ONLY")]
		public const int TypePinForRandomReadOnly = 14;

		[global::Android.Runtime.Register ("TYPE_PIN_FOR_RANDOM_READ_ONLY_ENCRYPTED")]
		public const int TypePinForRandomReadOnlyEncrypted = 13;

		[global::Android.Runtime.Register ("TYPE_PURSE")]
		public const int TypePurse = 5;

		[global::Android.Runtime.Register ("TYPE_PURSE_CASH_BACK")]
		public const int TypePurseCashBack = 6;

		[global::Android.Runtime.Register ("TYPE_PURSE_DECREMENT")]
		public const int TypePurseDecrement = 7;

		[global::Android.Runtime.Register ("TYPE_PURSE_READ_ONLY")]
		public const int TypePurseReadOnly = 8;

		[global::Android.Runtime.Register ("TYPE_RANDOM")]
		public const int TypeRandom = 1;

		[global::Android.Runtime.Register ("TYPE_RANDOM_READ_ONLY")]
		public const int TypeRandomReadOnly = 2;

		[global::Android.Runtime.Register ("CREATOR")]
		[global::System.Obsolete ("deprecated")]public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field on every access, with no caching. The new
				// wrapper takes over the local JNI reference, so each read yields a fresh wrapper
				// around whatever the field holds at that moment.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class handle that _members resolved; `new` hides the inherited member of
		/// the same name so lookups against Block use this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this wrapper
		/// binds. When an instance's runtime type is a managed subclass, calls through _members go
		/// non-virtually to this Java class, so an override that calls the base member does not
		/// dispatch back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected Block (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe Block (int serviceCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side built the object first and is now attaching
			// its managed peer; creating a second Java instance then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (serviceCode);
			// GetType() here is object.GetType(), the runtime type, not the Type property, so a
			// managed subclass gets its own Java class. SetHandle must bind the handle before
			// FinishCreateInstance runs the Java constructor, so that any overridden method the
			// constructor calls can find this managed instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe Block (int serviceCode, int blockNo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Uses the same sequence as the one-argument constructor, with serviceCode then
			// blockNo to match the (II)V signature. Both are int, so swapping them at a call site
			// compiles and stores each value in the other slot.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (serviceCode);
			__args [1] = new JniArgumentValue (blockNo);
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		/// <summary>
		/// Caches the Java class and the method and field ids for Block. Each __id string below
		/// must match a Java name and JNI signature exactly, or the lookup fails when the member is
		/// first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/Block", typeof (Block));
		/// <summary>
		/// Each cb_ field holds one delegate, which its Get...Handler method builds on the first
		/// request and then reuses. The handler name in a member's Register attribute is how the
		/// runtime finds it when a managed subclass overrides that member.
		/// </summary>
		static global::System.Delegate? cb_getBlockNo;
		#pragma warning disable 0169
		static Delegate GetGetBlockNoHandler ()
		{
			if (cb_getBlockNo is null)
				cb_getBlockNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBlockNo);
			return cb_getBlockNo;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed peer without taking ownership, because the
		/// reference stays with the JNI caller, then reads the virtual BlockNo so that a subclass
		/// override supplies the value.
		/// </summary>
		static int n_GetBlockNo (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BlockNo;
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setBlockNo_I;
		#pragma warning disable 0169
		static Delegate GetSetBlockNo_IHandler ()
		{
			if (cb_setBlockNo_I is null)
				cb_setBlockNo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBlockNo_I);
			return cb_setBlockNo_I;
		}

		static void n_SetBlockNo_I (IntPtr jnienv, IntPtr native__this, int blockNo)
		{
			// Mirrors n_GetBlockNo for the setter; blockNo arrives as a plain JNI int and passes
			// to the virtual setter unchanged.
			Com.Torvaria.Mfc.Block __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BlockNo = blockNo;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Nothing is stored in managed memory: each read calls the Java getBlockNo again, and each
		/// write calls setBlockNo.
		/// </summary>
		public virtual unsafe int BlockNo {
			[global::Android.Runtime.Register ("getBlockNo", "()I", "GetGetBlockNoHandler")]
			get {
				// _members resolves this "name.signature" key to a Java method id and caches it
				// for later calls.
				const string __id = "getBlockNo.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setBlockNo", "(I)V", "GetSetBlockNo_IHandler")]
			set {
				const string __id = "setBlockNo.(I)V";
				// The argument array is stack-allocated, which is why the accessor is unsafe; it
				// only has to outlive the JNI call that follows.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getServiceCode;
		#pragma warning disable 0169
		static Delegate GetGetServiceCodeHandler ()
		{
			if (cb_getServiceCode is null)
				cb_getServiceCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetServiceCode);
			return cb_getServiceCode;
		}

		static int n_GetServiceCode (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ServiceCode;
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setServiceCode_I;
		#pragma warning disable 0169
		static Delegate GetSetServiceCode_IHandler ()
		{
			if (cb_setServiceCode_I is null)
				cb_setServiceCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetServiceCode_I);
			return cb_setServiceCode_I;
		}

		static void n_SetServiceCode_I (IntPtr jnienv, IntPtr native__this, int serviceCode)
		{
			Com.Torvaria.Mfc.Block __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ServiceCode = serviceCode;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Follows the same pattern as BlockNo, bound to getServiceCode and setServiceCode; this is
		/// the value both constructors pass first.
		/// </summary>
		public virtual unsafe int ServiceCode {
			[global::Android.Runtime.Register ("getServiceCode", "()I", "GetGetServiceCodeHandler")]
			get {
				const string __id = "getServiceCode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setServiceCode", "(I)V", "GetSetServiceCode_IHandler")]
			set {
				const string __id = "setServiceCode.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getType;
		#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Despite its name, this returns the int from the Type property, not a System.Type.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Read-only: only a Java getter is bound, so there is no setter and no set handler.
		/// </summary>
		public virtual unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static global::System.Delegate? cb_checkFormat;
		#pragma warning disable 0169
		static Delegate GetCheckFormatHandler ()
		{
			if (cb_checkFormat is null)
				cb_checkFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckFormat);
			return cb_checkFormat;
		}

		/// <summary>
		/// Called from Java when checkFormat runs on an object whose managed type overrides
		/// CheckFormat; it forwards to the virtual method.
		/// </summary>
		static void n_CheckFormat (IntPtr jnienv, IntPtr native__this)
		{
			Com.Torvaria.Mfc.Block __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckFormat ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments and returns nothing; a Java exception thrown by checkFormat reaches
		/// the caller as a managed exception.
		/// </summary>
		[global::Android.Runtime.Register ("checkFormat", "()V", "GetCheckFormatHandler")]
		public virtual unsafe void CheckFormat ()
		{
			const string __id = "checkFormat.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate? cb_describeContents;
#pragma warning disable 0169, 0618
		[Obsolete]
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		[Obsolete]
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents ();
		}
#pragma warning restore 0169, 0618

		/// <summary>
		/// Returns the result of the Java describeContents unchanged.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static global::System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169, 0618
		[Obsolete]
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		[Obsolete]
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Block> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parcel is wrapped without taking ownership, because its JNI reference belongs to
			// the Java caller.
			var @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer)!;
			// The int is cast to ParcelableWriteFlags with no range check, so unknown bits reach
			// WriteToParcel as they are.
			var flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
			__this.WriteToParcel (@out, flag);
		}
#pragma warning restore 0169, 0618

		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null parcel is sent as a null JNI handle rather than failing here.
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI call returns, so the collector
				// cannot release its handle while Java is still using it.
				GC.KeepAlive (@out);
			}
		}

	}
}
