/*
 * Exposes a Java SeInfo object, which implements Android's Parcelable, to managed code through
 * JNI. Every call resolves through the static _members table, which binds the Java class name to
 * this managed type. Constructors create the Java instance and attach its handle, and the getters
 * and Parcelable methods invoke the matching Java methods. In the other direction, each static n_
 * method is the entry point Java uses to reach a managed override. Its Get...Handler method builds
 * the delegate for it once and caches it in the matching cb_ field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/SeInfo", DoNotGenerateAcw=true)]
	public class SeInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				// Reads the Java static CREATOR field on every access. TransferLocalRef lets the
				// returned wrapper take over, and later release, the local reference that the
				// field read produced.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI handle of the Java class, read through _members on every access, so it depends on
		/// _members having been initialized first.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1810:Initialize reference type static fields inline", Justification = "Required to ensure initialization order.")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the same member table this class uses, so calls made
		/// through the base resolve against com/torvaria/mfc/mfi/SeInfo.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this wrapper
		/// is bound to. Both come from _members, so they stay consistent with JniPeerMembers.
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
		/// Wraps an existing Java object instead of creating one. It is used when a Java reference
		/// is turned into a managed SeInfo, and transfer decides whether this wrapper owns that
		/// reference.
		/// </summary>
		protected SeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single lookup table shared by every member here. It resolves and caches JNI method and
		/// field IDs by "name.signature" keys, such as "getSeId.()Ljava/lang/String;".
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/torvaria/mfc/mfi/SeInfo", typeof (SeInfo));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/field[@name='SE_TYPE_00']"
		[Register ("SE_TYPE_00")]
		public const string SeType00 = (string) "00";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/field[@name='SE_TYPE_10']"
		[Register ("SE_TYPE_10")]
		public const string SeType10 = (string) "10";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/constructor[@name='SeInfo' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe SeInfo (global::Android.OS.Parcel? @in)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java object already exists for this peer, for example
			// when construction started on the Java side, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The parcel is passed only as a raw handle. StartCreateInstance allocates the
				// Java object for GetType(), SetHandle attaches it to this peer, and
				// FinishCreateInstance then runs the (Landroid/os/Parcel;)V constructor on it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel reachable until the JNI call returns. Only its raw
				// handle went into the argument array, so without this the collector could
				// finalize it while Java still uses the handle.
				global::System.GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/constructor[@name='SeInfo' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SeInfo (string? seId, string? sepId, string? platformType, string? seType)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the Parcel constructor: an existing handle means the Java
			// object is already there.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a new JNI local reference before the try. A null string yields
			// no reference, which is why the finally block releases only those whose source string
			// was non-null. Example: new SeInfo("a", null, "b", SeType10) deletes three local
			// references and skips sepId.
			IntPtr native_seId = JNIEnv.NewString (seId);
			IntPtr native_sepId = JNIEnv.NewString (sepId);
			IntPtr native_platformType = JNIEnv.NewString (platformType);
			IntPtr native_seType = JNIEnv.NewString (seType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_seId);
				__args [1] = new JniArgumentValue (native_sepId);
				__args [2] = new JniArgumentValue (native_platformType);
				__args [3] = new JniArgumentValue (native_seType);
				// Same two-step creation as the Parcel constructor, with the four-string
				// signature. The argument order must match the Java parameter order: seId, sepId,
				// platformType, seType.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				if (seId != null) {
					JNIEnv.DeleteLocalRef (native_seId);
				}
				if (sepId != null) {
					JNIEnv.DeleteLocalRef (native_sepId);
				}
				if (platformType != null) {
					JNIEnv.DeleteLocalRef (native_platformType);
				}
				if (seType != null) {
					JNIEnv.DeleteLocalRef (native_seType);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getPlatformType call, created on the first
		/// request by the handler below and reused after that. The cb_ fields and n_ methods are
		/// reached only through the handler names in the Register attributes, which is why the
		/// unused-member warning is disabled around them.
		/// </summary>
		static Delegate? cb_getPlatformType;
#pragma warning disable 0169
		static Delegate GetGetPlatformTypeHandler ()
		{
			if (cb_getPlatformType is null)
				cb_getPlatformType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlatformType);
			return cb_getPlatformType;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides PlatformType. It looks up the managed
		/// peer without taking ownership of the reference, reads the virtual property, and returns
		/// a new Java string, or a null reference for a null result.
		/// </summary>
		static IntPtr n_GetPlatformType (IntPtr jnienv, IntPtr native__this)
		{
			SeInfo __this = global::Java.Lang.Object.GetObject<SeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PlatformType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/method[@name='getPlatformType' and count(parameter)=0]"
		public virtual unsafe string? PlatformType {
			[Register ("getPlatformType", "()Ljava/lang/String;", "GetGetPlatformTypeHandler")]
			get {
				const string __id = "getPlatformType.()Ljava/lang/String;";
				// Invokes the Java getter virtually. GetString converts the result and frees the
				// returned local reference, giving null when Java returns null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSeId;
#pragma warning disable 0169
		static Delegate GetGetSeIdHandler ()
		{
			if (cb_getSeId is null)
				cb_getSeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeId);
			return cb_getSeId;
		}

		/// <summary>
		/// Same reverse-call pattern as n_GetPlatformType, for getSeId.
		/// </summary>
		static IntPtr n_GetSeId (IntPtr jnienv, IntPtr native__this)
		{
			SeInfo __this = global::Java.Lang.Object.GetObject<SeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SeId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/method[@name='getSeId' and count(parameter)=0]"
		public virtual unsafe string? SeId {
			[Register ("getSeId", "()Ljava/lang/String;", "GetGetSeIdHandler")]
			get {
				const string __id = "getSeId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSeType;
#pragma warning disable 0169
		static Delegate GetGetSeTypeHandler ()
		{
			if (cb_getSeType is null)
				cb_getSeType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeType);
			return cb_getSeType;
		}

		/// <summary>
		/// Same reverse-call pattern, for getSeType.
		/// </summary>
		static IntPtr n_GetSeType (IntPtr jnienv, IntPtr native__this)
		{
			SeInfo __this = global::Java.Lang.Object.GetObject<SeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SeType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/method[@name='getSeType' and count(parameter)=0]"
		public virtual unsafe string? SeType {
			[Register ("getSeType", "()Ljava/lang/String;", "GetGetSeTypeHandler")]
			get {
				const string __id = "getSeType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSepId;
#pragma warning disable 0169
		static Delegate GetGetSepIdHandler ()
		{
			if (cb_getSepId is null)
				cb_getSepId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSepId);
			return cb_getSepId;
		}

		/// <summary>
		/// Same reverse-call pattern, for getSepId.
		/// </summary>
		static IntPtr n_GetSepId (IntPtr jnienv, IntPtr native__this)
		{
			SeInfo __this = global::Java.Lang.Object.GetObject<SeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SepId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/method[@name='getSepId' and count(parameter)=0]"
		public virtual unsafe string? SepId {
			[Register ("getSepId", "()Ljava/lang/String;", "GetGetSepIdHandler")]
			get {
				const string __id = "getSepId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Forwards Java's describeContents to the managed virtual method, so the value Java sees
		/// is the one an override returns.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			SeInfo __this = global::Java.Lang.Object.GetObject<SeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath interface reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='SeInfo']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Returns the Java method's int unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Wraps both the peer and the target Parcel without taking ownership. It casts the raw int
		/// flag to ParcelableWriteFlags without checking it, so unknown bits pass through
		/// unchanged.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
		{
			SeInfo __this = global::Java.Lang.Object.GetObject<SeInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_flag;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='android.os']/interface[@name='Parcelable']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent as a zero handle, and the flag goes to Java as its plain
				// int value.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flag);
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java call finishes, because Java
				// received only its raw handle.
				global::System.GC.KeepAlive (@out);
			}
		}
	}
}
