/*
 * Exposes the Java class CachedCardInfoJson, an org.json JSONObject subclass, to managed code. A
 * new Java object can be built either from a CachedCardInfo wrapper or from a JSON string.
 * CachedCardInfo asks that object for a CachedCardInfo through getCachedCardInfo. Java calls to
 * getCachedCardInfo on a managed subclass reach n_GetCachedCardInfo through the handler named in
 * the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCardInfoJson']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/CachedCardInfoJson", DoNotGenerateAcw=true)]
	public class CachedCardInfoJson : global::Org.Json.JSONObject {
		/// <summary>
		/// Member table for this Java class; both constructors and the getter resolve their ids
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/CachedCardInfoJson", typeof (CachedCardInfoJson));
		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected CachedCardInfoJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCardInfoJson']/constructor[@name='CachedCardInfoJson' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.CachedCardInfo']]"
		[Register (".ctor", "(Lcom/torvaria/mfc/mfi/CachedCardInfo;)V", "")]
		public unsafe CachedCardInfoJson (global::Com.Torvaria.Mfc.Mfi.CachedCardInfo? cachedCardInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when this peer is already bound to a Java object; the string
			// constructor does the same.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/torvaria/mfc/mfi/CachedCardInfo;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null cachedCardInfo becomes a zero handle. Otherwise its existing handle is
				// passed as is, so no local reference is created here and nothing is deleted
				// afterward.
				__args [0] = new JniArgumentValue (((object) cachedCardInfo) == null ? IntPtr.Zero : ((global::Java.Lang.Object) cachedCardInfo).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new object before FinishCreateInstance, which receives this and so
				// needs the handle set.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper alive until the Java constructor has finished with
				// its handle.
				GC.KeepAlive (cachedCardInfo);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCardInfoJson']/constructor[@name='CachedCardInfoJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CachedCardInfoJson (string? json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Local Java string for the JSON text, created before the try and deleted in its
			// finally.
			var native_json = JNIEnv.NewString (json);
			const string __id = "(Ljava/lang/String;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetCachedCardInfo, built on the first handler call.
		/// </summary>
		static Delegate? cb_getCachedCardInfo;
#pragma warning disable 0169
		static Delegate GetGetCachedCardInfoHandler ()
		{
			if (cb_getCachedCardInfo is null)
				cb_getCachedCardInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCachedCardInfo);
			return cb_getCachedCardInfo;
		}

		/// <summary>
		/// Java-side entry for getCachedCardInfo. It resolves the managed peer without taking its
		/// reference, reads the virtual property and returns a new local reference to Java.
		/// </summary>
		static nint n_GetCachedCardInfo (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.CachedCardInfoJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CachedCardInfo);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.CachedCardInfo? CachedCardInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCardInfoJson']/method[@name='getCachedCardInfo' and count(parameter)=0]"
			[Register ("getCachedCardInfo", "()Lcom/torvaria/mfc/mfi/CachedCardInfo;", "GetGetCachedCardInfoHandler")]
			get {
				// Name plus JNI signature; it is the same key as CachedCard's getter but is
				// resolved against this class's table.
				const string __id = "getCachedCardInfo.()Lcom/torvaria/mfc/mfi/CachedCardInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CachedCardInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
