/*
 * Wraps the Java class com/torvaria/mfc/PurseDecrementData, a Data subtype that carries a long
 * decrement value and an int execID, and forwards each member to the Java method with the same JNI
 * name and signature through the static _members table. Managed calls go out to Java by id string.
 * The n_ callbacks let Java reach managed overrides; they are reached through the handler methods
 * named in each Register attribute and cached in static delegate fields on first use. Apart from
 * the Parcel and CREATOR objects, only longs and ints cross the boundary, so no array copying is
 * needed.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {
	[global::Android.Runtime.Register ("com/torvaria/mfc/PurseDecrementData", DoNotGenerateAcw=true)]
	public partial class PurseDecrementData : global::Com.Torvaria.Mfc.Data {

		//  Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseDecrementData']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		[global::System.Obsolete ("deprecated")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Fetched anew from the Java static field on each access; the wrapper takes over
				// the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One member table for the Java class, and every id string below is resolved against it.
		/// Each id must therefore match its Java method's name and JNI signature exactly, as must
		/// the Register attributes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PurseDecrementData", typeof (PurseDecrementData));

		/// <summary>
		/// Shadows the base class_ref with this class's own Java class handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, so lookups through JniPeerMembers target PurseDecrementData
		/// rather than Data.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report the Java class and managed type bound by _members.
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
		/// Wraps a Java object that already exists; transfer decides who releases the reference.
		/// </summary>
		protected PurseDecrementData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseDecrementData']/constructor[@name='PurseDecrementData' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register (".ctor", "(JI)V", "")]
		public unsafe PurseDecrementData (long decrementData, int execID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// (JI)V means a long then an int, the order used for the two argument slots below.
			const string __id = "(JI)V";

			// A handle that is already set means a Java object is bound to this instance, so
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Both arguments are primitives, so unlike PurseData there is no array to copy or free
			// and no try/finally block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (decrementData);
			__args [1] = new JniArgumentValue (execID);
			// The runtime type is passed so that a managed subclass is accounted for; the handle
			// is set between the start and finish calls.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The wrapper takes over the local reference returned by StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for getDecrementData, null until it is first requested.
		/// </summary>
		static Delegate? cb_getDecrementData;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the DecrementData getter; it creates the delegate
		/// once and reuses it afterwards.
		/// </summary>
		static Delegate GetGetDecrementDataHandler ()
		{
			if (cb_getDecrementData == null)
				cb_getDecrementData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDecrementData);
			return cb_getDecrementData;
		}

		/// <summary>
		/// Java-to-managed path. It finds the managed peer of native__this without taking its
		/// reference and reads the virtual DecrementData, so a managed override supplies the value.
		/// </summary>
		static long n_GetDecrementData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PurseDecrementData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseDecrementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DecrementData;
		}
#pragma warning restore 0169

		static Delegate? cb_setDecrementData_J;
#pragma warning disable 0169
		static Delegate GetSetDecrementData_JHandler ()
		{
			if (cb_setDecrementData_J == null)
				cb_setDecrementData_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDecrementData_J);
			return cb_setDecrementData_J;
		}

		/// <summary>
		/// Assigns the long from Java through the virtual setter, which reaches any managed
		/// override.
		/// </summary>
		static void n_SetDecrementData_J (IntPtr jnienv, IntPtr native__this, long decrementData)
		{
			global::Com.Torvaria.Mfc.PurseDecrementData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseDecrementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DecrementData = decrementData;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseDecrementData']/method[@name='getDecrementData' and count(parameter)=0]"
		public virtual unsafe long DecrementData {
			[Register ("getDecrementData", "()J", "GetGetDecrementDataHandler")]
			get {
				const string __id = "getDecrementData.()J";
				
				// No arguments, so null stands in for the argument block.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setDecrementData", "(J)V", "GetSetDecrementData_JHandler")]
			set {
				const string __id = "setDecrementData.(J)V";
				// A single slot holds the new long, matching (J)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getExecID;
#pragma warning disable 0169
		static Delegate GetGetExecIDHandler ()
		{
			if (cb_getExecID == null)
				cb_getExecID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetExecID);
			return cb_getExecID;
		}

		/// <summary>
		/// Same peer lookup as n_GetDecrementData, but returns the int execID.
		/// </summary>
		static int n_GetExecID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PurseDecrementData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseDecrementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExecID;
		}
#pragma warning restore 0169

		static Delegate? cb_setExecID_I;
#pragma warning disable 0169
		static Delegate GetSetExecID_IHandler ()
		{
			if (cb_setExecID_I == null)
				cb_setExecID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetExecID_I);
			return cb_setExecID_I;
		}

		static void n_SetExecID_I (IntPtr jnienv, IntPtr native__this, int execID)
		{
			global::Com.Torvaria.Mfc.PurseDecrementData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseDecrementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecID = execID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseDecrementData']/method[@name='getExecID' and count(parameter)=0]"
		public virtual unsafe int ExecID {
			[Register ("getExecID", "()I", "GetGetExecIDHandler")]
			get {
				const string __id = "getExecID.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setExecID", "(I)V", "GetSetExecID_IHandler")]
			set {
				const string __id = "setExecID.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Type is read-only here, so there is no set callback alongside this one.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PurseDecrementData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseDecrementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseDecrementData']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			// Overrides Data.Type with the value from the Java getType of this object.
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_checkFormat;
#pragma warning disable 0169
		static Delegate GetCheckFormatHandler ()
		{
			if (cb_checkFormat == null)
				cb_checkFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckFormat);
			return cb_checkFormat;
		}

		/// <summary>
		/// Lets Java run a managed CheckFormat override on the peer of native__this.
		/// </summary>
		static void n_CheckFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PurseDecrementData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseDecrementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckFormat ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseDecrementData']/method[@name='checkFormat' and count(parameter)=0]"
		[Register ("checkFormat", "()V", "GetCheckFormatHandler")]
		public override unsafe void CheckFormat ()
		{
			const string __id = "checkFormat.()V";
			
			// Forwards with no arguments; the check itself runs in the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Marked Obsolete to match the deprecated DescribeContents that it calls.
		/// </summary>
		[Obsolete]
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PurseDecrementData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseDecrementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseDecrementData']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			
			// Returns the Java describeContents result unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}
#pragma warning restore 0169

		[Obsolete]
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseDecrementData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Parcel without taking ownership of its reference.
			var @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer)!;
			// The int flag is cast to ParcelableWriteFlags with no range check.
			var flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
			__this.WriteToParcel (@out, flag);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseDecrementData']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel becomes a zero handle for Java.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java call returns.
				GC.KeepAlive (@out);
			}
		}
	}
}
