/*
 * Exposes the Java class com/torvaria/mfc/PushSegment to managed code as an abstract Parcelable
 * peer. Field accessors, the constructor and Type call into Java through the shared _members
 * table. Each n_ callback is built lazily by its Get...Handler method and named in a Register
 * attribute, and it routes a Java call of that method to the managed member, so a managed
 * subclass's overrides run even when Java makes the call. Subclasses must implement CheckFormat,
 * DescribeContents and WriteToParcel. Only subclasses can reach the activateType and pushData Java
 * fields.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

using Java.Interop;

namespace Com.Torvaria.Mfc;

[Register ("com/torvaria/mfc/PushSegment", DoNotGenerateAcw = true)]
public abstract class PushSegment : Java.Lang.Object, Android.OS.IParcelable
{
    /// <summary>
    /// Each delegate stays null until its handler method is first asked for it, and is then reused
    /// for later requests.
    /// </summary>
    static Delegate? cb_getType;
    static Delegate? cb_checkFormat;
    static Delegate? cb_describeContents;
    static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

    /// <summary>
    /// Lookup table for this Java class's JNI fields and methods; accessors name members as
    /// "name.signature", for example "activateType.I" for an int field.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PushSegment", typeof (PushSegment));

    [Register ("activateType")]
    protected int ActivateType {
        // No backing field exists, so each get or set goes straight to the Java object and sees
        // values the Java side wrote.
        get { return _members.InstanceFields.GetInt32Value ("activateType.I", this); }
        set { _members.InstanceFields.SetValue ("activateType.I", this, value); }
    }

    [Register ("CREATOR")]
    [Obsolete ("deprecated")]
    public static Android.OS.IParcelableCreator? Creator {
        get {
            // The read yields a local reference; TransferLocalRef hands it to the returned
            // wrapper, which then owns deleting it.
            var reference = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
            return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
            // The local reference is needed only while the value is stored, so it is deleted in
            // finally; otherwise repeated sets would pile up local references.
            IntPtr nativeValue = JNIEnv.ToLocalJniHandle (value);
            try {
                _members.StaticFields.SetValue ("CREATOR.Landroid/os/Parcelable$Creator;", new JniObjectReference (nativeValue));
            } finally {
                JNIEnv.DeleteLocalRef (nativeValue);
            }
        }
    }

    [Register ("pushData")]
    protected IList<byte>? PushData {
        get {
            // "[B" is the JNI signature of a Java byte array, and the local reference passes to
            // the returned list under TransferLocalRef.
            var reference = _members.InstanceFields.GetObjectValue ("pushData.[B", this);
            return JavaArray<byte>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set {
            // Same pattern as the Creator setter: a temporary local reference to a Java array,
            // deleted once the field holds the value.
            IntPtr nativeValue = JavaArray<byte>.ToLocalJniHandle (value);
            try {
                _members.InstanceFields.SetValue ("pushData.[B", this, new JniObjectReference (nativeValue));
            } finally {
                JNIEnv.DeleteLocalRef (nativeValue);
            }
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
    /// Wraps an already existing Java object; transfer decides whether this wrapper takes over the
    /// given reference.
    /// </summary>
    protected PushSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    [Register (".ctor", "()V", "")]
    public unsafe PushSegment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A Java peer may already be attached when the object was created from Java first;
        // returning then avoids building a second Java instance.
        if (Handle != IntPtr.Zero)
            return;

        // Passing GetType() lets a managed subclass create its own Java class. The handle is set
        // before FinishCreateInstance runs the Java constructor, so callbacks made from that
        // constructor can find this managed object.
        var reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
        SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    static Delegate GetGetTypeHandler ()
    {
        if (cb_getType == null)
            cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetType));
        return cb_getType;
    }

    static int n_GetType (IntPtr jnienv, IntPtr native__this)
    {
        // native__this belongs to the JNI caller, so DoNotTransfer leaves it alone while the
        // managed object tied to it is looked up.
        var self = Java.Lang.Object.GetObject<PushSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return self.Type;
    }

    public virtual unsafe int Type {
        [Register ("getType", "()I", "GetGetTypeHandler")]
        get {
            // Virtual invocation lets a managed override that calls base reach the Java getType
            // instead of looping back into itself.
            return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
        }
    }

    static Delegate GetCheckFormatHandler ()
    {
        if (cb_checkFormat == null)
            cb_checkFormat = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_CheckFormat));
        return cb_checkFormat;
    }

    static void n_CheckFormat (IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<PushSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // A Java call to checkFormat ends here and runs the managed implementation.
        self.CheckFormat ();
    }

    [Register ("checkFormat", "()V", "GetCheckFormatHandler")]
    public abstract void CheckFormat ();

    static Delegate GetDescribeContentsHandler ()
    {
        if (cb_describeContents == null)
            cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
        return cb_describeContents;
    }

    static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<PushSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        return self.DescribeContents ();
    }

    [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
    public abstract int DescribeContents ();

    static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
    {
        if (cb_writeToParcel_Landroid_os_Parcel_I == null)
            cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
        return cb_writeToParcel_Landroid_os_Parcel_I;
    }

    static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
    {
        var self = Java.Lang.Object.GetObject<PushSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
        // The Parcel reference also belongs to the caller, and the raw int flags are cast directly
        // to the enum.
        var dest = Java.Lang.Object.GetObject<Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
        var flags = (Android.OS.ParcelableWriteFlags) native_flags;
        self.WriteToParcel (dest, flags);
    }

    [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
    public abstract void WriteToParcel (Android.OS.Parcel? dest, [GeneratedEnum] Android.OS.ParcelableWriteFlags flags);
}
