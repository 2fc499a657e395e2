/*
 * Wraps the Java class com/torvaria/mfc/PurseData, a Data subtype, and forwards each member to the
 * Java method with the same JNI name and signature through the shared static _members table. Calls
 * run in two directions. Public members call out to Java by id string. Each n_ callback lets Java
 * reach a managed override, through the handler method named in that member's Register attribute;
 * the handler's delegate is built on first use and cached in a static field. Byte arrays cross the
 * boundary as copies, so the constructor and SetUserData copy the Java array back into the
 * caller's managed array after the call, and n_SetUserData_arrayB copies the managed result back
 * to Java. CREATOR, DescribeContents and WriteToParcel connect the object to Android's Parcelable
 * support.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {
	[global::Android.Runtime.Register ("com/torvaria/mfc/PurseData", DoNotGenerateAcw=true)]
	public partial class PurseData : global::Com.Torvaria.Mfc.Data {

		//  Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		[global::System.Obsolete ("deprecated")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field from the Java class on every access, not once;
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// leaked here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One member table bound to the Java class path. Every id string below, a method name plus
		/// its JNI signature, is resolved against it. If a Java signature changes, both the id and
		/// the Register attribute must change to match.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PurseData", typeof (PurseData));

		/// <summary>
		/// Hides the base class_ref with the Java class handle of PurseData itself, taken from
		/// _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own table, so lookups through JniPeerMembers target PurseData
		/// rather than Data.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type that this
		/// wrapper binds, both read from _members.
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
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the reference or leaves it with the caller.
		/// </summary>
		protected PurseData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/constructor[@name='PurseData' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register (".ctor", "(JJ[BI)V", "")]
		public unsafe PurseData (long purseData, long cashBackData, byte[] userData, int execID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// (JJ[BI)V means two longs, a byte array and an int, the same order in which __args is
			// filled below.
			const string __id = "(JJ[BI)V";

			// A non-zero handle means a Java instance is already bound to this object, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java constructor receives a fresh Java copy of userData, not the managed array
			// itself.
			IntPtr native_userData = JNIEnv.NewArray (userData);
			try {
				// Argument slots live on the stack for this call only; their count and order must
				// match the signature in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (purseData);
				__args [1] = new JniArgumentValue (cashBackData);
				__args [2] = new JniArgumentValue (native_userData);
				__args [3] = new JniArgumentValue (execID);
				// The runtime type is passed instead of PurseData so that StartCreateInstance can
				// account for a managed subclass. The handle has to be set between the start and
				// finish calls.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes over the new local reference, so it is not deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws. It writes any change Java made to the copied
				// array back into userData, then frees the local array reference. When userData is
				// null, both steps are skipped.
				if (userData != null) {
					JNIEnv.CopyArray (native_userData, userData);
					JNIEnv.DeleteLocalRef (native_userData);
				}
				// Keeps userData reachable until the copy-back above has finished.
				global::System.GC.KeepAlive (userData);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCashBackData callback; it stays null until
		/// the handler is first requested.
		/// </summary>
		static Delegate? cb_getCashBackData;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on the CashBackData getter, not called
		/// directly. It builds the delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCashBackDataHandler ()
		{
			if (cb_getCashBackData == null)
				cb_getCashBackData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCashBackData);
			return cb_getCashBackData;
		}

		/// <summary>
		/// Entry point when Java calls getCashBackData on an object that has a managed peer. It
		/// finds that peer and reads the virtual CashBackData, so a managed override supplies the
		/// value.
		/// </summary>
		static long n_GetCashBackData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the calling Java frame and must not be
			// released here.
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CashBackData;
		}
#pragma warning restore 0169

		static Delegate? cb_setCashBackData_J;
#pragma warning disable 0169
		static Delegate GetSetCashBackData_JHandler ()
		{
			if (cb_setCashBackData_J == null)
				cb_setCashBackData_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetCashBackData_J);
			return cb_setCashBackData_J;
		}

		/// <summary>
		/// Java-to-managed path for setCashBackData; the long arrives unchanged and is assigned
		/// through the virtual setter, so a managed override sees it.
		/// </summary>
		static void n_SetCashBackData_J (IntPtr jnienv, IntPtr native__this, long cashBackData)
		{
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CashBackData = cashBackData;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='getCashBackData' and count(parameter)=0]"
		public virtual unsafe long CashBackData {
			[Register ("getCashBackData", "()J", "GetGetCashBackDataHandler")]
			get {
				const string __id = "getCashBackData.()J";
				
				// The getter takes no arguments, so null is passed in place of an argument block.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setCashBackData", "(J)V", "GetSetCashBackData_JHandler")]
			set {
				const string __id = "setCashBackData.(J)V";
				// A single slot holds the new long, matching the (J)V signature.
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
		/// Same pattern as the cash-back callbacks, but for the int execID, marshalled with the
		/// _PP_I delegate shape.
		/// </summary>
		static int n_GetExecID (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecID = execID;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='getExecID' and count(parameter)=0]"
		public virtual unsafe int ExecID {
			// A Java int maps directly to a C# int, so values pass without conversion in either
			// direction.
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
		/// Type has only a getter, so unlike ExecID there is no matching set callback.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			// Overrides the base Data.Type; the value comes from the Java getType of the actual
			// object.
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
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckFormat ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='checkFormat' and count(parameter)=0]"
		[Register ("checkFormat", "()V", "GetCheckFormatHandler")]
		public override unsafe void CheckFormat ()
		{
			const string __id = "checkFormat.()V";
			
			// Forwards to the Java checkFormat with no arguments; the check itself runs in the
			// Java method.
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
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_getPurseData;
#pragma warning disable 0169
		static Delegate GetGetPurseDataHandler ()
		{
			if (cb_getPurseData == null)
				cb_getPurseData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPurseData);
			return cb_getPurseData;
		}

		/// <summary>
		/// Java-to-managed getPurseData; returns the managed method's long straight to Java.
		/// </summary>
		static long n_GetPurseData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetPurseData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='getPurseData' and count(parameter)=0]"
		[Register ("getPurseData", "()J", "GetGetPurseDataHandler")]
		public virtual unsafe long GetPurseData ()
		{
			// Purse data is exposed as a GetPurseData/SetPurseData method pair rather than a
			// property like CashBackData, so reads and writes go through separate calls.
			const string __id = "getPurseData.()J";
			
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_getUserData;
#pragma warning disable 0169
		static Delegate GetGetUserDataHandler ()
		{
			if (cb_getUserData == null)
				cb_getUserData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserData);
			return cb_getUserData;
		}

		static IntPtr n_GetUserData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a new Java array copied from the managed byte[], not a shared view, so
			// later managed edits do not reach it.
			return JNIEnv.NewArray (__this.GetUserData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='getUserData' and count(parameter)=0]"
		[Register ("getUserData", "()[B", "GetGetUserDataHandler")]
		public virtual unsafe byte[] GetUserData ()
		{
			const string __id = "getUserData.()[B";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java array into a new managed byte[], and TransferLocalRef frees
			// the local reference. A null Java result can come back as null, as the byte[]? cast
			// allows.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_setPurseData_J;
#pragma warning disable 0169
		static Delegate GetSetPurseData_JHandler ()
		{
			if (cb_setPurseData_J == null)
				cb_setPurseData_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetPurseData_J);
			return cb_setPurseData_J;
		}

		static void n_SetPurseData_J (IntPtr jnienv, IntPtr native__this, long purseData)
		{
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPurseData (purseData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='setPurseData' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setPurseData", "(J)V", "GetSetPurseData_JHandler")]
		public virtual unsafe void SetPurseData (long purseData)
		{
			const string __id = "setPurseData.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (purseData);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setUserData_arrayB;
#pragma warning disable 0169
		static Delegate GetSetUserData_arrayBHandler ()
		{
			if (cb_setUserData_arrayB == null)
				cb_setUserData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserData_arrayB);
			return cb_setUserData_arrayB;
		}

		static void n_SetUserData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_userData)
		{
			global::Com.Torvaria.Mfc.PurseData __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller's Java array is copied into a managed one; DoNotTransfer leaves the
			// caller's reference alive.
			byte[]? userData = (byte[]?) JNIEnv.GetArray (native_userData, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetUserData (userData);
			// After the managed setter runs, any changes it made to the array are copied back into
			// the caller's Java array; a null array has nothing to copy.
			if (userData != null)
				JNIEnv.CopyArray (userData, native_userData);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='setUserData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setUserData", "([B)V", "GetSetUserData_arrayBHandler")]
		public virtual unsafe void SetUserData (byte[] userData)
		{
			const string __id = "setUserData.([B)V";
			// As in the constructor, Java gets a copy. The finally block copies it back into
			// userData and frees the local reference, and it skips both steps when userData is
			// null.
			IntPtr native_userData = JNIEnv.NewArray (userData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userData);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (userData != null) {
					JNIEnv.CopyArray (native_userData, userData);
					JNIEnv.DeleteLocalRef (native_userData);
				}
				global::System.GC.KeepAlive (userData);
			}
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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PurseData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel is wrapped without taking ownership, since the Java caller still holds
			// it.
			var @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer)!;
			// The raw int flag is cast straight to ParcelableWriteFlags with no range check, so
			// any bit pattern passes through.
			var flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
			__this.WriteToParcel (@out, flag);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PurseData']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until Java returns, so its handle stays valid
				// for the whole call.
				GC.KeepAlive (@out);
			}
		}
	}
}
