/*
 * Exposes a Java class that holds a card's additional information (an id, a card type, an issuer
 * id, a JSON object and a linkage info list) to managed code through JNI. Each managed call looks
 * up its Java field, method or constructor by a name-and-signature string in the shared static
 * _members table and runs it on the Java peer. Strings, lists and objects are turned into JNI
 * local references for each call and released in finally blocks. Calls from Java to managed code
 * take the opposite path: the Register attribute names a Get…Handler, that handler hands Java a
 * cached delegate, and the delegate's n_ method finds the managed peer and calls its virtual
 * member, so a managed override answers Java callers too. Implementing IParcelable lets Android
 * write the object into a Parcel and rebuild it from one.
 */
using Android.OS;
using Android.Runtime;
using Com.Torvaria.Mfc.Mfi;
using Java.Interop;
using Org.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Com.Torvaria.Mfc.Mfi {
    /// <summary>
    /// カードで保有する付加情報を格納するためのラッパークラスです。
    /// </summary>
    [Register("com/torvaria/mfc/mfi/CardAdditionalInfo", DoNotGenerateAcw = true)]
    public class CardAdditionalInfo : Java.Lang.Object, IParcelable {
        /// <summary>
        /// Every lookup below goes through this table, keyed by the JNI class name. If that string
        /// does not exactly match the Java class, every member access fails.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/torvaria/mfc/mfi/CardAdditionalInfo", typeof(CardAdditionalInfo));

        /// <summary>
        /// Each cb_ field caches one marshalling delegate. Its Get…Handler creates it on the first
        /// request and reuses it afterwards, and all instances share it.
        /// </summary>
        private static Delegate cb_getAdditionalInfo;
        private static Delegate cb_getCardType;
        private static Delegate cb_getCid;
        private static Delegate cb_getIssuerId;
        private static Delegate cb_describeContents;
        private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        [Register("CREATOR")]
        public static IParcelableCreator Creator {
            get {
                // Reads Java's static CREATOR field, the factory Android uses to rebuild instances
                // from a Parcel.
                JniObjectReference value = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
                // TransferLocalRef hands the local reference to the returned wrapper, so this
                // getter does not delete it.
                return Java.Lang.Object.GetObject<IParcelableCreator>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("mAdditionalInfo")]
        protected JSONObject MAdditionalInfo {
            get {
                // Reads the Java field directly and does not call getAdditionalInfo, so a managed
                // override of AdditionalInfo does not change what this returns.
                JniObjectReference value = _members.InstanceFields.GetObjectValue("mAdditionalInfo.Lorg/json/JSONObject;", this);
                return Java.Lang.Object.GetObject<JSONObject>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The local reference exists only for the SetValue call. It is deleted in finally
                // even if SetValue throws, and the Java field keeps its own reference to the
                // object.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("mAdditionalInfo.Lorg/json/JSONObject;", this, new JniObjectReference(nativeValue));
                } finally {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("mCardType")]
        protected string MCardType {
            get {
                JniObjectReference value = _members.InstanceFields.GetObjectValue("mCardType.Ljava/lang/String;", this);
                return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // NewString creates a Java string from the managed value, and the local reference
                // to it is released once the field holds the string.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("mCardType.Ljava/lang/String;", this, new JniObjectReference(nativeValue));
                } finally {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("mCid")]
        protected string MCid {
            get {
                JniObjectReference value = _members.InstanceFields.GetObjectValue("mCid.Ljava/lang/String;", this);
                return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("mCid.Ljava/lang/String;", this, new JniObjectReference(nativeValue));
                } finally {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("mIssuerId")]
        protected string MIssuerId {
            get {
                JniObjectReference value = _members.InstanceFields.GetObjectValue("mIssuerId.Ljava/lang/String;", this);
                return JNIEnv.GetString(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try {
                    _members.InstanceFields.SetValue("mIssuerId.Ljava/lang/String;", this, new JniObjectReference(nativeValue));
                } finally {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("mLinkageInfoList")]
        protected IList MLinkageInfoList {
            get {
                // Java declares the field as an ArrayList, and FromJniHandle wraps it as a
                // non-generic IList, so elements come back typed as object rather than
                // LinkageInfo.
                JniObjectReference value = _members.InstanceFields.GetObjectValue("mLinkageInfoList.Ljava/util/ArrayList;", this);
                return JavaList.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Produces a local reference to a Java list for the field assignment. It is
                // deleted in finally, just like the other setters.
                IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("mLinkageInfoList.Ljava/util/ArrayList;", this, new JniObjectReference(nativeValue));
                } finally {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Gives other code in the assembly the JNI class handle without going through an instance.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value decides whether this wrapper
        /// takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected CardAdditionalInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe CardAdditionalInfo(Parcel @in) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Landroid/os/Parcel;)V";
            // A non-zero handle means a peer is already bound to this instance, so no second Java
            // object is created.
            if (Handle != IntPtr.Zero) {
                return;
            }
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null Parcel is passed to Java as a null reference.
                args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
                // SetHandle sits between StartCreateInstance and FinishCreateInstance. This binds
                // the Java object to this wrapper before construction finishes, so callbacks made
                // during construction find this peer.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                // Keeps the managed Parcel wrapper, and with it the handle in args, alive until
                // the JNI call has returned.
                GC.KeepAlive(@in);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V", "")]
        public unsafe CardAdditionalInfo(string cid, string cardType, string issuerId, JSONObject additionalInfo) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V";
            if (Handle != IntPtr.Zero) {
                return;
            }
            // Three local string references are created before the try block and deleted in its
            // finally block once the Java constructor has run.
            IntPtr nativeCid = JNIEnv.NewString(cid);
            IntPtr nativeCardType = JNIEnv.NewString(cardType);
            IntPtr nativeIssuerId = JNIEnv.NewString(issuerId);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeCid);
                args[1] = new JniArgumentValue(nativeCardType);
                args[2] = new JniArgumentValue(nativeIssuerId);
                // The JSON object is passed by its existing handle with no new reference, so
                // KeepAlive in finally keeps it reachable for the length of the call.
                args[3] = new JniArgumentValue(additionalInfo == null ? IntPtr.Zero : additionalInfo.Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeCid);
                JNIEnv.DeleteLocalRef(nativeCardType);
                JNIEnv.DeleteLocalRef(nativeIssuerId);
                GC.KeepAlive(additionalInfo);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/util/ArrayList;)V", "")]
        public unsafe CardAdditionalInfo(string cid, IList<LinkageInfo> linkageInfoList) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Ljava/lang/String;Ljava/util/ArrayList;)V";
            if (Handle != IntPtr.Zero) {
                return;
            }
            IntPtr nativeCid = JNIEnv.NewString(cid);
            // The list is turned into a local reference to a Java list. It is deleted in finally
            // together with the id string, and KeepAlive keeps the managed list alive until the
            // call returns.
            IntPtr nativeList = JavaList<LinkageInfo>.ToLocalJniHandle(linkageInfoList);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeCid);
                args[1] = new JniArgumentValue(nativeList);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeCid);
                JNIEnv.DeleteLocalRef(nativeList);
                GC.KeepAlive(linkageInfoList);
            }
        }

        /// <summary>
        /// Java's method registration calls this handler to get the delegate for getAdditionalInfo,
        /// and the delegate is created only once.
        /// </summary>
        private static Delegate GetGetAdditionalInfoHandler() {
            if (cb_getAdditionalInfo == null) {
                cb_getAdditionalInfo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAdditionalInfo));
            }
            return cb_getAdditionalInfo;
        }

        /// <summary>
        /// Runs when Java dispatches getAdditionalInfo to a managed peer. DoNotTransfer leaves the
        /// this reference with Java, and the result goes back as a new local reference owned by the
        /// JNI caller.
        /// </summary>
        private static IntPtr n_GetAdditionalInfo(IntPtr jnienv, IntPtr native__this) {
            CardAdditionalInfo self = Java.Lang.Object.GetObject<CardAdditionalInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.AdditionalInfo);
        }

        public virtual unsafe JSONObject AdditionalInfo {
            [Register("getAdditionalInfo", "()Lorg/json/JSONObject;", "GetGetAdditionalInfoHandler")]
            get {
                // The call is virtual, so an override in a Java subclass is honored. Passing null
                // args means the method takes no parameters.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAdditionalInfo.()Lorg/json/JSONObject;", this, null);
                return Java.Lang.Object.GetObject<JSONObject>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetCardTypeHandler() {
            if (cb_getCardType == null) {
                cb_getCardType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCardType));
            }
            return cb_getCardType;
        }

        private static IntPtr n_GetCardType(IntPtr jnienv, IntPtr native__this) {
            CardAdditionalInfo self = Java.Lang.Object.GetObject<CardAdditionalInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // CardType goes through the managed virtual property, so a managed override's value is
            // the one Java receives, as a new local string reference.
            return JNIEnv.NewString(self.CardType);
        }

        public virtual unsafe string CardType {
            [Register("getCardType", "()Ljava/lang/String;", "GetGetCardTypeHandler")]
            get {
                // GetString with TransferLocalRef converts the Java string and releases the local
                // reference that the call returned.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCardType.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetCidHandler() {
            if (cb_getCid == null) {
                cb_getCid = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCid));
            }
            return cb_getCid;
        }

        private static IntPtr n_GetCid(IntPtr jnienv, IntPtr native__this) {
            CardAdditionalInfo self = Java.Lang.Object.GetObject<CardAdditionalInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the Cid property on the managed peer and hands Java a new local string
            // reference.
            return JNIEnv.NewString(self.Cid);
        }

        public virtual unsafe string Cid {
            [Register("getCid", "()Ljava/lang/String;", "GetGetCidHandler")]
            get {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCid.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetIssuerIdHandler() {
            if (cb_getIssuerId == null) {
                cb_getIssuerId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIssuerId));
            }
            return cb_getIssuerId;
        }

        private static IntPtr n_GetIssuerId(IntPtr jnienv, IntPtr native__this) {
            CardAdditionalInfo self = Java.Lang.Object.GetObject<CardAdditionalInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the IssuerId property on the managed peer and hands Java a new local string
            // reference.
            return JNIEnv.NewString(self.IssuerId);
        }

        public virtual unsafe string IssuerId {
            [Register("getIssuerId", "()Ljava/lang/String;", "GetGetIssuerIdHandler")]
            get {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getIssuerId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetDescribeContentsHandler() {
            if (cb_describeContents == null) {
                cb_describeContents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
            }
            return cb_describeContents;
        }

        /// <summary>
        /// Resolves the managed peer so that Java's describeContents reaches DescribeContents or a
        /// managed override of it.
        /// </summary>
        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this) {
            CardAdditionalInfo self = Java.Lang.Object.GetObject<CardAdditionalInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.DescribeContents();
        }

        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents() {
            // Returns the int from the Java describeContents unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
        }

        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler() {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null) {
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
            }
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Runs when Java calls writeToParcel on a managed peer. The Parcel wrapper uses
        /// DoNotTransfer because the reference belongs to the Java caller.
        /// </summary>
        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parcel, int native_flags) {
            CardAdditionalInfo self = Java.Lang.Object.GetObject<CardAdditionalInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Parcel parcel = Java.Lang.Object.GetObject<Parcel>(native_parcel, JniHandleOwnership.DoNotTransfer);
            // A plain cast, so flag bits that the enum does not name pass through unchanged.
            ParcelableWriteFlags flags = (ParcelableWriteFlags)native_flags;
            self.WriteToParcel(parcel, flags);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel parcel, [GeneratedEnum] ParcelableWriteFlags flags) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                // The flags are cast back to the raw int that the Java signature expects.
                args[1] = new JniArgumentValue((int)flags);
                // Virtual dispatch lets Java's writeToParcel, or a subclass override of it, do the
                // writing. KeepAlive in finally keeps the Parcel wrapper alive until the call
                // returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            } finally {
                GC.KeepAlive(parcel);
            }
        }
    }
}
