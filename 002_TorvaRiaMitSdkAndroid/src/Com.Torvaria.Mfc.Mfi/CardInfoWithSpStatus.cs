/*
 * Wraps the Java class CardInfoWithSpStatus, a CardInfo subclass that adds an integer SP status
 * and an SP additional-info JSONObject. The 13-argument constructor turns its strings into JNI
 * local references, packs every value in Java signature order and creates the Java object. The
 * protected MSp properties read and write the Java fields mSpStatus and mSpAdditionalInfo
 * directly, while SpStatus and SpAdditionalInfo call the Java getters. Each getter has a cached
 * handler and an n_ callback so that Java calls reach managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.OS;
using Android.Content;
namespace Com.Torvaria.Mfc.Mfi {
	[global::Android.Runtime.RegisterAttribute ("com/torvaria/mfc/mfi/CardInfoWithSpStatus", DoNotGenerateAcw=true)]
	public class CardInfoWithSpStatus : global::Com.Torvaria.Mfc.Mfi.CardInfo {
		/// <summary>
		/// Values 1 to 5 copied from the Java constants named in each Register attribute; as C#
		/// const ints they are compiled into callers, so a change on the Java side needs those
		/// callers rebuilt.
		/// </summary>
		[Register ("SP_STATUS_NOT_APPLICABLE")]
		public const int SpStatusNotApplicable = (int) 5;

		[Register ("SP_STATUS_PENDING")]
		public const int SpStatusPending = (int) 3;

		[Register ("SP_STATUS_REISSUABLE")]
		public const int SpStatusReissuable = (int) 1;

		[Register ("SP_STATUS_UNKNOWN")]
		public const int SpStatusUnknown = (int) 4;

		[Register ("SP_STATUS_UNREISSUABLE")]
		public const int SpStatusUnreissuable = (int) 2;

		/// <summary>
		/// Accesses the Java field mSpAdditionalInfo itself, bypassing getSpAdditionalInfo; the
		/// getter wraps a fresh local reference that the returned object owns.
		/// </summary>
		[Register ("mSpAdditionalInfo")]
		protected global::Org.Json.JSONObject MSpAdditionalInfo {
			get {
				const string __id = "mSpAdditionalInfo.Lorg/json/JSONObject;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "mSpAdditionalInfo.Lorg/json/JSONObject;";
				// value becomes a local reference only for the SetValue call; the Java field keeps
				// its own reference, so the local one is deleted in finally.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the int field mSpStatus directly; nothing here limits it to the five SP
		/// status constants.
		/// </summary>
		[Register ("mSpStatus")]
		protected int MSpStatus {
			get {
				const string __id = "mSpStatus.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "mSpStatus.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// JNI class handle for this class, hiding the CardInfo base's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base runtime use this class's _members for its lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's JNI class and managed type, both
		/// from _members.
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
		/// Wraps an existing Java reference, with transfer deciding ownership of it.
		/// </summary>
		protected CardInfoWithSpStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILorg/json/JSONObject;Ljava/lang/String;)V", "")]
		public unsafe CardInfoWithSpStatus (string? cid, string? serviceId, string? walletAppId, int state, int position, int task, bool reissuePossibility, string? serviceType, string? additionalInfoHash, string? cardCategory, int spStatus, global::Org.Json.JSONObject? spAdditionalInfo, string? cardType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so construction stops
			// here.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// All seven strings become JNI local references before the try; each is deleted in
			// finally, so a new string parameter needs both a NewString here and a DeleteLocalRef
			// below.
			IntPtr native_cid = JNIEnv.NewString (cid);
			IntPtr native_serviceId = JNIEnv.NewString (serviceId);
			IntPtr native_walletAppId = JNIEnv.NewString (walletAppId);
			IntPtr native_serviceType = JNIEnv.NewString (serviceType);
			IntPtr native_additionalInfoHash = JNIEnv.NewString (additionalInfoHash);
			IntPtr native_cardCategory = JNIEnv.NewString (cardCategory);
			IntPtr native_cardType = JNIEnv.NewString (cardType);
			try {
				// Thirteen slots: seven strings, four ints (state, position, task, spStatus), one
				// bool and one JSONObject; order must follow the Java signature, e.g. spStatus at
				// 10 between cardCategory at 9 and spAdditionalInfo at 11.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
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
				__args [10] = new JniArgumentValue (spStatus);
				// spAdditionalInfo is passed by its raw handle, or zero for null; KeepAlive in
				// finally keeps that handle valid through the call.
				__args [11] = new JniArgumentValue ((spAdditionalInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spAdditionalInfo).Handle);
				__args [12] = new JniArgumentValue (native_cardType);
				// The signature string here must equal the one in FinishCreateInstance and in the
				// Register attribute.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILorg/json/JSONObject;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;ILorg/json/JSONObject;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_cid);
				JNIEnv.DeleteLocalRef (native_serviceId);
				JNIEnv.DeleteLocalRef (native_walletAppId);
				JNIEnv.DeleteLocalRef (native_serviceType);
				JNIEnv.DeleteLocalRef (native_additionalInfoHash);
				JNIEnv.DeleteLocalRef (native_cardCategory);
				JNIEnv.DeleteLocalRef (native_cardType);
				global::System.GC.KeepAlive (spAdditionalInfo);
			}
		}

		/// <summary>
		/// Returns the delegate named in the Register attribute on SpAdditionalInfo's getter,
		/// created once and cached in cb_getSpAdditionalInfo.
		/// </summary>
		static Delegate GetGetSpAdditionalInfoHandler ()
		{
			if (cb_getSpAdditionalInfo == null)
				cb_getSpAdditionalInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpAdditionalInfo);
			return cb_getSpAdditionalInfo;
		}

		/// <summary>
		/// Runs when Java calls getSpAdditionalInfo: resolves the managed wrapper without taking
		/// ownership and returns a new local reference to its SpAdditionalInfo.
		/// </summary>
		static IntPtr n_GetSpAdditionalInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatus __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SpAdditionalInfo);
		}
		static Delegate cb_getSpAdditionalInfo;

		public virtual unsafe global::Org.Json.JSONObject SpAdditionalInfo {
			[Register ("getSpAdditionalInfo", "()Lorg/json/JSONObject;", "GetGetSpAdditionalInfoHandler")]
			get {
				const string __id = "getSpAdditionalInfo.()Lorg/json/JSONObject;";
				// Calls getSpAdditionalInfo virtually; GetObject takes over the returned local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetSpStatusHandler ()
		{
			if (cb_getSpStatus == null)
				cb_getSpStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSpStatus);
			return cb_getSpStatus;
		}

		/// <summary>
		/// Runs when Java calls getSpStatus; the int goes back as is, with no reference to create
		/// or release.
		/// </summary>
		static int n_GetSpStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatus __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SpStatus;
		}
		static Delegate cb_getSpStatus;

		public virtual unsafe int SpStatus {
			[Register ("getSpStatus", "()I", "GetGetSpStatusHandler")]
			get {
				const string __id = "getSpStatus.()I";
				// InvokeVirtualInt32Method yields the primitive directly, so no wrapper or
				// reference handling follows.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Lookup table keyed by this class's JNI name and managed type, used by every field and
		/// method id above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/CardInfoWithSpStatus", typeof (CardInfoWithSpStatus));
	}
}
