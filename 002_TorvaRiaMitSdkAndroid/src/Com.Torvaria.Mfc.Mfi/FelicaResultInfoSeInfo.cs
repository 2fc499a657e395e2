/*
 * Wraps the Java class FelicaResultInfoSeInfo, a FelicaResultInfoType subclass that also
 * implements Android's IParcelable. An instance is built either from an SeInfo value or from an
 * exception type and message, optionally with id and type and then two status flags. Each
 * constructor marshals its arguments into a stack array in Java signature order, creates and binds
 * the Java object, and releases the message's local reference afterwards. The static Creator
 * exposes the Java CREATOR field that Android's Parcelable mechanism uses to rebuild instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.Content;
namespace Com.Torvaria.Mfc.Mfi {
	[global::Android.Runtime.RegisterAttribute ("com/torvaria/mfc/mfi/FelicaResultInfoSeInfo", DoNotGenerateAcw=true)]
	public class FelicaResultInfoSeInfo : global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoType, global::Android.OS.IParcelable {
		/// <summary>
		/// Each read fetches the static CREATOR field afresh and wraps it; the result is typed
		/// nullable, so callers must allow for null.
		/// </summary>
		[Register ("CREATOR")]
		public static unsafe global::Android.OS.IParcelableCreator? Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle for this class, hiding the base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base runtime this class's _members table for its lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's JNI class and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership transfer.
		/// </summary>
		protected FelicaResultInfoSeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// A null value is passed as a zero handle; KeepAlive in finally holds the wrapper until
		/// the Java constructor has used its handle.
		/// </summary>
		[Register (".ctor", "(Lcom/torvaria/mfc/mfi/SeInfo;)V", "")]
		public unsafe FelicaResultInfoSeInfo (global::Com.Torvaria.Mfc.Mfi.SeInfo? value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so construction stops.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/torvaria/mfc/mfi/SeInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/torvaria/mfc/mfi/SeInfo;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Two slots, exceptionType then message; the int is forwarded unchecked.
		/// </summary>
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe FelicaResultInfoSeInfo (int exceptionType, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The message becomes a JNI local reference, deleted in finally after the Java
			// constructor returns or throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (exceptionType);
				__args [1] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Adds id and type at slots 2 and 3 after exceptionType and message, giving four entries
		/// for (ILjava/lang/String;II)V.
		/// </summary>
		[Register (".ctor", "(ILjava/lang/String;II)V", "")]
		public unsafe FelicaResultInfoSeInfo (int exceptionType, string? message, int id, int type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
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

		/// <summary>
		/// Extends the four-argument form with statusFlag1 and statusFlag2 at slots 4 and 5, so the
		/// array has six entries to match (ILjava/lang/String;IIII)V.
		/// </summary>
		[Register (".ctor", "(ILjava/lang/String;IIII)V", "")]
		public unsafe FelicaResultInfoSeInfo (int exceptionType, string? message, int id, int type, int statusFlag1, int statusFlag2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Six slots: exceptionType, message, id, type, statusFlag1, statusFlag2, in that
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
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

		/// <summary>
		/// Keyed by this class's JNI name and managed type; CREATOR and all constructor signatures
		/// are resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/FelicaResultInfoSeInfo", typeof (FelicaResultInfoSeInfo));
	}
}
