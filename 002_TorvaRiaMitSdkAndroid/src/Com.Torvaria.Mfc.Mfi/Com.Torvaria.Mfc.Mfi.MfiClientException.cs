/*
 * Wraps a Java exception from the chip library so managed code can catch it and read its two
 * integer codes. Each code is fetched by a JNI call on the Java instance rather than stored in C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='MfiClientException']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/MfiClientException", DoNotGenerateAcw=true)]
	public partial class MfiClientException : global::Java.Lang.Exception {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/MfiClientException", typeof (MfiClientException));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java exception; transfer tells whether this
		/// peer takes ownership of the JNI reference.
		/// </summary>
		protected MfiClientException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls the Java getID() with no arguments on every access, so nothing is cached and each
		/// read crosses JNI.
		/// </summary>
		public virtual unsafe int ID {
			[Register ("getID", "()I", "GetGetIDHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getID.()I", this, null);
			}
		}

		public virtual unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}
	}
}
