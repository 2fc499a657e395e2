/*
 * Wraps a Java class of the same name so managed code can create an instance and read its four
 * values through JNI. Every read goes through the shared _members table, which finds the Java
 * getter by name and signature and converts a returned Java string to a managed one. For calls in
 * the other direction, each property has a lazily built delegate and a static n_ method that Java
 * can call. That method finds the managed peer and returns the managed property, so an override in
 * a managed subclass answers Java callers. The public constructor creates the Java object with all
 * four arguments.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Torvaria.Mfc.Mfi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfo']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/LocalPartialCardInfo", DoNotGenerateAcw=true)]
	public class LocalPartialCardInfo : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class by JNI name. Every method lookup and call below goes
		/// through this one shared table, and so does the class handle returned by class_ref and
		/// ThresholdClass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/LocalPartialCardInfo", typeof (LocalPartialCardInfo));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type the binding stands for, so the runtime can tell a plain instance from one
		/// of a managed subclass when it dispatches calls.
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
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected LocalPartialCardInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built on the first request by GetGetCardPositionHandler and reused after that. The
		/// Register attribute on CardPosition names that handler.
		/// </summary>
		static Delegate? cb_getCardPosition;
#pragma warning disable 0169
		static Delegate GetGetCardPositionHandler ()
		{
			if (cb_getCardPosition == null)
				cb_getCardPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCardPosition);
			return cb_getCardPosition;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed wrapper for native__this without
		/// taking its reference (DoNotTransfer) and returns CardPosition, which runs any managed
		/// override.
		/// </summary>
		static int n_GetCardPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CardPosition;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfo']/method[@name='getCardPosition' and count(parameter)=0]"
		public virtual unsafe int CardPosition {
			[Register ("getCardPosition", "()I", "GetGetCardPositionHandler")]
			get {
				const string __id = "getCardPosition.()I";
				// Calls the Java getter on this object each time the property is read, so the
				// value is not cached on the managed side. The signature string must match the
				// Java method exactly, or the lookup fails at run time.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getCid;
#pragma warning disable 0169
		static Delegate GetGetCidHandler ()
		{
			if (cb_getCid == null)
				cb_getCid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCid);
			return cb_getCid;
		}

		static IntPtr n_GetCid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a fresh Java string local reference for the Java caller. A null Cid
			// goes back as a zero handle.
			return JNIEnv.NewString (__this.Cid);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfo']/method[@name='getCid' and count(parameter)=0]"
		public virtual unsafe string? Cid {
			[Register ("getCid", "()Ljava/lang/String;", "GetGetCidHandler")]
			get {
				const string __id = "getCid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the local reference that Java returned once
				// the text is copied. A null Java string comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIDm;
#pragma warning disable 0169
		static Delegate GetGetIDmHandler ()
		{
			if (cb_getIDm == null)
				cb_getIDm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIDm);
			return cb_getIDm;
		}

		static IntPtr n_GetIDm (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same flow as n_GetCid: look up the peer, read the managed property, and hand Java a
			// new string reference.
			return JNIEnv.NewString (__this.IDm);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfo']/method[@name='getIDm' and count(parameter)=0]"
		public virtual unsafe string? IDm {
			[Register ("getIDm", "()Ljava/lang/String;", "GetGetIDmHandler")]
			get {
				const string __id = "getIDm.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getServiceId;
#pragma warning disable 0169
		static Delegate GetGetServiceIdHandler ()
		{
			if (cb_getServiceId == null)
				cb_getServiceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServiceId);
			return cb_getServiceId;
		}

		static IntPtr n_GetServiceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ServiceId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfo']/method[@name='getServiceId' and count(parameter)=0]"
		public virtual unsafe string? ServiceId {
			[Register ("getServiceId", "()Ljava/lang/String;", "GetGetServiceIdHandler")]
			get {
				const string __id = "getServiceId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as Cid and IDm: the returned reference is consumed, and null
				// stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfo']/constructor[@name='LocalPartialCardInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", "")]
		public unsafe LocalPartialCardInfo (string? cid, string? idm, int position, string? serviceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so the
			// body returns instead of creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each string becomes a Java local reference, and a null argument becomes a Java null.
			// These references are needed only for the constructor call and are freed in the
			// finally block.
			IntPtr native_cid = JNIEnv.NewString (cid);
			IntPtr native_idm = JNIEnv.NewString (idm);
			IntPtr native_serviceId = JNIEnv.NewString (serviceId);
			try {
				// The arguments follow the Java order cid, idm, position, serviceId. position sits
				// in the third slot as a plain int, so reordering them breaks the signature match.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_cid);
				__args [1] = new JniArgumentValue (native_idm);
				__args [2] = new JniArgumentValue (position);
				__args [3] = new JniArgumentValue (native_serviceId);
				// StartCreateInstance and FinishCreateInstance together create the Java object for
				// the runtime type of this and run its constructor with these arguments. SetHandle
				// between them makes this wrapper own the returned local reference as its handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Runs whether or not construction throws, so the three string references never
				// outlive this call.
				JNIEnv.DeleteLocalRef (native_cid);
				JNIEnv.DeleteLocalRef (native_idm);
				JNIEnv.DeleteLocalRef (native_serviceId);
			}
		}

	}
}
