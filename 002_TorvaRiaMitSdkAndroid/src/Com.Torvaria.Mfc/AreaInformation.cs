/*
 * Lets managed code create the Java class com/torvaria/mfc/AreaInformation, a Parcelable with two
 * int properties, AreaCode and EndServiceCode, and read, change and parcel its state. The values
 * stay on the Java side. Every getter and setter is a JNI call through the shared _members table,
 * so managed code never holds a copy that could go stale. Each Java method named in a Register
 * attribute has an n_ callback, and Java uses it to reach a managed override. These callbacks
 * resolve the managed peer from the incoming reference and call the public member, using a
 * delegate that a Get…Handler method builds once and caches in a static field. Creating an object
 * runs StartCreateInstance, then SetHandle, then FinishCreateInstance, in that order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AreaInformation']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/AreaInformation", DoNotGenerateAcw=true)]
	public partial class AreaInformation : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Resolves and caches the JNI ids for this class by name and signature; every member below
		/// shares it.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/torvaria/mfc/AreaInformation", typeof (global::Com.Torvaria.Mfc.AreaInformation));

		/// <summary>
		/// Each get reads the Java static CREATOR field again and hands the local reference to the
		/// returned wrapper through TransferLocalRef.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle to the Java class object, taken from the same peer type that ThresholdClass
		/// returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared table to the base Java.Lang.Object, and ThresholdClass and
		/// ThresholdType below tell it which Java class and managed type mark the edge of this
		/// binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used to wrap a Java instance that already exists; transfer decides whether this wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected AreaInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AreaInformation']/constructor[@name='AreaInformation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe AreaInformation (int areaCode, int endServiceCode) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java itself is constructing the object and has
			// created this peer, and in that case no second Java instance may be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Two JNI int slots in the order of the "(II)V" signature. For example, new
			// AreaInformation(5, 9) passes 5 as areaCode and 9 as endServiceCode.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (areaCode);
			__args [1] = new JniArgumentValue (endServiceCode);
			// Allocates the Java object. If this is a managed subclass, the runtime type is passed
			// so the matching Java class is used.
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", ((object) this).GetType (), __args);
			// The new local reference now belongs to this wrapper, and FinishCreateInstance needs
			// the handle set so it can run the constructor on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}


		/// <summary>
		/// Set on first use by GetGetAreaCodeHandler and reused after that.
		/// </summary>
		static Delegate? cb_getAreaCode;
#pragma warning disable 0169
		static Delegate GetGetAreaCodeHandler ()
		{
			if (cb_getAreaCode == null)
				cb_getAreaCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAreaCode);
			return cb_getAreaCode;
		}

		/// <summary>
		/// Java-to-managed path for getAreaCode. It wraps native__this without taking ownership and
		/// returns AreaCode, which runs a managed override if one exists.
		/// </summary>
		static int n_GetAreaCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.AreaInformation __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AreaInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AreaCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setAreaCode, made on first use.
		/// </summary>
		static Delegate? cb_setAreaCode_I;
#pragma warning disable 0169
		static Delegate GetSetAreaCode_IHandler ()
		{
			if (cb_setAreaCode_I == null)
				cb_setAreaCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAreaCode_I);
			return cb_setAreaCode_I;
		}

		/// <summary>
		/// Java's setAreaCode enters here when a managed subclass overrides AreaCode, and the value
		/// goes through the managed setter.
		/// </summary>
		static void n_SetAreaCode_I (IntPtr jnienv, IntPtr native__this, int areaCode)
		{
			global::Com.Torvaria.Mfc.AreaInformation __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AreaInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AreaCode = areaCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// No managed field backs this property: the get and set each cross into Java, so the value
		/// is whatever the Java object holds at that moment.
		/// </summary>
		public virtual unsafe int AreaCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AreaInformation']/method[@name='getAreaCode' and count(parameter)=0]"
			[Register ("getAreaCode", "()I", "GetGetAreaCodeHandler")]
			get {
				const string __id = "getAreaCode.()I";
				// A null argument array, because getAreaCode has no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AreaInformation']/method[@name='setAreaCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAreaCode", "(I)V", "GetSetAreaCode_IHandler")]
			set {
				// One int slot carrying the new value to the Java method setAreaCode(int).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setAreaCode.(I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same lazy caching as cb_getAreaCode, for the EndServiceCode getter.
		/// </summary>
		static Delegate? cb_getEndServiceCode;
#pragma warning disable 0169
		static Delegate GetGetEndServiceCodeHandler ()
		{
			if (cb_getEndServiceCode == null)
				cb_getEndServiceCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetEndServiceCode);
			return cb_getEndServiceCode;
		}

		static int n_GetEndServiceCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.AreaInformation __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AreaInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndServiceCode;
		}
#pragma warning restore 0169

		static Delegate? cb_setEndServiceCode_I;
#pragma warning disable 0169
		static Delegate GetSetEndServiceCode_IHandler ()
		{
			if (cb_setEndServiceCode_I == null)
				cb_setEndServiceCode_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetEndServiceCode_I);
			return cb_setEndServiceCode_I;
		}

		/// <summary>
		/// Mirrors n_SetAreaCode_I for the second property and forwards Java's setEndServiceCode to
		/// the managed setter.
		/// </summary>
		static void n_SetEndServiceCode_I (IntPtr jnienv, IntPtr native__this, int endServiceCode)
		{
			global::Com.Torvaria.Mfc.AreaInformation __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AreaInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndServiceCode = endServiceCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like AreaCode, but calls the Java getEndServiceCode and setEndServiceCode methods.
		/// </summary>
		public virtual unsafe int EndServiceCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AreaInformation']/method[@name='getEndServiceCode' and count(parameter)=0]"
			[Register ("getEndServiceCode", "()I", "GetGetEndServiceCodeHandler")]
			get {
				const string __id = "getEndServiceCode.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AreaInformation']/method[@name='setEndServiceCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setEndServiceCode", "(I)V", "GetSetEndServiceCode_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setEndServiceCode.(I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the describeContents callback.
		/// </summary>
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		[global::System.Obsolete ("deprecated")]
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Routes Java's describeContents to the managed DescribeContents so a subclass override is
		/// what answers.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.AreaInformation __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AreaInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AreaInformation']/method[@name='describeContents' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the protected readFromParcel callback.
		/// </summary>
		static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ == null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		/// <summary>
		/// Java-to-managed path for readFromParcel. Neither the object nor the Parcel reference is
		/// owned here, so both are wrapped with DoNotTransfer.
		/// </summary>
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			global::Com.Torvaria.Mfc.AreaInformation __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AreaInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? @in = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__in, JniHandleOwnership.DoNotTransfer);
			__this.ReadFromParcel (@in);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AreaInformation']/method[@name='readFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		protected virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? @in)
		{
			// Lets Java load this object's fields from the given Parcel; managed code only
			// forwards the call. It is protected, so only subclasses can trigger it from managed
			// code.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent as a null JNI reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (((object?) @in) == null ? IntPtr.Zero :((global::Java.Lang.Object) @in).Handle);
				const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Stops the Parcel wrapper from being collected, and its handle released, before
				// Java has finished reading from it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Cached delegate for the writeToParcel callback.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		[global::System.Obsolete ("deprecated")]
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		[global::System.Obsolete ("deprecated")]
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
		{
			// Wraps this object and the target Parcel without taking ownership, then calls
			// WriteToParcel so a managed override can write the data.
			global::Com.Torvaria.Mfc.AreaInformation __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AreaInformation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			// Casts the int to the enum without checking it. Java's 1 arrives as
			// ParcelableWriteFlags.ReturnValue, and 0 as no flags.
			global::Android.OS.ParcelableWriteFlags flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
			__this.WriteToParcel (@out, flag);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AreaInformation']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the Parcel's handle, or IntPtr.Zero for null, followed by the flags as a
				// plain int, in the order of the Java signature.
				__args [0] = new JniArgumentValue (((object?) @out) == null ? IntPtr.Zero :((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flag);
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Parcel reachable until the JNI write has returned, whether or
				// not it threw.
				global::System.GC.KeepAlive (@out);
			}
		}

	}
}
