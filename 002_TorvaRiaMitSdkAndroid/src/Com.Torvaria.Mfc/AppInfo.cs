/*
 * Lets managed code create the Java class com/torvaria/mfc/AppInfo, a Parcelable built from one
 * int pid, read that pid and write the object to a Parcel, all through JNI. Each public member
 * forwards to the Java method named in its Register attribute by way of the shared _members table.
 * Each n_ method runs the other way: Java reaches a managed override through the delegate that the
 * matching Get…Handler method creates once and caches. The constructor must set the JNI handle
 * between StartCreateInstance and FinishCreateInstance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AppInfo']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/AppInfo", DoNotGenerateAcw=true)]
	public partial class AppInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// One JNI lookup table for the class, shared by every member below; method and field ids
		/// are resolved through it by the JNI name and signature strings.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/torvaria/mfc/AppInfo", typeof (global::Com.Torvaria.Mfc.AppInfo));

		/// <summary>
		/// Reads the Java static CREATOR field anew on each get and wraps the returned local
		/// reference with TransferLocalRef, so the wrapper owns and later frees it.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator {
			get {
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class itself, taken from the same peer type as ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the base Java.Lang.Object so its own JNI calls resolve against
		/// this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, marks this class as the boundary the base object uses when
		/// deciding how to dispatch a call into Java.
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
		/// Wraps a Java instance that already exists, as GetObject does in the n_ callbacks;
		/// transfer says whether this wrapper takes over the reference.
		/// </summary>
		protected AppInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AppInfo']/constructor[@name='AppInfo' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe AppInfo (int pid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists, because Java is
			// building it and has activated this peer, so creating a second one would be wrong.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Stack storage for the single int argument, matching the "(I)V" constructor
			// signature; it lives only for the duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pid);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", ((object) this).GetType (), __args);
			// The handle must be set before FinishCreateInstance runs, because that step calls the
			// Java constructor on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}


		/// <summary>
		/// Created lazily by GetGetPidHandler and then reused, so each later lookup returns the
		/// same delegate.
		/// </summary>
		static Delegate? cb_getPid;
#pragma warning disable 0169
		static Delegate GetGetPidHandler ()
		{
			if (cb_getPid == null)
				cb_getPid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPid);
			return cb_getPid;
		}

		/// <summary>
		/// Entry point for Java's getPid when a managed subclass overrides Pid: it finds the
		/// managed peer without taking ownership of the reference and returns the overriding value.
		/// </summary>
		static int n_GetPid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Pid;
		}
#pragma warning restore 0169

		/// <summary>
		/// The int is returned by the Java getPid method; managed code keeps no copy of it.
		/// </summary>
		public virtual unsafe int Pid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AppInfo']/method[@name='getPid' and count(parameter)=0]"
			[Register ("getPid", "()I", "GetGetPidHandler")]
			get {
				const string __id = "getPid.()I";
				// Passes null for the argument array because getPid takes no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached in the same way as cb_getPid, for the describeContents callback.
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
		/// Forwards Java's describeContents to the managed DescribeContents, so an override in a
		/// subclass is the one that runs.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

//		Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AppInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the writeToParcel callback.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java-to-managed path for writeToParcel: it wraps both references without taking
		/// ownership and converts the raw int flags to the enum.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flags)
		{
			global::Com.Torvaria.Mfc.AppInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AppInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			// A plain cast with no range check. For example, 1 becomes
			// ParcelableWriteFlags.ReturnValue, and values outside the enum are passed on
			// unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (@out, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='AppInfo']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// The try/finally exists only so the KeepAlive in the finally block runs even if the
			// JNI call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (((object?) @out) == null ? IntPtr.Zero :((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Parcel wrapper alive until the JNI call has returned, so its
				// handle cannot be freed while Java is still using it.
				global::System.GC.KeepAlive (@out);
			}
		}

	}
}
