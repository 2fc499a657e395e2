/*
 * Binds a Java subclass of org.json.JSONObject that holds a LocalPartialCardInfo. Managed code can
 * build one from a LocalPartialCardInfo wrapper or from a JSON string; each is passed to the Java
 * constructor with the matching signature. The LocalPartialCardInfo property calls the Java getter
 * and wraps whatever object comes back. As in the other bindings, a cached delegate and a static
 * n_ method let Java read that property through a managed override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Torvaria.Mfc.Mfi {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfoJson']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/LocalPartialCardInfoJson", DoNotGenerateAcw=true)]
	public class LocalPartialCardInfoJson : global::Org.Json.JSONObject {
		/// <summary>
		/// Keyed to the Java class name. All lookups, calls and object creation below go through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/LocalPartialCardInfoJson", typeof (LocalPartialCardInfoJson));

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
		/// Lets the runtime wrap an existing Java object of this class without running a Java
		/// constructor.
		/// </summary>
		protected LocalPartialCardInfoJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getLocalPartialCardInfo;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and caches it in cb_getLocalPartialCardInfo for later
		/// requests.
		/// </summary>
		static Delegate GetGetLocalPartialCardInfoHandler ()
		{
			if (cb_getLocalPartialCardInfo == null)
				cb_getLocalPartialCardInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalPartialCardInfo);
			return cb_getLocalPartialCardInfo;
		}

		/// <summary>
		/// Called from Java. ToLocalJniHandle returns a new local reference to the Java object
		/// behind the managed property, or a zero handle when the property is null.
		/// </summary>
		static IntPtr n_GetLocalPartialCardInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfoJson __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfoJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LocalPartialCardInfo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfoJson']/method[@name='getLocalPartialCardInfo' and count(parameter)=0]"
		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo? LocalPartialCardInfo {
			[Register ("getLocalPartialCardInfo", "()Lcom/torvaria/mfc/mfi/LocalPartialCardInfo;", "GetGetLocalPartialCardInfoHandler")]
			get {
				const string __id = "getLocalPartialCardInfo.()Lcom/torvaria/mfc/mfi/LocalPartialCardInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses an existing managed wrapper for the returned object or creates
				// one, and TransferLocalRef hands it the local reference. A null result stays
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfoJson']/constructor[@name='LocalPartialCardInfoJson' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.LocalPartialCardInfo']]"
		[Register (".ctor", "(Lcom/torvaria/mfc/mfi/LocalPartialCardInfo;)V", "")]
		public unsafe LocalPartialCardInfoJson (global::Com.Torvaria.Mfc.Mfi.LocalPartialCardInfo? localPartialCardInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as a null reference. Otherwise the wrapper's
				// existing handle is passed directly, without creating a new reference.
				__args [0] = new JniArgumentValue ((localPartialCardInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) localPartialCardInfo).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/torvaria/mfc/mfi/LocalPartialCardInfo;)V", this.GetType (), __args);
				// The wrapper takes ownership of the new object's local reference before
				// FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/torvaria/mfc/mfi/LocalPartialCardInfo;)V", this, __args);
			} finally {
				// Keeps the argument's wrapper from being collected, which could release its
				// handle, until the Java constructor has returned.
				global::System.GC.KeepAlive (localPartialCardInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='LocalPartialCardInfoJson']/constructor[@name='LocalPartialCardInfoJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe LocalPartialCardInfoJson (string? json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The JSON text is copied into a Java string local reference (null becomes Java null)
			// and freed after construction, even if construction throws.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

	}
}
