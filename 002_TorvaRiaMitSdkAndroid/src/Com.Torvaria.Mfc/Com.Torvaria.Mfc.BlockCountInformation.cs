/*
 * Wraps the Java class com/torvaria/mfc/BlockCountInformation, built from two ints named
 * assignedBlocks and emptyBlocks and exposed through the AssignedBlocks and FreeBlocks properties.
 * Each of those properties and each method forwards through JNI using ids cached in _members, so
 * the counts live only in the Java object. The protected EmptyBlocks property reads and writes the
 * Java field emptyBlocks directly and calls no Java method. As well as writing to a Parcel, this
 * type also binds a protected readFromParcel.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {
	/// <summary>
	/// DoNotGenerateAcw: the Java class must already exist for this registration to bind to.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvaria/mfc/BlockCountInformation", DoNotGenerateAcw=true)]
	public class BlockCountInformation : global::Java.Lang.Object, global::Android.OS.IParcelable {

		[global::Android.Runtime.Register ("CREATOR")]
		[global::System.Obsolete ("deprecated")]public static global::Android.OS.IParcelableCreator Creator {
			get {
				// As in Block, this is read again from the Java static field on every access, and
				// the new wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Addresses the Java instance field as "name.type" and calls no Java method, so FreeBlocks
		/// and setFreeBlocks, and any override of them, are not involved in a read or write here.
		/// </summary>
		[global::Android.Runtime.Register ("emptyBlocks")]
		protected int EmptyBlocks {
			get {
				return _members.InstanceFields.GetInt32Value ("emptyBlocks.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("emptyBlocks.I", this, value);
			}
		}

		/// <summary>
		/// The JNI class handle from _members; `new` hides the inherited member so lookups use this
		/// class.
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
		/// As in Block, these let calls from a managed subclass go non-virtually to this Java
		/// class, so base calls made from overrides do not loop back.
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
		/// Used by the runtime to wrap an existing Java object; transfer decides who owns
		/// javaReference.
		/// </summary>
		protected BlockCountInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe BlockCountInformation (int assignedBlocks, int emptyBlocks) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skipped when the Java side already created the object and is attaching this managed
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go in Java order, assignedBlocks then emptyBlocks. Both are int, so
			// swapping them at a call site compiles and stores each count in the other slot.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (assignedBlocks);
			__args [1] = new JniArgumentValue (emptyBlocks);
			// The order Start, SetHandle, then Finish binds the handle before the Java constructor
			// runs, so overridden methods called from it reach this instance.
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		/// <summary>
		/// Each __id and field key below must match a Java name and signature exactly, or the
		/// lookup fails when the member is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/BlockCountInformation", typeof (BlockCountInformation));
		/// <summary>
		/// Built once on first request and reused; the runtime finds it through the handler name in
		/// the Register attribute when a subclass overrides AssignedBlocks.
		/// </summary>
		static global::System.Delegate? cb_getAssignedBlocks;
		#pragma warning disable 0169
		static Delegate GetGetAssignedBlocksHandler ()
		{
			if (cb_getAssignedBlocks is null)
				cb_getAssignedBlocks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAssignedBlocks);
			return cb_getAssignedBlocks;
		}

		static int n_GetAssignedBlocks (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer without taking ownership of the caller's reference, then reads the
			// virtual property so an override supplies the value.
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.BlockCountInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AssignedBlocks;
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setAssignedBlocks_I;
		#pragma warning disable 0169
		static Delegate GetSetAssignedBlocks_IHandler ()
		{
			if (cb_setAssignedBlocks_I is null)
				cb_setAssignedBlocks_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAssignedBlocks_I);
			return cb_setAssignedBlocks_I;
		}

		static void n_SetAssignedBlocks_I (IntPtr jnienv, IntPtr native__this, int assignedBlocks)
		{
			Com.Torvaria.Mfc.BlockCountInformation __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.BlockCountInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AssignedBlocks = assignedBlocks;
		}
		#pragma warning restore 0169

		/// <summary>
		/// No managed copy is kept: each read calls getAssignedBlocks and each write calls
		/// setAssignedBlocks.
		/// </summary>
		public virtual unsafe int AssignedBlocks {
			[global::Android.Runtime.Register ("getAssignedBlocks", "()I", "GetGetAssignedBlocksHandler")]
			get {
				const string __id = "getAssignedBlocks.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setAssignedBlocks", "(I)V", "GetSetAssignedBlocks_IHandler")]
			set {
				const string __id = "setAssignedBlocks.(I)V";
				// The stack-allocated argument only has to last for the call below.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static global::System.Delegate? cb_getFreeBlocks;
		#pragma warning disable 0169
		static Delegate GetGetFreeBlocksHandler ()
		{
			if (cb_getFreeBlocks is null)
				cb_getFreeBlocks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFreeBlocks);
			return cb_getFreeBlocks;
		}

		static int n_GetFreeBlocks (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.BlockCountInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FreeBlocks;
		}
		#pragma warning restore 0169

		static global::System.Delegate? cb_setFreeBlocks_I;
		#pragma warning disable 0169
		static Delegate GetSetFreeBlocks_IHandler ()
		{
			if (cb_setFreeBlocks_I is null)
				cb_setFreeBlocks_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFreeBlocks_I);
			return cb_setFreeBlocks_I;
		}

		/// <summary>
		/// The incoming int, named emptyBlocks to match the constructor's second argument, is
		/// passed to the virtual FreeBlocks setter unchanged.
		/// </summary>
		static void n_SetFreeBlocks_I (IntPtr jnienv, IntPtr native__this, int emptyBlocks)
		{
			Com.Torvaria.Mfc.BlockCountInformation __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.BlockCountInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FreeBlocks = emptyBlocks;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Bound to getFreeBlocks and setFreeBlocks; the protected EmptyBlocks property is a
		/// separate path that touches the emptyBlocks field with no method call.
		/// </summary>
		public virtual unsafe int FreeBlocks {
			[global::Android.Runtime.Register ("getFreeBlocks", "()I", "GetGetFreeBlocksHandler")]
			get {
				const string __id = "getFreeBlocks.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setFreeBlocks", "(I)V", "GetSetFreeBlocks_IHandler")]
			set {
				const string __id = "setFreeBlocks.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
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
			return Java.Lang.Object.GetObject<Com.Torvaria.Mfc.BlockCountInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents ();
		}
#pragma warning restore 0169, 0618

		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static global::System.Delegate? cb_readFromParcel_Landroid_os_Parcel_;
		#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ is null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.BlockCountInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @in = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__in, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (@in);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Protected and, unlike WriteToParcel, not marked obsolete, so only this type and its
		/// subclasses call it from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		protected virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? @in)
		{
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent as a null JNI handle rather than failing here.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the JNI call returns, so its handle stays
				// valid throughout.
				GC.KeepAlive (@in);
			}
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
			var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.BlockCountInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer)!;
			// The int is cast to ParcelableWriteFlags with no range check, so any bits pass
			// through unchanged.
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
				__args [0] = new JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until Java has finished writing to it.
				GC.KeepAlive (@out);
			}
		}

	}
}
