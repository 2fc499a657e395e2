/*
 * Wraps a Java JSONObject subclass that holds a card's additional information in JSON form, built
 * either from a CardAdditionalInfo object or from a JSON string. Constructors and the getter look
 * up their Java members by signature in the shared _members table, just as CardAdditionalInfo
 * does. The CardAdditionalInfo property converts back to the object form. A cached delegate and
 * its n_ callback let Java reach a managed override of that property.
 */
using Android.Runtime;
using Com.Torvaria.Mfc.Mfi;
using Java.Interop;
using Org.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Com.Torvaria.Mfc.Mfi {
    /// <summary>
    /// カードで保有する付加情報 (JSON形式)です。
    /// </summary>
    [Register("com/torvaria/mfc/mfi/CardAdditionalInfoJson", DoNotGenerateAcw = true)]
    public class CardAdditionalInfoJson : JSONObject {
        /// <summary>
        /// All member lookups for this class use this table, keyed by the JNI class name.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/torvaria/mfc/mfi/CardAdditionalInfoJson", typeof(CardAdditionalInfoJson));

        private static Delegate cb_getCardAdditionalInfo;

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
        /// Wraps a Java object that already exists, with ownership of the reference decided by
        /// transfer.
        /// </summary>
        protected CardAdditionalInfoJson(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        [Register(".ctor", "(Lcom/torvaria/mfc/mfi/CardAdditionalInfo;)V", "")]
        public unsafe CardAdditionalInfoJson(CardAdditionalInfo cardAdditionalInfo) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Lcom/torvaria/mfc/mfi/CardAdditionalInfo;)V";
            // If a peer is already bound, the wrapper returns without creating another Java
            // object.
            if (Handle != IntPtr.Zero) {
                return;
            }
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The source object is passed by its handle, or as a null reference when it is
                // null. KeepAlive in finally keeps it alive until the Java constructor returns.
                args[0] = new JniArgumentValue(cardAdditionalInfo == null ? IntPtr.Zero : cardAdditionalInfo.Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                GC.KeepAlive(cardAdditionalInfo);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe CardAdditionalInfoJson(string json) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Ljava/lang/String;)V";
            if (Handle != IntPtr.Zero) {
                return;
            }
            // The JSON text goes to Java as a local string reference, which is deleted in finally
            // after the constructor call.
            IntPtr nativeJson = JNIEnv.NewString(json);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeJson);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            } finally {
                JNIEnv.DeleteLocalRef(nativeJson);
            }
        }

        /// <summary>
        /// Creates the delegate for getCardAdditionalInfo once and hands the cached delegate back
        /// on later calls.
        /// </summary>
        private static Delegate GetGetCardAdditionalInfoHandler() {
            if (cb_getCardAdditionalInfo == null) {
                cb_getCardAdditionalInfo = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCardAdditionalInfo));
            }
            return cb_getCardAdditionalInfo;
        }

        /// <summary>
        /// Runs when Java calls getCardAdditionalInfo on a managed peer and returns the property's
        /// value to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GetCardAdditionalInfo(IntPtr jnienv, IntPtr native__this) {
            CardAdditionalInfoJson self = Java.Lang.Object.GetObject<CardAdditionalInfoJson>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.CardAdditionalInfo);
        }

        public virtual unsafe CardAdditionalInfo CardAdditionalInfo {
            [Register("getCardAdditionalInfo", "()Lcom/torvaria/mfc/mfi/CardAdditionalInfo;", "GetGetCardAdditionalInfoHandler")]
            get {
                // Calls the Java getter virtually. The returned local reference passes to the
                // wrapper, and a zero handle gives null.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCardAdditionalInfo.()Lcom/torvaria/mfc/mfi/CardAdditionalInfo;", this, null);
                return Java.Lang.Object.GetObject<CardAdditionalInfo>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
