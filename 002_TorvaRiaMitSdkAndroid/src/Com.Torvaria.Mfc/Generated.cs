/*
 * Wraps two Java classes, PushStartAppSegment and PushStartBrowserSegment, as managed types
 * derived from PushSegment. A managed call looks up the Java method by its name-and-signature id
 * in the class's static _members table and invokes it on the Java object behind Handle. Strings
 * and arrays are converted to JNI references for the call and released afterwards. In the other
 * direction, each Register attribute names a handler getter that lazily builds and caches a
 * delegate to a static n_ method. That method wraps the incoming Java reference and calls the
 * managed virtual member, so C# overrides run when Java code calls it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/PushStartAppSegment", DoNotGenerateAcw=true)]
	public class PushStartAppSegment : global::Com.Torvaria.Mfc.PushSegment {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		[global::System.Obsolete ("deprecated")]
		public static new global::Android.OS.IParcelableCreator? Creator
		{
			// Reads the Java static CREATOR field on every access instead of caching it.
			// TransferLocalRef makes the returned wrapper own the local reference produced by the
			// field read, so the caller does not release it. The `new` modifier hides
			// PushSegment's Creator, so each class resolves its own Java field.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		/// <summary>
		/// JNI class reference for this Java class, taken from _members. The `new` modifier hides
		/// the same-named member of PushSegment, so code in this class gets this class rather than
		/// the base one.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so invocations made through the base type
		/// resolve method IDs against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper directly stands for. Both come from _members, so they cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over javaReference or must leave it to the caller.
		/// </summary>
		protected PushStartAppSegment (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps this constructor to the Java constructor that takes two Strings and a String array,
		/// in that order.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V", "")]
		public unsafe PushStartAppSegment (string? appURL, string? appIdentificationCode, string?[]? appStartupParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)V";

			// The base call passed IntPtr.Zero, so Handle is normally still zero here. If it is
			// already set, this instance is bound to a Java object and creating another would
			// replace it, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// Each NewString yields a JNI local reference, which is zero for a null argument.
			// These references must be freed in the finally block whatever happens between.
			IntPtr native_appURL = JNIEnv.NewString (appURL);
			IntPtr native_appIdentificationCode = JNIEnv.NewString (appIdentificationCode);
			// NewArray copies the managed strings into a new Java String array. A null array
			// yields no Java array.
			IntPtr native_appStartupParam = JNIEnv.NewArray (appStartupParam);
			try {
				// The argument block lives on the stack. Its order must match the signature in
				// __id: URL, identification code, startup params.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_appURL);
				__args [1] = new JniArgumentValue (native_appIdentificationCode);
				__args [2] = new JniArgumentValue (native_appStartupParam);
				// GetType() is used so that a managed subclass gets a Java object of its own
				// registered Java type rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The new object's local reference becomes this wrapper's Handle. TransferLocalRef
				// hands ownership to the wrapper, which is why the finally block does not delete
				// it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same id and argument block. It must come after
				// SetHandle because it works on this instance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Released even if construction threw; Java has already taken what it needs from
				// these strings.
				JNIEnv.DeleteLocalRef (native_appURL);
				JNIEnv.DeleteLocalRef (native_appIdentificationCode);
				// When the managed array is null, no Java array was made, so there is nothing to
				// copy back or delete.
				if (appStartupParam != null) {
					// Copies the Java array's elements back into the caller's array, so any
					// element the Java constructor replaced is visible in C#.
					JNIEnv.CopyArray (native_appStartupParam, appStartupParam);
					JNIEnv.DeleteLocalRef (native_appStartupParam);
				}
				// Keeps the managed array reachable until the native call and the copy-back are
				// done.
				GC.KeepAlive (appStartupParam);
			}
		}

		/// <summary>
		/// One member table per class, keyed by Java class name and managed type. Every method ID
		/// below is looked up and cached in it by its __id string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PushStartAppSegment", typeof (PushStartAppSegment));
	
		/// <summary>
		/// Cached callback delegate for Java calls to getAppIdentificationCode. It stays null until
		/// the handler getter first runs.
		/// </summary>
		static Delegate? cb_getAppIdentificationCode;

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetGetAppIdentificationCodeHandler ()
		{
			// The delegate is built on first request and reused on every later request.
			if (cb_getAppIdentificationCode == null)
				cb_getAppIdentificationCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppIdentificationCode);
			return cb_getAppIdentificationCode;
		}

		/// <summary>
		/// Entry point Java reaches for getAppIdentificationCode once the handler's delegate is
		/// registered. jnienv and native__this are supplied by JNI.
		/// </summary>
		static IntPtr n_GetAppIdentificationCode (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this-reference belongs to the JNI caller. The !
			// asserts that a wrapper is found.
			global::Com.Torvaria.Mfc.PushStartAppSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed virtual property, so Java sees a C# subclass override if there is
			// one. The new Java string reference is returned for the Java caller to own.
			return global::Android.Runtime.JNIEnv.NewString (__this.AppIdentificationCode);
		}

		static Delegate? cb_setAppIdentificationCode_Ljava_lang_String_;

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetSetAppIdentificationCode_Ljava_lang_String_Handler ()
		{
			if (cb_setAppIdentificationCode_Ljava_lang_String_ == null)
				cb_setAppIdentificationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppIdentificationCode_Ljava_lang_String_);
			return cb_setAppIdentificationCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Setter entry point from Java. It converts the incoming string and assigns the managed
		/// property, which also dispatches to any override.
		/// </summary>
		static void n_SetAppIdentificationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appIdentificationCode)
		{
			global::Com.Torvaria.Mfc.PushStartAppSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the argument reference with the JNI caller. A Java null arrives
			// as a C# null.
			string? appIdentificationCode = global::Android.Runtime.JNIEnv.GetString (native_appIdentificationCode, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; a null still reaches the non-nullable
			// property's setter.
			__this.AppIdentificationCode = appIdentificationCode!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/method[@name='getAppIdentificationCode' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/method[@name='setAppIdentificationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string AppIdentificationCode {
			// Names the Java getter, its signature, and the handler getter the runtime calls to
			// obtain the callback delegate.
			[global::Android.Runtime.Register ("getAppIdentificationCode", "()Ljava/lang/String;", "GetGetAppIdentificationCodeHandler")]
			get {
				// The id has the form "name.signature"; _members uses it as the key to find and
				// cache the JNI method ID.
				const string __id = "getAppIdentificationCode.()Ljava/lang/String;";
			
				// Virtual call on the Java side; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string, and TransferLocalRef releases its local
				// reference. A Java null comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAppIdentificationCode", "(Ljava/lang/String;)V", "GetSetAppIdentificationCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppIdentificationCode.(Ljava/lang/String;)V";
				// The value becomes a Java string local reference that lives only for this call.
				IntPtr native_appIdentificationCode = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_appIdentificationCode);
					// Calls the Java setter virtually, so a Java subclass's override runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally so an exception from the Java setter does not leave the
					// reference behind.
					JNIEnv.DeleteLocalRef (native_appIdentificationCode);
				}
			}
		}

		/// <summary>
		/// Same three-part pattern as the identification-code members, for getAppURL and setAppURL:
		/// cached delegate, lazy handler, Java entry point.
		/// </summary>
		static Delegate? cb_getAppURL;

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetGetAppURLHandler ()
		{
			if (cb_getAppURL == null)
				cb_getAppURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppURL);
			return cb_getAppURL;
		}

		static IntPtr n_GetAppURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartAppSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a fresh Java string from the managed AppURL property, including any override.
			return global::Android.Runtime.JNIEnv.NewString (__this.AppURL);
		}

		static Delegate? cb_setAppURL_Ljava_lang_String_;

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetSetAppURL_Ljava_lang_String_Handler ()
		{
			if (cb_setAppURL_Ljava_lang_String_ == null)
				cb_setAppURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppURL_Ljava_lang_String_);
			return cb_setAppURL_Ljava_lang_String_;
		}

		static void n_SetAppURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appURL)
		{
			global::Com.Torvaria.Mfc.PushStartAppSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? appURL = global::Android.Runtime.JNIEnv.GetString (native_appURL, JniHandleOwnership.DoNotTransfer);
			// As with the identification-code setter, the ! does not stop a null from being
			// assigned.
			__this.AppURL = appURL!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/method[@name='getAppURL' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/method[@name='setAppURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string AppURL {
			[global::Android.Runtime.Register ("getAppURL", "()Ljava/lang/String;", "GetGetAppURLHandler")]
			get {
				const string __id = "getAppURL.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as the other getters: local reference released, Java null mapped
				// to null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAppURL", "(Ljava/lang/String;)V", "GetSetAppURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAppURL.(Ljava/lang/String;)V";
				// A null value gives a zero reference, so Java receives a null String.
				IntPtr native_appURL = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_appURL);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_appURL);
				}
			}
		}

		/// <summary>
		/// Cached callback for checkFormat, filled by GetCheckFormatHandler.
		/// </summary>
		static Delegate? cb_checkFormat;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/method[@name='checkFormat' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkFormat", "()V", "GetCheckFormatHandler")]
		public override unsafe void CheckFormat ()
		{
			const string __id = "checkFormat.()V";
		
			// The check runs in the Java checkFormat method; the managed override only forwards to
			// it.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetCheckFormatHandler ()
		{
			if (cb_checkFormat == null)
				cb_checkFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckFormat);
			return cb_checkFormat;
		}

		static void n_CheckFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartAppSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls to checkFormat land here and run the managed virtual method, so a C#
			// subclass can replace the check.
			__this.CheckFormat ();
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
		
			// The Java int comes back as a plain value, so there is no reference to free.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		[global::System.Obsolete]
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		[global::System.Obsolete]
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartAppSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed virtual method, so an override's value is what Java
			// receives.
			int __ret = __this.DescribeContents ();
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback for getAppStartupParam. The startup parameters are exposed as a Get/Set
		/// method pair rather than as a property.
		/// </summary>
		static Delegate? cb_getAppStartupParam;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/method[@name='getAppStartupParam' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getAppStartupParam", "()[Ljava/lang/String;", "GetGetAppStartupParamHandler")]
		public virtual unsafe string?[]? GetAppStartupParam ()
		{
			const string __id = "getAppStartupParam.()[Ljava/lang/String;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray builds a managed copy of the Java String array, and TransferLocalRef frees
			// the local reference. Edits to the returned array do not reach the Java object.
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetGetAppStartupParamHandler ()
		{
			if (cb_getAppStartupParam == null)
				cb_getAppStartupParam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppStartupParam);
			return cb_getAppStartupParam;
		}

		static IntPtr n_GetAppStartupParam (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartAppSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed array, from any override, into a new Java array for the Java
			// caller. A null array gives a null reference.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetAppStartupParam ());
		}

		static Delegate? cb_setAppStartupParam_arrayLjava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/method[@name='setAppStartupParam' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[global::Android.Runtime.Register ("setAppStartupParam", "([Ljava/lang/String;)V", "GetSetAppStartupParam_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetAppStartupParam (string?[]? appStartupParam)
		{
			const string __id = "setAppStartupParam.([Ljava/lang/String;)V";
			// The Java setter receives this Java copy, not the managed array itself.
			IntPtr native_appStartupParam = JNIEnv.NewArray (appStartupParam);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_appStartupParam);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (appStartupParam != null) {
					// Copies the Java array's elements back into appStartupParam, so replacements
					// made on the Java side show in the caller's array.
					JNIEnv.CopyArray (native_appStartupParam, appStartupParam);
					JNIEnv.DeleteLocalRef (native_appStartupParam);
				}
				// Keeps the managed array alive until the copy-back has finished.
				GC.KeepAlive (appStartupParam);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetSetAppStartupParam_arrayLjava_lang_String_Handler ()
		{
			if (cb_setAppStartupParam_arrayLjava_lang_String_ == null)
				cb_setAppStartupParam_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppStartupParam_arrayLjava_lang_String_);
			return cb_setAppStartupParam_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for setAppStartupParam. The managed override receives a managed copy of
		/// the Java array.
		/// </summary>
		static void n_SetAppStartupParam_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appStartupParam)
		{
			global::Com.Torvaria.Mfc.PushStartAppSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the array reference belongs to the Java caller.
			string?[]? appStartupParam = (string?[]?) JNIEnv.GetArray (native_appStartupParam, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetAppStartupParam (appStartupParam);
			// Copies any element the managed setter changed back into the Java array, so the Java
			// caller sees the same edits a C# caller would. Nothing is copied for a null array.
			if (appStartupParam != null)
				JNIEnv.CopyArray (appStartupParam, native_appStartupParam);
		}

		/// <summary>
		/// Cached callback for writeToParcel, filled by its handler getter.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartAppSegment']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel goes to Java as a null reference; otherwise the wrapper's handle
				// is passed.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// The flag enum crosses JNI as its plain int value.
				__args [1] = new JniArgumentValue ((int) flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive so its handle stays valid for the whole Java
				// call.
				GC.KeepAlive (@out);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		[global::System.Obsolete]
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		[global::System.Obsolete]
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
		{
			global::Com.Torvaria.Mfc.PushStartAppSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native__out yields a null Parcel, which the managed method then receives.
			global::Android.OS.Parcel? @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			// Reverses the int cast of the outgoing side; any int passes through, even one with no
			// named member.
			global::Android.OS.ParcelableWriteFlags flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
			__this.WriteToParcel (@out, flag);
		}
#pragma warning restore 0169
	}
}

namespace Com.Torvaria.Mfc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartBrowserSegment']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/PushStartBrowserSegment", DoNotGenerateAcw=true)]
	public class PushStartBrowserSegment : global::Com.Torvaria.Mfc.PushSegment {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartBrowserSegment']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		[global::System.Obsolete ("deprecated")]
		public static new global::Android.OS.IParcelableCreator? Creator
		{
			// Same lookup as PushStartAppSegment.Creator, but it reads this class's own CREATOR
			// field through its own _members.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		/// <summary>
		/// Class reference for com/torvaria/mfc/PushStartBrowserSegment, hiding the base class's
		/// member of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns javaReference.
		/// </summary>
		protected PushStartBrowserSegment (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps this constructor to the Java constructor taking two Strings: the URL, then the
		/// browser startup parameter.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PushStartBrowserSegment (string? url, string? browserStartupParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

			// Stops if the base call already bound a Java object, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references, zero for null, which the finally block frees.
			IntPtr native_url = JNIEnv.NewString (url);
			IntPtr native_browserStartupParam = JNIEnv.NewString (browserStartupParam);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (native_browserStartupParam);
				// Two-step creation as in PushStartAppSegment: GetType() picks the Java type,
				// SetHandle takes ownership, and FinishCreateInstance reuses the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// There is no array argument here, so only the two string references are freed and
				// nothing is copied back.
				JNIEnv.DeleteLocalRef (native_url);
				JNIEnv.DeleteLocalRef (native_browserStartupParam);
			}
		}

		/// <summary>
		/// Member table for this class; all ids in this class are resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PushStartBrowserSegment", typeof (PushStartBrowserSegment));
	
		/// <summary>
		/// Cached callback for getBrowserStartupParam, null until its handler getter first runs.
		/// </summary>
		static Delegate? cb_getBrowserStartupParam;

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetGetBrowserStartupParamHandler ()
		{
			if (cb_getBrowserStartupParam == null)
				cb_getBrowserStartupParam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBrowserStartupParam);
			return cb_getBrowserStartupParam;
		}

		static IntPtr n_GetBrowserStartupParam (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartBrowserSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartBrowserSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the managed property, including any override.
			return global::Android.Runtime.JNIEnv.NewString (__this.BrowserStartupParam);
		}

		static Delegate? cb_setBrowserStartupParam_Ljava_lang_String_;

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetSetBrowserStartupParam_Ljava_lang_String_Handler ()
		{
			if (cb_setBrowserStartupParam_Ljava_lang_String_ == null)
				cb_setBrowserStartupParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBrowserStartupParam_Ljava_lang_String_);
			return cb_setBrowserStartupParam_Ljava_lang_String_;
		}

		static void n_SetBrowserStartupParam_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_browserStartupParam)
		{
			global::Com.Torvaria.Mfc.PushStartBrowserSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartBrowserSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? browserStartupParam = global::Android.Runtime.JNIEnv.GetString (native_browserStartupParam, JniHandleOwnership.DoNotTransfer);
			// The ! does not prevent a Java null from reaching the setter.
			__this.BrowserStartupParam = browserStartupParam!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartBrowserSegment']/method[@name='getBrowserStartupParam' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartBrowserSegment']/method[@name='setBrowserStartupParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string BrowserStartupParam {
			[global::Android.Runtime.Register ("getBrowserStartupParam", "()Ljava/lang/String;", "GetGetBrowserStartupParamHandler")]
			get {
				const string __id = "getBrowserStartupParam.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference is released after conversion, and a Java null returns null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBrowserStartupParam", "(Ljava/lang/String;)V", "GetSetBrowserStartupParam_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBrowserStartupParam.(Ljava/lang/String;)V";
				// Lives only for this call and is freed in the finally block.
				IntPtr native_browserStartupParam = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_browserStartupParam);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_browserStartupParam);
				}
			}
		}

		/// <summary>
		/// Cached callback for getURL. The URL members follow the same pattern as
		/// BrowserStartupParam.
		/// </summary>
		static Delegate? cb_getURL;

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetGetURLHandler ()
		{
			if (cb_getURL == null)
				cb_getURL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetURL);
			return cb_getURL;
		}

		static IntPtr n_GetURL (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartBrowserSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartBrowserSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed URL, through any override, into a Java string owned by the
			// caller.
			return global::Android.Runtime.JNIEnv.NewString (__this.URL);
		}

		static Delegate? cb_setURL_Ljava_lang_String_;

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetSetURL_Ljava_lang_String_Handler ()
		{
			if (cb_setURL_Ljava_lang_String_ == null)
				cb_setURL_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetURL_Ljava_lang_String_);
			return cb_setURL_Ljava_lang_String_;
		}

		static void n_SetURL_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Torvaria.Mfc.PushStartBrowserSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartBrowserSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			// A null Java string is assigned as null despite the non-nullable property type.
			__this.URL = url!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartBrowserSegment']/method[@name='getURL' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartBrowserSegment']/method[@name='setURL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string URL {
			[global::Android.Runtime.Register ("getURL", "()Ljava/lang/String;", "GetGetURLHandler")]
			get {
				const string __id = "getURL.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Releases the returned local reference after converting it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setURL", "(Ljava/lang/String;)V", "GetSetURL_Ljava_lang_String_Handler")]
			set {
				const string __id = "setURL.(Ljava/lang/String;)V";
				// Null becomes a zero reference, so Java receives a null String.
				IntPtr native_url = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}
		}

		/// <summary>
		/// This class's own checkFormat callback cache, separate from the same-named field in
		/// PushStartAppSegment because each class registers its own methods.
		/// </summary>
		static Delegate? cb_checkFormat;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartBrowserSegment']/method[@name='checkFormat' and count(parameter)=0]"
		[global::Android.Runtime.Register ("checkFormat", "()V", "GetCheckFormatHandler")]
		public override unsafe void CheckFormat ()
		{
			const string __id = "checkFormat.()V";
		
			// Forwards to the Java checkFormat of this object.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		static Delegate GetCheckFormatHandler ()
		{
			if (cb_checkFormat == null)
				cb_checkFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckFormat);
			return cb_checkFormat;
		}

		static void n_CheckFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartBrowserSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartBrowserSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed virtual CheckFormat, so a C# override handles calls made from Java.
			__this.CheckFormat ();
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartBrowserSegment']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
		
			// Returns the Java int unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		[global::System.Obsolete]
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		[global::System.Obsolete]
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartBrowserSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartBrowserSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed virtual method so an override's value reaches Java.
			int __ret = __this.DescribeContents ();
			return __ret;
		}

		/// <summary>
		/// Cached callback for writeToParcel in this class.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartBrowserSegment']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		[global::System.Obsolete ("deprecated")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes a null reference for a null parcel; otherwise the wrapper's handle is
				// passed.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java call returns.
				GC.KeepAlive (@out);
			}
		}

		[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
		[global::System.Obsolete]
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			// Built once on first request, then reused.
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		[global::System.Obsolete]
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
		{
			global::Com.Torvaria.Mfc.PushStartBrowserSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartBrowserSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			// The int from Java becomes the enum unchanged, named member or not.
			global::Android.OS.ParcelableWriteFlags flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
			// Dispatches to the managed virtual WriteToParcel, so a C# override writes the parcel
			// when Java asks.
			__this.WriteToParcel (@out, flag);
		}
#pragma warning restore 0169
	}
}
