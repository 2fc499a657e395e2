/*
 * Lets managed code create and read a Java result object through JNI. One static JniPeerMembers
 * table, keyed by the JNI class name, serves every member. Each constructor marshals its
 * arguments, creates the Java object and binds it to this managed peer. Each property getter calls
 * the matching Java getter by name and JNI signature. For every getter, a lazily cached delegate
 * and a static callback let calls made from Java reach a managed override of that property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/FelicaResultInfo", DoNotGenerateAcw=true)]
	public class FelicaResultInfo : global::Com.Torvaria.Mfc.ResultInfo {
		/// <summary>
		/// Reads the Java static CREATOR field on every access and wraps the returned local
		/// reference, taking ownership of it. Android uses a Parcelable creator to rebuild
		/// instances from a Parcel.
		/// </summary>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class member of the same name, so code in this assembly gets the JNI
		/// class handle of this class instead of the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object plumbing this class's member table, so calls made
		/// through base-class code resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is fixed by Xamarin for Android")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the binding runtime which Java class and managed type
		/// this wrapper stands for. Both come from the same _members table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is fixed by Xamarin for Android")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is fixed by Xamarin for Android")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as a reference returned from Java.
		/// transfer decides whether this peer takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected FelicaResultInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/constructor[@name='FelicaResultInfo' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FelicaResultInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// object is created and the constructor stops here.
			if (Handle != IntPtr.Zero) {
				return;
			}

			JniObjectReference o;
			// GetType() is passed instead of the declared type so a managed subclass decides which
			// Java class gets constructed. SetHandle runs between Start and Finish so this peer is
			// bound to the new object before creation completes.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this peer the owner of the reference from
			// StartCreateInstance, so no separate release is needed for it.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/constructor[@name='FelicaResultInfo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe FelicaResultInfo (int exceptionType, string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Converts message into a Java string held as a local reference. A null message is
			// passed to Java as a null reference.
			var native_message = JNIEnv.NewString (message);
			try {
				// The argument slots follow the (ILjava/lang/String;)V signature in order:
				// exceptionType as an int, then the Java string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (exceptionType);
				__args [1] = new JniArgumentValue (native_message);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;)V", this, __args);
			} finally {
				// Runs in finally so the local string reference is freed even if construction
				// throws. The Java constructor has already received the string by this point.
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/constructor[@name='FelicaResultInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(ILjava/lang/String;II)V", "")]
		public unsafe FelicaResultInfo (int exceptionType, string? message, int id, int type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var native_message = JNIEnv.NewString (message);
			try {
				// Four slots in the order of (ILjava/lang/String;II)V: exceptionType, message, id,
				// type. A mismatch in order or count against the signature string would pass wrong
				// values to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (exceptionType);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (id);
				__args [3] = new JniArgumentValue (type);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;II)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;II)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/constructor[@name='FelicaResultInfo' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.torvaria.mfc.AppInfo']]"
		[Register (".ctor", "(ILjava/lang/String;IILcom/torvaria/mfc/AppInfo;)V", "")]
		public unsafe FelicaResultInfo (int exceptionType, string? message, int id, int type, global::Com.Torvaria.Mfc.AppInfo? otherAppInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (exceptionType);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (id);
				__args [3] = new JniArgumentValue (type);
				// A null otherAppInfo is sent as a null Java reference. Otherwise the wrapper's
				// existing handle is used directly, so no extra local reference is created that
				// would need releasing.
				__args [4] = new JniArgumentValue (otherAppInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) otherAppInfo).Handle);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;IILcom/torvaria/mfc/AppInfo;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;IILcom/torvaria/mfc/AppInfo;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				// Only the raw handle of otherAppInfo went into the argument array. This keeps its
				// managed wrapper reachable until the Java constructor has returned.
				GC.KeepAlive (otherAppInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/constructor[@name='FelicaResultInfo' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register (".ctor", "(ILjava/lang/String;IIII)V", "")]
		public unsafe FelicaResultInfo (int exceptionType, string? message, int id, int type, int statusFlag1, int statusFlag2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			var native_message = JNIEnv.NewString (message);
			try {
				// Six slots in the order of (ILjava/lang/String;IIII)V. The two status flags
				// follow exceptionType, message, id and type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (exceptionType);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue (id);
				__args [3] = new JniArgumentValue (type);
				__args [4] = new JniArgumentValue (statusFlag1);
				__args [5] = new JniArgumentValue (statusFlag2);
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;IIII)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;IIII)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Holds the callback delegate for Java getId, built on first request by the handler below
		/// and reused after that.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Id names this connector. The runtime calls it to get the
		/// delegate that routes Java getId calls into managed code.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java object without taking
		/// ownership of the caller's reference, then reads the virtual Id so a managed override
		/// runs.
		/// </summary>
		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.FelicaResultInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getId through the shared member table. The call is keyed by "getId.()I", the
		/// method name joined to its JNI signature.
		/// </summary>
		public virtual unsafe int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				const string __id = "getId.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Uses the same lazy cache and connector pattern as getId, here for getOtherAppInfo.
		/// </summary>
		static Delegate? cb_getOtherAppInfo;
#pragma warning disable 0169
		static Delegate GetGetOtherAppInfoHandler ()
		{
			if (cb_getOtherAppInfo == null)
				cb_getOtherAppInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOtherAppInfo);
			return cb_getOtherAppInfo;
		}

		/// <summary>
		/// Returns a new local reference to the Java object behind the managed result, or a zero
		/// handle when the property is null, so the Java caller gets a reference it can own.
		/// </summary>
		static IntPtr n_GetOtherAppInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.FelicaResultInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OtherAppInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Torvaria.Mfc.AppInfo? OtherAppInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/method[@name='getOtherAppInfo' and count(parameter)=0]"
			[Register ("getOtherAppInfo", "()Lcom/torvaria/mfc/AppInfo;", "GetGetOtherAppInfoHandler")]
			get {
				// The key joins the name to the full JNI signature. This key must match the
				// Register attribute above for the call to resolve.
				const string __id = "getOtherAppInfo.()Lcom/torvaria/mfc/AppInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// InvokeVirtualObjectMethod returns a local reference. GetObject takes ownership
				// of it and returns the matching managed wrapper, or null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.AppInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// getStatusFlag1 follows the getId pattern: a cached delegate, a connector and a static
		/// callback that reads the virtual property.
		/// </summary>
		static Delegate? cb_getStatusFlag1;
#pragma warning disable 0169
		static Delegate GetGetStatusFlag1Handler ()
		{
			if (cb_getStatusFlag1 == null)
				cb_getStatusFlag1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusFlag1);
			return cb_getStatusFlag1;
		}

		static int n_GetStatusFlag1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.FelicaResultInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StatusFlag1;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the int from Java getStatusFlag1 unchanged, with no masking or mapping.
		/// </summary>
		public virtual unsafe int StatusFlag1 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/method[@name='getStatusFlag1' and count(parameter)=0]"
			[Register ("getStatusFlag1", "()I", "GetGetStatusFlag1Handler")]
			get {
				const string __id = "getStatusFlag1.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache and connector for getStatusFlag2, identical in shape to the getStatusFlag1 pair.
		/// </summary>
		static Delegate? cb_getStatusFlag2;
#pragma warning disable 0169
		static Delegate GetGetStatusFlag2Handler ()
		{
			if (cb_getStatusFlag2 == null)
				cb_getStatusFlag2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatusFlag2);
			return cb_getStatusFlag2;
		}

		static int n_GetStatusFlag2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.FelicaResultInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StatusFlag2;
		}
#pragma warning restore 0169

		public virtual unsafe int StatusFlag2 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/method[@name='getStatusFlag2' and count(parameter)=0]"
			[Register ("getStatusFlag2", "()I", "GetGetStatusFlag2Handler")]
			get {
				const string __id = "getStatusFlag2.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cache and connector for Java getType. The callback n_GetType is separate from the
		/// System.Object.GetType() the constructors call.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.FelicaResultInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads Java getType and returns the int as-is. Nothing here maps it to an enum or checks
		/// its range.
		/// </summary>
		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfo']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Created once per type and used by every member above. The JNI class name string must
		/// match the Java class exactly, or class and member lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/torvaria/mfc/FelicaResultInfo", typeof (FelicaResultInfo));
	}
}
