/*
 * Wraps the Java class CardInfoWithSpStatusJson, a JSONObject subclass built from a
 * CardInfoWithSpStatus or from JSON text, whose getter returns the CardInfoWithSpStatus.
 * Constructors create the Java object through the start, bind, finish sequence and release or keep
 * alive their arguments afterwards. The CardInfoWithSpStatus getter calls Java, while
 * GetGetCardInfoWithSpStatusHandler and n_GetCardInfoWithSpStatus carry Java calls of
 * getCardInfoWithSpStatus back to managed code. All lookups share the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.Content;
namespace Com.Torvaria.Mfc.Mfi {
	[global::Android.Runtime.RegisterAttribute ("com/torvaria/mfc/mfi/CardInfoWithSpStatusJson", DoNotGenerateAcw=true)]
	public class CardInfoWithSpStatusJson : global::Org.Json.JSONObject {
		/// <summary>
		/// Cached callback delegate for getCardInfoWithSpStatus; null until its handler is first
		/// asked for.
		/// </summary>
		static Delegate cb_getCardInfoWithSpStatus;
		/// <summary>
		/// This class's JNI handle, hiding the JSONObject base's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base runtime this class's _members so lookups resolve against the right Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this wrapper's JNI class and managed type for the
		/// base runtime.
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
		/// Wraps an existing Java reference; transfer says whether this wrapper owns it.
		/// </summary>
		protected CardInfoWithSpStatusJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/torvaria/mfc/mfi/CardInfoWithSpStatus;)V", "")]
		public unsafe CardInfoWithSpStatusJson (global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatus cardInfoWithSpStatus) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a Java object is already bound, so no second one is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cardInfoWithSpStatus becomes a zero handle; otherwise its existing handle
				// is passed without a new reference.
				__args [0] = new JniArgumentValue ((cardInfoWithSpStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cardInfoWithSpStatus).Handle);
				// SetHandle takes over the local reference from StartCreateInstance before
				// FinishCreateInstance runs with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/torvaria/mfc/mfi/CardInfoWithSpStatus;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/torvaria/mfc/mfi/CardInfoWithSpStatus;)V", this, __args);
			} finally {
				// Holds the argument's wrapper alive until the Java constructor has used its raw
				// handle.
				global::System.GC.KeepAlive (cardInfoWithSpStatus);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CardInfoWithSpStatusJson (string? json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Local string reference for the JSON text, owned by this constructor and deleted in
			// finally.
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
		/// Supplies the delegate named in the getter's Register attribute, building it once and
		/// reusing cb_getCardInfoWithSpStatus afterwards.
		/// </summary>
		static Delegate GetGetCardInfoWithSpStatusHandler ()
		{
			if (cb_getCardInfoWithSpStatus == null)
				cb_getCardInfoWithSpStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardInfoWithSpStatus);
			return cb_getCardInfoWithSpStatus;
		}

		/// <summary>
		/// Java-to-managed entry for getCardInfoWithSpStatus: resolves the wrapper without owning
		/// it and returns a new local reference to the property's value.
		/// </summary>
		static IntPtr n_GetCardInfoWithSpStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatusJson __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatusJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CardInfoWithSpStatus);
		}

		public virtual unsafe global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatus CardInfoWithSpStatus {
			[global::Android.Runtime.RegisterAttribute ("getCardInfoWithSpStatus", "()Lcom/torvaria/mfc/mfi/CardInfoWithSpStatus;", "GetGetCardInfoWithSpStatusHandler")]
			get {
				const string __id = "getCardInfoWithSpStatus.()Lcom/torvaria/mfc/mfi/CardInfoWithSpStatus;";
				// Virtual Java call with no arguments; GetObject owns the returned local reference
				// and returns the CardInfoWithSpStatus wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Maps this class's JNI name to its managed type for every id-based lookup above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/CardInfoWithSpStatusJson", typeof (CardInfoWithSpStatusJson));
	}
}
