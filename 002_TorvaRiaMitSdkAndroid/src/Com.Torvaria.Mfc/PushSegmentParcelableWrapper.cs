/*
 * Binds the Java class com/torvaria/mfc/PushSegmentParcelableWrapper, a Parcelable that holds a
 * PushSegment. The constructor hands a segment to Java. The PushSegment property gets and sets it
 * through Java getPushSegment and setPushSegment, and DescribeContents and WriteToParcel also
 * forward to Java. Each n_ callback is built lazily by its handler method and routes a Java call
 * of that method to the managed member, so a managed subclass's overrides also see calls from
 * Java. Creator exposes the Java CREATOR field read-only.
 */
using System;

using Android.Runtime;

using Java.Interop;

namespace Com.Torvaria.Mfc;

[Register ("com/torvaria/mfc/PushSegmentParcelableWrapper", DoNotGenerateAcw = true)]
public class PushSegmentParcelableWrapper : Java.Lang.Object, Android.OS.IParcelable
{
    /// <summary>
    /// Cached callback delegates, filled on first request by the matching Get...Handler method and
    /// reused afterwards.
    /// </summary>
    static Delegate? cb_getPushSegment;
    static Delegate? cb_setPushSegment_Lcom_torvaria_mfc_PushSegment_;
    static Delegate? cb_describeContents;
    static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

    /// <summary>
    /// Member table for this Java class, with names in "name.signature" form such as
    /// "CREATOR.Landroid/os/Parcelable$Creator;".
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PushSegmentParcelableWrapper", typeof (PushSegmentParcelableWrapper));

    [Register ("CREATOR")]
    public static Android.OS.IParcelableCreator? Creator {
        get {
            var reference = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
            // TransferLocalRef hands the field's local reference to the returned wrapper, which
            // then owns deleting it.
            return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    internal static IntPtr class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an already existing Java object instead of creating one.
    /// </summary>
    protected PushSegmentParcelableWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [Register (".ctor", "(Lcom/torvaria/mfc/PushSegment;)V", "")]
    public unsafe PushSegmentParcelableWrapper (PushSegment? pushSegment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Skips construction when a Java peer is already attached, so only one Java object backs
        // this instance.
        if (Handle != IntPtr.Zero)
            return;

        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            // A null segment becomes a null Java argument; otherwise the segment's Java handle is
            // passed.
            args [0] = new JniArgumentValue ((pushSegment == null) ? IntPtr.Zero : pushSegment.Handle);
            // GetType() lets a managed subclass create its own Java class. SetHandle comes before
            // FinishCreateInstance so that callbacks from the Java constructor can find this
            // object, and both calls receive the same args.
            var reference = _members.InstanceMethods.StartCreateInstance ("(Lcom/torvaria/mfc/PushSegment;)V", GetType (), args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lcom/torvaria/mfc/PushSegment;)V", this, args);
        } finally {
            // Holds pushSegment until both JNI calls finish, so its handle stays valid the whole
            // time.
            GC.KeepAlive (pushSegment);
        }
    }

    static Delegate GetGetPushSegmentHandler ()
    {
        if (cb_getPushSegment == null)
            cb_getPushSegment = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPushSegment));
        return cb_getPushSegment;
    }

    static IntPtr n_GetPushSegment (IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<PushSegmentParcelableWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The segment goes back to Java as a new local reference, which the JNI call returns to
        // the caller.
        return JNIEnv.ToLocalJniHandle (self.PushSegment);
    }

    static Delegate GetSetPushSegment_Lcom_torvaria_mfc_PushSegment_Handler ()
    {
        if (cb_setPushSegment_Lcom_torvaria_mfc_PushSegment_ == null)
            cb_setPushSegment_Lcom_torvaria_mfc_PushSegment_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPushSegment_Lcom_torvaria_mfc_PushSegment_));
        return cb_setPushSegment_Lcom_torvaria_mfc_PushSegment_;
    }

    static void n_SetPushSegment_Lcom_torvaria_mfc_PushSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushSegment)
    {
        var self = Java.Lang.Object.GetObject<PushSegmentParcelableWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The incoming reference belongs to the JNI caller, hence DoNotTransfer. A managed
        // override of the setter therefore sees setPushSegment calls made from Java too.
        var pushSegment = Java.Lang.Object.GetObject<PushSegment> (native_pushSegment, JniHandleOwnership.DoNotTransfer);
        self.PushSegment = pushSegment;
    }

    public virtual unsafe PushSegment? PushSegment {
        [Register ("getPushSegment", "()Lcom/torvaria/mfc/PushSegment;", "GetGetPushSegmentHandler")]
        get {
            // Virtual invocation lets a managed override that calls base reach the Java getter
            // instead of recursing into itself.
            var reference = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPushSegment.()Lcom/torvaria/mfc/PushSegment;", this, null);
            // TransferLocalRef gives ownership of the returned local reference to the resulting
            // wrapper.
            return Java.Lang.Object.GetObject<PushSegment> (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register ("setPushSegment", "(Lcom/torvaria/mfc/PushSegment;)V", "GetSetPushSegment_Lcom_torvaria_mfc_PushSegment_Handler")]
        set {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null value is sent to Java as a null reference.
                args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setPushSegment.(Lcom/torvaria/mfc/PushSegment;)V", this, args);
            } finally {
                // Keeps value alive until setPushSegment returns, so its handle is not released
                // during the call.
                GC.KeepAlive (value);
            }
        }
    }

    static Delegate GetDescribeContentsHandler ()
    {
        if (cb_describeContents == null)
            cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
        return cb_describeContents;
    }

    static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<PushSegmentParcelableWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return self.DescribeContents ();
    }

    [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
    public virtual unsafe int DescribeContents ()
    {
        // Forwards to the Java describeContents; a managed override replaces it, and the callback
        // above routes Java calls to that override.
        return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
    }

    static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
    {
        if (cb_writeToParcel_Landroid_os_Parcel_I == null)
            cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
        return cb_writeToParcel_Landroid_os_Parcel_I;
    }

    static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
    {
        var self = Java.Lang.Object.GetObject<PushSegmentParcelableWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        var dest = Java.Lang.Object.GetObject<Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
        var flags = (Android.OS.ParcelableWriteFlags) native_flags;
        self.WriteToParcel (dest, flags);
    }

    [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
    public virtual unsafe void WriteToParcel (Android.OS.Parcel? dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags)
    {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue [2];
            // Arguments follow the Java signature order, Parcel then int, and the flags enum is
            // passed as its plain int value.
            args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((Java.Lang.Object) dest).Handle);
            args [1] = new JniArgumentValue ((int) flags);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
        } finally {
            // Keeps dest alive until writeToParcel returns, so the Parcel handle passed in args
            // stays valid.
            GC.KeepAlive (dest);
        }
    }
}
