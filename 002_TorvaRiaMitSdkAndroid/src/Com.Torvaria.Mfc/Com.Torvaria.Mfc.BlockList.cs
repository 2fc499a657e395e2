/*
 * Wraps Java list and record classes so managed code can hold them. BlockList is the only one that
 * C# can create and fill. BlockDataList, DeviceList and KeyInformation expose just the handle
 * constructor, so they can only wrap Java objects that the runtime hands over. Every call goes
 * through the class's static members table to the Java method named in its signature string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='BlockList']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/BlockList", DoNotGenerateAcw=true)]
	public class BlockList : global::Java.Lang.Object {
		/// <summary>
		/// A per-class table that resolves JNI class and method lookups for
		/// com/torvaria/mfc/BlockList. The overrides below report it so that calls bind to this
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/BlockList", typeof (BlockList));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BlockList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe BlockList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A nonzero handle means a Java instance already backs this peer, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;
			// Starts creating the Java instance, takes ownership of the returned local reference,
			// then finishes with the no-argument constructor. SetHandle sits between the two so
			// that FinishCreateInstance has the Java object to act on.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("add", "(Lcom/torvaria/mfc/Block;)Z", "")]
		public virtual unsafe bool Add (global::Com.Torvaria.Mfc.Block block)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null block is sent as a null Java reference, and the returned bool is whatever the
			// Java add method answers.
			__args [0] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("add.(Lcom/torvaria/mfc/Block;)Z", this, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='BlockDataList']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/BlockDataList", DoNotGenerateAcw=true)]
	public class BlockDataList : global::Java.Lang.Object {
		protected BlockDataList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='DeviceList']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/DeviceList", DoNotGenerateAcw=true)]
	public class DeviceList : global::Java.Lang.Object {
		protected DeviceList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='KeyInformation']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/KeyInformation", DoNotGenerateAcw=true)]
	public class KeyInformation : global::Java.Lang.Object {
		protected KeyInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
