/*
 * Wraps an abstract Java data type that is also an Android Parcelable, plus its CyclicData
 * subclass. Data's methods go through abstract-method JNI calls, so the concrete Java subclass of
 * the wrapped object supplies the behaviour. CyclicData adds reading raw bytes. Neither class has
 * a public constructor, so instances only come from Java objects that the runtime wraps.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='Data']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/Data", DoNotGenerateAcw=true)]
	public abstract class Data : global::Java.Lang.Object, global::Android.OS.IParcelable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/Data", typeof (Data));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the abstract Java getType(); the number returned depends on which Java subclass
		/// the wrapped object is.
		/// </summary>
		public virtual unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getType.()I", this, null);
			}
		}

		/// <summary>
		/// Takes no arguments and returns nothing, so its only observable result is whether the
		/// Java call throws.
		/// </summary>
		[Register ("checkFormat", "()V", "GetCheckFormatHandler")]
		public virtual unsafe void CheckFormat ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("checkFormat.()V", this, null);
		}

		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Two stack slots hold the JNI arguments in Java's parameter order: the parcel, with
			// null sent as a null reference, and the flags cast to a plain int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
			__args [1] = new JniArgumentValue ((int) flags);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='CyclicData']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/CyclicData", DoNotGenerateAcw=true)]
	public class CyclicData : global::Com.Torvaria.Mfc.Data {
		/// <summary>
		/// CyclicData keeps its own members table, so the getBytes lookup binds to the subclass
		/// while the inherited Data calls still use Data's private table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/CyclicData", typeof (CyclicData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CyclicData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[] GetBytes ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBytes.()[B", this, null);
			// Converts the returned Java byte array into a managed byte[] and releases the local
			// JNI reference that the call returned.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
