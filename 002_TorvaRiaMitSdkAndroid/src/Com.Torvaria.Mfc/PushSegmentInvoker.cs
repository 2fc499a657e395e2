/*
 * Gives PushSegment objects created in Java a concrete managed type, because the abstract
 * PushSegment cannot be instantiated. Each abstract member is implemented by calling the Java
 * method of the same name on the wrapped object, so all of the behaviour comes from the Java
 * class.
 */
using System;

using Android.Runtime;

using Java.Interop;


namespace Com.Torvaria.Mfc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushSegment']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/PushSegment", DoNotGenerateAcw=true)]
	internal class PushSegmentInvoker : PushSegment {
		
#pragma warning disable CS0169, CS0649, CS8633, CA1823
		/// <summary>
		/// A separate member table keyed to this type; the JniPeerMembers override makes the calls
		/// below use it instead of the base class's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PushSegment", typeof (PushSegmentInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}
#pragma warning restore CS0169, CS0649, CS8633, CA1823


		/// <summary>
		/// The only constructor takes an existing Java reference, so this type wraps Java objects
		/// and never creates one.
		/// </summary>
		public PushSegmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushSegment']/method[@name='checkFormat' and count(parameter)=0]"
		[Register ("checkFormat", "()V", "GetCheckFormatHandler")]
		public override unsafe void CheckFormat ()
		{
			// Abstract invocation dispatches on the Java object's runtime class, which supplies
			// the actual checkFormat.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("checkFormat.()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushSegment']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushSegment']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				// A two-slot stack buffer holds the arguments in Java parameter order, the Parcel
				// handle first and then the int flags. A null Parcel is sent as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps dest reachable until the Java call returns, so its handle cannot be
				// released in the middle of the call.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
