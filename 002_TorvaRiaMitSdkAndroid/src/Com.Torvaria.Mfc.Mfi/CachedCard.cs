/*
 * Exposes the Java class CachedCard to managed code through JNI in both directions. Managed calls
 * to CachedCardInfo and Enable invoke the Java methods through the shared _members table. Java
 * calls to those methods on a managed subclass arrive at the static n_ methods, whose delegates
 * are built on demand by the handlers named in the Register attributes. Two protected properties
 * read and write Java instance fields directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCard']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/CachedCard", DoNotGenerateAcw=true)]
	public class CachedCard : global::Java.Lang.Object {

		static Delegate? cb_getCachedCardInfo;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the getter's Register attribute. It builds the JNI-callable
		/// wrapper around n_GetCachedCardInfo on first use and returns the cached one after that,
		/// without locking.
		/// </summary>
		static Delegate GetGetCachedCardInfoHandler ()
		{
			if (cb_getCachedCardInfo is null)
				cb_getCachedCardInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCachedCardInfo);
			return cb_getCachedCardInfo;
		}

		/// <summary>
		/// Entry point for Java calling getCachedCardInfo. It finds the managed peer of the Java
		/// object and reads the virtual CachedCardInfo property, so a managed override answers. It
		/// then hands Java a new local reference to the result.
		/// </summary>
		static nint n_GetCachedCardInfo (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.CachedCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CachedCardInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_enable_Lcom_torvaria_mfc_mfi_CachedCardEnableEventCallback_;
#pragma warning disable 0169
		static Delegate GetEnable_Lcom_torvaria_mfc_mfi_CachedCardEnableEventCallback_Handler ()
		{
			if (cb_enable_Lcom_torvaria_mfc_mfi_CachedCardEnableEventCallback_ is null)
				cb_enable_Lcom_torvaria_mfc_mfi_CachedCardEnableEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Enable_Lcom_torvaria_mfc_mfi_CachedCardEnableEventCallback_);
			return cb_enable_Lcom_torvaria_mfc_mfi_CachedCardEnableEventCallback_;
		}

		/// <summary>
		/// Entry point for Java calling enable. It turns both the receiver and the callback
		/// references into managed objects without taking ownership of either, then calls the
		/// virtual Enable.
		/// </summary>
		static void n_Enable_Lcom_torvaria_mfc_mfi_CachedCardEnableEventCallback_ (nint jnienv, nint native__this, nint native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.CachedCard> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var callback = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.Enable (callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the Java class name to this managed type. Every __id lookup in this class goes
		/// through it, and it is shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/CachedCard", typeof (CachedCard));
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

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// that reference or leaves it with the caller.
		/// </summary>
		protected CachedCard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Virtual, so a managed subclass override is what n_GetCachedCardInfo returns to Java
		/// callers.
		/// </summary>
		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.CachedCardInfo? CachedCardInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCard']/method[@name='getCachedCardInfo' and count(parameter)=0]"
			[Register ("getCachedCardInfo", "()Lcom/torvaria/mfc/mfi/CachedCardInfo;", "GetGetCachedCardInfoHandler")]
			get {
				// The key is the method name, a dot, then the JNI signature; it must match the
				// Java method exactly or no method is found.
				const string __id = "getCachedCardInfo.()Lcom/torvaria/mfc/mfi/CachedCardInfo;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over and release the returned local
				// reference; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CachedCardInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCard']/method[@name='enable' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.mfi.CachedCardEnableEventCallback']]"
		[Register ("enable", "(Lcom/torvaria/mfc/mfi/CachedCardEnableEventCallback;)V", "GetEnable_Lcom_torvaria_mfc_mfi_CachedCardEnableEventCallback_Handler")]
		public virtual unsafe void Enable (global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback? callback)
		{
			const string __id = "enable.(Lcom/torvaria/mfc/mfi/CachedCardEnableEventCallback;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null callback is sent as a zero handle, which Java sees as null. A non-null
				// callback must derive from Java.Lang.Object or the cast throws
				// InvalidCastException; its existing handle is passed without a new reference.
				__args [0] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the callback wrapper from being collected while Java still uses its raw
				// handle during the call.
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCard']/field[@name='EXC_INVALID_CALLBACK']"
		[Register ("EXC_INVALID_CALLBACK")]
		public const string ExcInvalidCallback = (string) "The specified Callback is null.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCard']/field[@name='mCachedCardInfo']"
		[Register ("mCachedCardInfo")]
		protected unsafe global::Com.Torvaria.Mfc.Mfi.CachedCardInfo? MCachedCardInfo {
			// Reads the Java field directly, bypassing any getter, and takes ownership of the
			// returned local reference.
			get {
				const string __id = "mCachedCardInfo.Lcom/torvaria/mfc/mfi/CachedCardInfo;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CachedCardInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mCachedCardInfo.Lcom/torvaria/mfc/mfi/CachedCardInfo;";
				// A fresh local reference is needed because SetValue takes a JniObjectReference
				// rather than a managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Released in finally so it is freed even if SetValue throws; the Java field
					// holds its own reference to the stored object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCard']/field[@name='mMfiClientAccess']"
		[Register ("mMfiClientAccess")]
		protected unsafe global::Com.Torvaria.Mfc.MfiClientAccess? MMfiClientAccess {
			get {
				const string __id = "mMfiClientAccess.Lcom/torvaria/mfc/MfiClientAccess;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.MfiClientAccess> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mMfiClientAccess.Lcom/torvaria/mfc/MfiClientAccess;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
