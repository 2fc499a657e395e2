/*
 * Exposes to .NET the Java base result class that the FelicaResultInfoKeyInformationArray and
 * FelicaResultInfoNodeInformation peers extend; it declares one Java type parameter E and an
 * object read through Value. One constructor takes any Java object, and the others take an
 * exception type, a message and up to four more ints. Each one allocates the Java object, binds it
 * to this peer and then runs the Java constructor. Value calls Java getValue, while the
 * GetGetValueHandler and n_GetValue pair lets Java calls to getValue reach a managed override. The
 * static _members table serves all of these members.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoType']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/FelicaResultInfoType", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {
	"E"})]
	public class FelicaResultInfoType : global::Com.Torvaria.Mfc.FelicaResultInfo, global::Android.OS.IParcelable {
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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

		// Wraps an existing Java object; subclasses chain to it, and transfer decides whether this
		// peer owns javaReference.
		protected FelicaResultInfoType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// It must name the same Java class as the Register attribute on this type.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/torvaria/mfc/FelicaResultInfoType", typeof (FelicaResultInfoType));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoType']/constructor[@name='FelicaResultInfoType' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe FelicaResultInfoType (Java.Lang.Object? value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// ToLocalJniHandle makes a new local reference to value's Java object. The finally
			// block deletes it, and KeepAlive keeps value alive until then.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The signature takes java.lang.Object, so any Java object can be passed as the
				// value.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
				// Binds the handle before FinishCreateInstance so that callbacks made during the
				// Java constructor find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoType']/constructor[@name='FelicaResultInfoType' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe FelicaResultInfoType (int exceptionType, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString makes a local Java string for message, and the finally block deletes it on
			// success or failure.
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoType']/constructor[@name='FelicaResultInfoType' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(ILjava/lang/String;II)V", "")]
		public unsafe FelicaResultInfoType (int exceptionType, string? message, int id, int type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoType']/constructor[@name='FelicaResultInfoType' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(ILjava/lang/String;IIII)V", "")]
		public unsafe FelicaResultInfoType (int exceptionType, string? message, int id, int type, int statusFlag1, int statusFlag2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Slot order must follow the signature: exceptionType, message, id, type,
				// statusFlag1, statusFlag2.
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

		// Cached delegate for the getValue callback; it is built on the first request and reused
		// afterwards.
		static Delegate? cb_getValue;
#pragma warning disable saa718, saa719, saa714
		// This method is named in the Register attribute on Value's getter. The runtime uses it
		// when a managed subclass overrides Value, so Java calls to getValue reach n_GetValue.
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		// Java calls this entry point. It finds the managed peer for native__this without taking
		// over that reference, reads its Value (which may be an override), and returns a new local
		// reference for Java to own.
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this) => JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<FelicaResultInfoType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Value);
#pragma warning restore saa718, saa719, saa714

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoType']/method[@name='getValue' and count(parameter)=0]"
		public unsafe virtual global::Java.Lang.Object? Value {
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				// Calls Java getValue on this object via the method named by __id; the result
				// arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes over the local reference; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
