/*
 * Exposes the Java class CachedCardInfo, a CardInfo subclass, to managed code. The public
 * constructor builds a new Java object from twelve values, converting the seven strings to Java
 * strings and releasing them afterward. CachedTime reads the Java getCachedTime result as a long.
 * Java calls to getCachedTime on a managed subclass reach n_GetCachedTime through the handler
 * named in the Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCardInfo']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/CachedCardInfo", DoNotGenerateAcw=true)]
	public class CachedCardInfo : global::Com.Torvaria.Mfc.Mfi.CardInfo {
		/// <summary>
		/// Member table for this Java class; the constructor and CachedTime resolve their JNI ids
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/CachedCardInfo", typeof (CachedCardInfo));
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

		protected CachedCardInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCardInfo']/constructor[@name='CachedCardInfo' and count(parameter)=12 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='long'] and parameter[12][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", "")]
		public unsafe CachedCardInfo (string? cid, string? serviceId, string? walletAppId, int state, int position, int task, bool reissuePossibility, string? serviceType, string? additionalInfoHash, string? cardCategory, long cachedTime, string? cardType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound to this peer, no second one is created;
			// construction below runs only while the handle is zero.
			if (Handle != IntPtr.Zero)
				return;

			// Converted before the try; each resulting local reference is deleted in the finally
			// block.
			var native_cid = JNIEnv.NewString (cid);
			var native_serviceId = JNIEnv.NewString (serviceId);
			var native_walletAppId = JNIEnv.NewString (walletAppId);
			var native_serviceType = JNIEnv.NewString (serviceType);
			var native_additionalInfoHash = JNIEnv.NewString (additionalInfoHash);
			var native_cardCategory = JNIEnv.NewString (cardCategory);
			var native_cardType = JNIEnv.NewString (cardType);
			// The signature order is three strings, three ints, a boolean, three strings, a long
			// (J), then a string; the __args slots must follow it exactly.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V";
			try {
				// Slot index equals parameter position: state, position and task sit at 3 to 5,
				// reissuePossibility at 6 and cachedTime at 10.
				var __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (native_cid);
				__args [1] = new JniArgumentValue (native_serviceId);
				__args [2] = new JniArgumentValue (native_walletAppId);
				__args [3] = new JniArgumentValue (state);
				__args [4] = new JniArgumentValue (position);
				__args [5] = new JniArgumentValue (task);
				__args [6] = new JniArgumentValue (reissuePossibility);
				__args [7] = new JniArgumentValue (native_serviceType);
				__args [8] = new JniArgumentValue (native_additionalInfoHash);
				__args [9] = new JniArgumentValue (native_cardCategory);
				__args [10] = new JniArgumentValue (cachedTime);
				__args [11] = new JniArgumentValue (native_cardType);
				// Passes the runtime type of this, which may be a managed subclass rather than
				// CachedCardInfo itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this peer, which takes over the local reference.
				// FinishCreateInstance receives this, so the handle must be set first.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Primitive arguments need no release; only the seven string references are freed
				// here, even when construction throws.
				JNIEnv.DeleteLocalRef (native_cid);
				JNIEnv.DeleteLocalRef (native_serviceId);
				JNIEnv.DeleteLocalRef (native_walletAppId);
				JNIEnv.DeleteLocalRef (native_serviceType);
				JNIEnv.DeleteLocalRef (native_additionalInfoHash);
				JNIEnv.DeleteLocalRef (native_cardCategory);
				JNIEnv.DeleteLocalRef (native_cardType);
			}
		}

		/// <summary>
		/// Null until GetGetCachedTimeHandler first runs; shared by all instances.
		/// </summary>
		static Delegate? cb_getCachedTime;
#pragma warning disable 0169
		static Delegate GetGetCachedTimeHandler ()
		{
			if (cb_getCachedTime is null)
				cb_getCachedTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCachedTime);
			return cb_getCachedTime;
		}

		/// <summary>
		/// Java-side entry for getCachedTime. It finds the managed peer without taking ownership of
		/// the reference and returns the virtual CachedTime, so a managed override answers.
		/// </summary>
		static long n_GetCachedTime (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Torvaria.Mfc.Mfi.CachedCardInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CachedTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getCachedTime with signature ()J, which returns a long.
		/// </summary>
		public virtual unsafe long CachedTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='CachedCardInfo']/method[@name='getCachedTime' and count(parameter)=0]"
			[Register ("getCachedTime", "()J", "GetGetCachedTimeHandler")]
			get {
				const string __id = "getCachedTime.()J";
				// A primitive long comes back, so there is no reference to wrap or release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}
	}
}
