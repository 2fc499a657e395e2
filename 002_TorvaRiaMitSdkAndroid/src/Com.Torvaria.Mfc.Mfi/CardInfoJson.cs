/*
 * Wraps the Java class CardInfoJson, a JSONObject subclass, so .NET code can build it from a
 * CardInfo or from JSON text and read the CardInfo back. Each public constructor creates the Java
 * object through JNI and binds its handle to this wrapper. The CardInfo getter calls the Java
 * getter, while GetGetCardInfoHandler and n_GetCardInfo route Java calls of getCardInfo back to
 * the managed property. Every lookup goes through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.Content;
namespace Com.Torvaria.Mfc.Mfi {
	[global::Android.Runtime.RegisterAttribute ("com/torvaria/mfc/mfi/CardInfoJson", DoNotGenerateAcw=true)]
	public class CardInfoJson : global::Org.Json.JSONObject {
		/// <summary>
		/// Cached JNI callback delegate for getCardInfo; stays null until GetGetCardInfoHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getCardInfo;
		/// <summary>
		/// JNI class handle taken from _members; the new modifier hides the JSONObject base's
		/// class_ref so this type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same _members table, so its own field and method
		/// lookups resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base runtime which JNI class and managed type
		/// this wrapper stands for; both come from _members.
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected CardInfoJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/torvaria/mfc/mfi/CardInfo;)V", "")]
		public unsafe CardInfoJson (global::Com.Torvaria.Mfc.Mfi.CardInfo cardInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero handle means a Java object is
			// already attached and no second one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// One stack slot matches the one-parameter signature; a null cardInfo is passed as
				// a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cardInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardInfo).Handle);
				// Start and Finish take the same signature and arguments; SetHandle between them
				// takes over the returned local reference so the wrapper is linked before
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/torvaria/mfc/mfi/CardInfo;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/torvaria/mfc/mfi/CardInfo;)V", this, __args);
			} finally {
				// Keeps cardInfo reachable until the Java constructor has used its raw handle, so
				// finalization cannot release that reference mid-call.
				global::System.GC.KeepAlive (cardInfo);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CardInfoJson (string? json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The JSON text becomes a JNI local string reference that lives only for this call and
			// is deleted in finally.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Returns the delegate named in the Register attribute on CardInfo's getter; it is built
		/// on first request and then reused from cb_getCardInfo.
		/// </summary>
		static Delegate GetGetCardInfoHandler ()
		{
			if (cb_getCardInfo == null)
				cb_getCardInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardInfo);
			return cb_getCardInfo;
		}

		/// <summary>
		/// Runs when Java calls getCardInfo: finds the managed wrapper for native__this without
		/// taking ownership, reads the possibly overridden CardInfo property and returns a new
		/// local reference to Java.
		/// </summary>
		static IntPtr n_GetCardInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.CardInfoJson __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfoJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CardInfo);
		}

		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.CardInfo CardInfo {
			[global::Android.Runtime.RegisterAttribute ("getCardInfo", "()Lcom/torvaria/mfc/mfi/CardInfo;", "GetGetCardInfoHandler")]
			get {
				const string __id = "getCardInfo.()Lcom/torvaria/mfc/mfi/CardInfo;";
				// Calls getCardInfo virtually with no arguments; GetObject takes over the returned
				// local reference and yields the matching CardInfo wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Keyed by JNI class name and managed type; the "name.signature" ids used above are
		/// resolved against this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/CardInfoJson", typeof (CardInfoJson));
	}
}
