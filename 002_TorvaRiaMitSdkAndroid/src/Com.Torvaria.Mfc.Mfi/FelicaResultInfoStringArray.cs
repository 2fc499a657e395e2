/*
 * Wraps a Java result-info class whose value form holds an array of strings. It can also be built
 * from an exception type and message, plus an optional id and type and optional two status flags.
 * The constructors that take a message turn it into a JNI local string, fill a stack buffer in
 * signature order, and create and bind the Java object through the shared _members table. They
 * release the string in finally. The array constructor also copies the Java array back into the
 * caller's managed array after construction before deleting the array reference.
 */
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FelicaResultInfoStringArray']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/FelicaResultInfoStringArray", DoNotGenerateAcw=true)]
	public class FelicaResultInfoStringArray : global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoType {
		
		/// <summary>The Binder Creator class for this Parcelable implementation.</summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Fetches the Java static CREATOR field anew on each read. TransferLocalRef passes
				// the local reference to the wrapper so it is released there.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Hides the base class's class_ref with this class's JNI handle, taken from the same peer
		/// table as every other lookup here.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands base-class lookups this class's peer table, so fields and constructors resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The class handle and the managed type reported to the base class both come from
		/// _members, so they cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Built once when the type initializes; it ties the Java class name to this managed type
		/// for all JNI access in the class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/FelicaResultInfoStringArray", typeof (global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray));

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected FelicaResultInfoStringArray (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FelicaResultInfoStringArray']/constructor[@name='FelicaResultInfoStringArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe FelicaResultInfoStringArray (int exceptionType, string? message) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer exists and no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const global::System.String __id = "(ILjava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (exceptionType);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				// SetHandle runs between StartCreateInstance and FinishCreateInstance so the
				// wrapper holds the new reference before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs whether or not creation throws, so the local string reference is always
				// released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FelicaResultInfoStringArray']/constructor[@name='FelicaResultInfoStringArray' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;II)V", "")]
		public unsafe FelicaResultInfoStringArray (int exceptionType, string? message, int id, int type) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const global::System.String __id = "(ILjava/lang/String;II)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (exceptionType);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				__args [2] = new global::Java.Interop.JniArgumentValue (id);
				__args [3] = new global::Java.Interop.JniArgumentValue (type);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FelicaResultInfoStringArray']/constructor[@name='FelicaResultInfoStringArray' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;IIII)V", "")]
		public unsafe FelicaResultInfoStringArray (int exceptionType, string? message, int id, int type, int statusFlag1, int statusFlag2) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The six slots must match the (ILjava/lang/String;IIII)V order. For example,
			// statusFlag1 goes in slot 4 and statusFlag2 in slot 5.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			const global::System.String __id = "(ILjava/lang/String;IIII)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (exceptionType);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_message);
				__args [2] = new global::Java.Interop.JniArgumentValue (id);
				__args [3] = new global::Java.Interop.JniArgumentValue (type);
				__args [4] = new global::Java.Interop.JniArgumentValue (statusFlag1);
				__args [5] = new global::Java.Interop.JniArgumentValue (statusFlag2);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FelicaResultInfoStringArray']/constructor[@name='FelicaResultInfoStringArray' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register (".ctor", "([Ljava/lang/String;)V", "")]
		public unsafe FelicaResultInfoStringArray (string[]? value) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// NewArray copies the managed strings into a new Java String array and returns a local
			// reference. A null value yields no Java array, which is why the cleanup below checks
			// value and not the reference.
			var native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			const global::System.String __id = "([Ljava/lang/String;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				// The Java constructor receives the array reference itself and can change its
				// elements before the copy back below.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copying back and deleting happen only for a non-null value, because a null value
				// produced no Java array.
				if (value != null) {
					// Copies the Java array's elements into the caller's managed array, so any
					// change the Java constructor made to the elements shows up in value after the
					// call.
					global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array reachable until the copy back has finished, even when
				// value is otherwise unused after this point.
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
