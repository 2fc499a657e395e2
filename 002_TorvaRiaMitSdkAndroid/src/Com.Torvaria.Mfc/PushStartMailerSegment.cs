/*
 * Wraps a Java mail segment object so managed code can build it from To and CC address arrays plus
 * subject, body and mailer startup strings, and can read or change those fields later. Each
 * managed member turns its arguments into JNI local references, calls the Java method named by its
 * "name.signature" id through the shared _members table, and converts the returned reference back
 * into a managed string or string array. Calls from Java go the other way: each Get...Handler
 * lazily builds one delegate, and the matching n_ callback finds the managed peer for the Java
 * this pointer and calls the virtual managed member, so a managed subclass override is reached.
 * Arrays crossing in either direction are copied back after the call, so element changes made on
 * the far side become visible to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Android.OS;

namespace Com.Torvaria.Mfc {
	/// <summary>
	/// <para>The <c> com.torvaria.mfc.PushStartMailerSegment </c> class is a segment of the Push operation exclusively for use with the Mail application.</para>
	/// </summary>
	/// <remarks>
	/// <para>The <c>com.torvaria.mfc.PushStartMailerSegment</c> class represents the segment containing destination, CC, subject and main text information.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/torvaria/mfc/PushStartMailerSegment", DoNotGenerateAcw=true)]
	public class PushStartMailerSegment : global::Com.Torvaria.Mfc.PushSegment {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		[Obsolete ("deprecated")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// The id joins the static field name and its JNI type, and _members resolves it
			// against this class.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so the reference is released by the wrapper and not left behind.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Single per-class table that resolves and caches field and method IDs by the
		/// "name.signature" strings used below, binding the Java class path to this managed type;
		/// every call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PushStartMailerSegment", typeof (PushStartMailerSegment));

		/// <summary>
		/// The new modifier hides the base class member of the same name, so code inside this type
		/// gets this Java class's handle rather than the PushSegment one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base class code that dispatches through JniPeerMembers resolves methods against this
			// class's table rather than the base table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members come from the same _members table, so the JNI class handle
			// and the managed type they report always describe the same class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected PushStartMailerSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object from the five values, in the order the descriptor lists them:
		/// To array, CC array, subject, body and mailer startup parameter.
		/// </summary>
		[Register (".ctor", "([Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PushStartMailerSegment (string[]? toAddress, string[]? ccAddress, string? subject, string? body, string? mailerStartupParam)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle means a Java object
			// is already attached to this peer and creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// All five JNI references are made before the try; the finally block releases them
			// even when object creation throws.
			IntPtr native_toAddress = JNIEnv.NewArray (toAddress);
			IntPtr native_ccAddress = JNIEnv.NewArray (ccAddress);
			IntPtr native_subject = JNIEnv.NewString (subject);
			IntPtr native_body = JNIEnv.NewString (body);
			IntPtr native_mailerStartupParam = JNIEnv.NewString (mailerStartupParam);
			try {
				// Slot order must match the descriptor string exactly, because the JNI call reads
				// the arguments by position.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_toAddress);
				__args [1] = new JniArgumentValue (native_ccAddress);
				__args [2] = new JniArgumentValue (native_subject);
				__args [3] = new JniArgumentValue (native_body);
				__args [4] = new JniArgumentValue (native_mailerStartupParam);
				// Creation is split into three steps: StartCreateInstance yields the Java
				// reference for the runtime type from GetType(), SetHandle binds it to this
				// wrapper and takes over the local ref, and only then is this passed to
				// FinishCreateInstance, so the order of the three calls must stay.
				var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The array copy-back and the delete happen only for a non-null managed array;
				// copying back first means any element the Java constructor changed is reflected
				// in the caller's array.
				if (toAddress != null) {
					JNIEnv.CopyArray (native_toAddress, toAddress);
					JNIEnv.DeleteLocalRef (native_toAddress);
				}
				if (ccAddress != null) {
					JNIEnv.CopyArray (native_ccAddress, ccAddress);
					JNIEnv.DeleteLocalRef (native_ccAddress);
				}
				// The three string references are deleted without a null check, unlike the arrays
				// above.
				JNIEnv.DeleteLocalRef (native_subject);
				JNIEnv.DeleteLocalRef (native_body);
				JNIEnv.DeleteLocalRef (native_mailerStartupParam);
				// Keeps both managed arrays reachable until the copy-back has finished.
				GC.KeepAlive (toAddress);
				GC.KeepAlive (ccAddress);
			}
		}

		/// <summary>
		/// Holds one delegate for the Java getBody callback; it is created on the first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getBody;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Body getter, which ties Java calls to getBody to
		/// n_GetBody.
		/// </summary>
		static Delegate GetGetBodyHandler ()
		{
			if (cb_getBody == null)
				cb_getBody = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBody);
			return cb_getBody;
		}

		static IntPtr n_GetBody (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this; the lookup
			// must not release it.
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual Body, so an override in a managed subclass supplies the value, and
			// returns it to Java as a new string reference.
			return JNIEnv.NewString (__this.Body);
		}
#pragma warning restore 0169

		static Delegate? cb_setBody_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBody_Ljava_lang_String_Handler ()
		{
			if (cb_setBody_Ljava_lang_String_ == null)
				cb_setBody_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBody_Ljava_lang_String_);
			return cb_setBody_Ljava_lang_String_;
		}

		static void n_SetBody_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_body)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference belongs to the Java caller, so it is converted without
			// being released.
			string? body = JNIEnv.GetString (native_body, JniHandleOwnership.DoNotTransfer);
			__this.Body = body;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter calls Java getBody with no arguments, then TransferLocalRef frees the returned
		/// reference once it has been converted to a managed string.
		/// </summary>
		public virtual unsafe string? Body {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='getBody' and count(parameter)=0]"
			[Register ("getBody", "()Ljava/lang/String;", "GetGetBodyHandler")]
			get {
				const string __id = "getBody.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='setBody' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBody", "(Ljava/lang/String;)V", "GetSetBody_Ljava_lang_String_Handler")]
			set {
				// The setter makes a local reference for value and frees it in the finally block,
				// even if the Java setBody throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBody.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy one-delegate cache as for Body, here for getMailerStartupParam.
		/// </summary>
		static Delegate? cb_getMailerStartupParam;
#pragma warning disable 0169
		static Delegate GetGetMailerStartupParamHandler ()
		{
			if (cb_getMailerStartupParam == null)
				cb_getMailerStartupParam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMailerStartupParam);
			return cb_getMailerStartupParam;
		}

		static IntPtr n_GetMailerStartupParam (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The property read here is virtual, so a managed override answers the Java call.
			return JNIEnv.NewString (__this.MailerStartupParam);
		}
#pragma warning restore 0169

		static Delegate? cb_setMailerStartupParam_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMailerStartupParam_Ljava_lang_String_Handler ()
		{
			if (cb_setMailerStartupParam_Ljava_lang_String_ == null)
				cb_setMailerStartupParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMailerStartupParam_Ljava_lang_String_);
			return cb_setMailerStartupParam_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java argument without taking ownership, then assigns it through the virtual
		/// setter.
		/// </summary>
		static void n_SetMailerStartupParam_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mailerStartupParam)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? mailerStartupParam = JNIEnv.GetString (native_mailerStartupParam, JniHandleOwnership.DoNotTransfer);
			__this.MailerStartupParam = mailerStartupParam;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the Body call pattern, against getMailerStartupParam and setMailerStartupParam.
		/// </summary>
		public virtual unsafe string? MailerStartupParam {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='getMailerStartupParam' and count(parameter)=0]"
			[Register ("getMailerStartupParam", "()Ljava/lang/String;", "GetGetMailerStartupParamHandler")]
			get {
				const string __id = "getMailerStartupParam.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='setMailerStartupParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setMailerStartupParam", "(Ljava/lang/String;)V", "GetSetMailerStartupParam_Ljava_lang_String_Handler")]
			set {
				// The temporary string reference lives only for the duration of the Java call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMailerStartupParam.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazily built delegate for the Java getSubject callback.
		/// </summary>
		static Delegate? cb_getSubject;
#pragma warning disable 0169
		static Delegate GetGetSubjectHandler ()
		{
			if (cb_getSubject == null)
				cb_getSubject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubject);
			return cb_getSubject;
		}

		static IntPtr n_GetSubject (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh Java string built from the managed Subject value.
			return JNIEnv.NewString (__this.Subject);
		}
#pragma warning restore 0169

		static Delegate? cb_setSubject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSubject_Ljava_lang_String_Handler ()
		{
			if (cb_setSubject_Ljava_lang_String_ == null)
				cb_setSubject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubject_Ljava_lang_String_);
			return cb_setSubject_Ljava_lang_String_;
		}

		static void n_SetSubject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subject)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? subject = JNIEnv.GetString (native_subject, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property keeps the Java-originated call on the same virtual
			// path as managed callers.
			__this.Subject = subject;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subject round-trips through Java getSubject and setSubject in the same way as Body.
		/// </summary>
		public virtual unsafe string? Subject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='getSubject' and count(parameter)=0]"
			[Register ("getSubject", "()Ljava/lang/String;", "GetGetSubjectHandler")]
			get {
				const string __id = "getSubject.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='setSubject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSubject", "(Ljava/lang/String;)V", "GetSetSubject_Ljava_lang_String_Handler")]
			set {
				// The reference made here is deleted in the finally block whether or not the Java
				// call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setSubject.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache for the delegate that lets Java checkFormat calls reach managed code.
		/// </summary>
		static Delegate? cb_checkFormat;
#pragma warning disable 0169
		static Delegate GetCheckFormatHandler ()
		{
			if (cb_checkFormat == null)
				cb_checkFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckFormat);
			return cb_checkFormat;
		}

		static void n_CheckFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual managed CheckFormat, so a subclass override runs when Java invokes
			// checkFormat.
			__this.CheckFormat ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='checkFormat' and count(parameter)=0]"
		[Register ("checkFormat", "()V", "GetCheckFormatHandler")]
		public override unsafe void CheckFormat ()
		{
			const string __id = "checkFormat.()V";
			// Overrides the PushSegment member and calls Java checkFormat with no arguments
			// through a virtual call, so the Java class's own implementation runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		[Obsolete]
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed override's int result straight back to Java.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Returns the int produced by Java describeContents.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_getCcAddress;
#pragma warning disable 0169
		static Delegate GetGetCcAddressHandler ()
		{
			if (cb_getCcAddress == null)
				cb_getCcAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCcAddress);
			return cb_getCcAddress;
		}

		static IntPtr n_GetCcAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java string array from the managed result of GetCcAddress for the Java
			// caller.
			return JNIEnv.NewArray (__this.GetCcAddress ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='getCcAddress' and count(parameter)=0]"
		[Register ("getCcAddress", "()[Ljava/lang/String;", "GetGetCcAddressHandler")]
		public virtual unsafe string[]? GetCcAddress ()
		{
			const string __id = "getCcAddress.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray converts each element to a managed string, and TransferLocalRef frees the
			// returned array reference afterwards.
			return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_getToAddress;
#pragma warning disable 0169
		static Delegate GetGetToAddressHandler ()
		{
			if (cb_getToAddress == null)
				cb_getToAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetToAddress);
			return cb_getToAddress;
		}

		static IntPtr n_GetToAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same as n_GetCcAddress, but for the To addresses.
			return JNIEnv.NewArray (__this.GetToAddress ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='getToAddress' and count(parameter)=0]"
		[Register ("getToAddress", "()[Ljava/lang/String;", "GetGetToAddressHandler")]
		public virtual unsafe string[]? GetToAddress ()
		{
			const string __id = "getToAddress.()[Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The result is a managed copy, so changing its elements does not change the Java
			// array; SetToAddress is needed to store changes.
			return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_setCcAddress_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCcAddress_arrayLjava_lang_String_Handler ()
		{
			if (cb_setCcAddress_arrayLjava_lang_String_ == null)
				cb_setCcAddress_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCcAddress_arrayLjava_lang_String_);
			return cb_setCcAddress_arrayLjava_lang_String_;
		}

		static void n_SetCcAddress_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ccAddress)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is converted into a managed copy without taking ownership of the
			// caller's reference.
			string[]? ccAddress = (string[]?) JNIEnv.GetArray (native_ccAddress, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetCcAddress (ccAddress);
			// After the managed setter runs, its elements are written back into the Java array;
			// for example, if an override replaces "a" with "b" at index 0 of a one-element array,
			// the Java caller then sees "b".
			if (ccAddress != null)
				JNIEnv.CopyArray (ccAddress, native_ccAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='setCcAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setCcAddress", "([Ljava/lang/String;)V", "GetSetCcAddress_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetCcAddress (string[]? ccAddress)
		{
			// Sends the managed array to Java setCcAddress through a new Java array reference.
			IntPtr native_ccAddress = JNIEnv.NewArray (ccAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ccAddress);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCcAddress.([Ljava/lang/String;)V", this, __args);
			} finally {
				if (ccAddress != null) {
					// Copies the Java array back into the managed array so changes made by Java
					// setCcAddress are visible, then frees the reference; both happen only for a
					// non-null array.
					JNIEnv.CopyArray (native_ccAddress, ccAddress);
					JNIEnv.DeleteLocalRef (native_ccAddress);
				}
				// Keeps ccAddress reachable until the copy-back above has finished.
				GC.KeepAlive (ccAddress);
			}
		}

		static Delegate? cb_setToAddress_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetToAddress_arrayLjava_lang_String_Handler ()
		{
			if (cb_setToAddress_arrayLjava_lang_String_ == null)
				cb_setToAddress_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetToAddress_arrayLjava_lang_String_);
			return cb_setToAddress_arrayLjava_lang_String_;
		}

		static void n_SetToAddress_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_toAddress)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mirrors n_SetCcAddress for the To array: convert, call the virtual setter, copy back
			// when non-null.
			string[]? toAddress = (string[]?) JNIEnv.GetArray (native_toAddress, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetToAddress (toAddress);
			if (toAddress != null)
				JNIEnv.CopyArray (toAddress, native_toAddress);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='setToAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setToAddress", "([Ljava/lang/String;)V", "GetSetToAddress_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetToAddress (string[]? toAddress)
		{
			// Same create, call, copy back and delete order as SetCcAddress, for setToAddress.
			IntPtr native_toAddress = JNIEnv.NewArray (toAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_toAddress);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setToAddress.([Ljava/lang/String;)V", this, __args);
			} finally {
				if (toAddress != null) {
					JNIEnv.CopyArray (native_toAddress, toAddress);
					JNIEnv.DeleteLocalRef (native_toAddress);
				}
				// Keeps the managed array alive until the Java call and the copy-back are both
				// done.
				GC.KeepAlive (toAddress);
			}
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		[Obsolete]
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
		{
			global::Com.Torvaria.Mfc.PushStartMailerSegment __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushStartMailerSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Parcel reference belongs to the Java caller, so it is wrapped without transfer
			// and may come back null.
			global::Android.OS.Parcel? _out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
			// The raw int flag from Java is cast to the enum unchanged, so bits with no named
			// member are kept as their number.
			global::Android.OS.ParcelableWriteFlags flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
			__this.WriteToParcel (_out, flag);
		}
#pragma warning restore 0169

		[Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushStartMailerSegment']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			// Calls Java writeToParcel with the parcel handle and the flag as a plain int.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed to Java as IntPtr.Zero, because a null wrapper has no
				// handle to read.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed parcel wrapper reachable until the Java call returns, so its
				// handle stays valid during the call.
				GC.KeepAlive (@out);
			}
		}

	}
}
