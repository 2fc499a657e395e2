/*
 * Exposes a Java result class to .NET as a peer extending FelicaResultInfoType, built either
 * around one NodeInformation object or from an exception type, a message and up to four more ints.
 * Each public constructor checks for an existing handle, packs its arguments into JNI values,
 * allocates the Java object, binds the new reference to this peer and then runs the Java
 * constructor. The static _members table, shared by every member, names the Java class and
 * resolves both the constructors and the CREATOR field. Only the constructors that take a message
 * create a temporary JNI reference that must be deleted afterward.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoNodeInformation']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/FelicaResultInfoNodeInformation", DoNotGenerateAcw=true)]
	public class FelicaResultInfoNodeInformation : global::Com.Torvaria.Mfc.FelicaResultInfoType, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoNodeInformation']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// Each get reads CREATOR from the Java class again; the wrapper takes over the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Hides the parent's class_ref with this Java class's handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold properties come from _members and must describe this class for the base
		/// peer.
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
		/// Wraps an existing Java object; transfer decides whether this peer owns javaReference.
		/// </summary>
		protected FelicaResultInfoNodeInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// It must name the same Java class as the Register attribute on this type, since every
		/// lookup below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/torvaria/mfc/FelicaResultInfoNodeInformation", typeof (FelicaResultInfoNodeInformation));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoNodeInformation']/constructor[@name='FelicaResultInfoNodeInformation' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.NodeInformation']]"
		[Register (".ctor", "(Lcom/torvaria/mfc/NodeInformation;)V", "")]
		public unsafe FelicaResultInfoNodeInformation (global::Com.Torvaria.Mfc.NodeInformation? value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null value passes a JNI null. Otherwise the argument's existing handle is
				// passed directly, with no new local reference, so the finally block has nothing
				// to delete.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// The signature string picks the Java constructor that takes one NodeInformation;
				// GetType() lets a managed subclass map to its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/torvaria/mfc/NodeInformation;)V", GetType (), __args);
				// The handle is bound before the Java constructor runs, so callbacks from inside
				// it find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/torvaria/mfc/NodeInformation;)V", this, __args);
			} finally {
				// value must stay reachable so that the handle taken from it stays valid until the
				// Java constructor returns.
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoNodeInformation']/constructor[@name='FelicaResultInfoNodeInformation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe FelicaResultInfoNodeInformation (int exceptionType, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a local Java string for message, and the finally block deletes it
			// even if construction throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (exceptionType);
				__args [1] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoNodeInformation']/constructor[@name='FelicaResultInfoNodeInformation' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(ILjava/lang/String;II)V", "")]
		public unsafe FelicaResultInfoNodeInformation (int exceptionType, string? message, int id, int type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Slot order must match the signature I, String, I, I: exceptionType, message, id,
				// type.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (exceptionType);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (id);
				__args [3] = new JniArgumentValue (type);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;II)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoNodeInformation']/constructor[@name='FelicaResultInfoNodeInformation' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(ILjava/lang/String;IIII)V", "")]
		public unsafe FelicaResultInfoNodeInformation (int exceptionType, string? message, int id, int type, int statusFlag1, int statusFlag2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Slot order is exceptionType, message, id, type, statusFlag1, statusFlag2. Since
				// the last four are all ints, a swap would still match the signature.
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (exceptionType);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (id);
				__args [3] = new JniArgumentValue (type);
				__args [4] = new JniArgumentValue (statusFlag1);
				__args [5] = new JniArgumentValue (statusFlag2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;IIII)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;IIII)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}
