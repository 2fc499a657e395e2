/*
 * Exposes a Java-side PIN change record to managed code through JNI. The record is a subclass of
 * Data that holds a current PIN and a new PIN as 64-bit values. Each property and method forwards
 * to the Java getter, setter or method named in its Register attribute through the shared _members
 * lookup, and no value is kept on the managed side. The cb_ delegates and n_ methods handle calls
 * coming from Java: they find the managed instance for the handle and invoke the virtual or
 * overriding member, so a managed subclass's code runs. Type, CheckFormat, DescribeContents and
 * WriteToParcel override Data, and each forwards to the Java implementation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc;

/// <summary>
/// No Java callable wrapper is built for this type; the existing Java class serves as its peer.
/// </summary>
[Register("com/torvaria/mfc/PINChangeData", DoNotGenerateAcw = true)]
public class PINChangeData : Data
{
    /// <summary>
    /// These are callback delegates for calls from Java, each built on first request by its
    /// matching Get...Handler method and reused afterwards.
    /// </summary>
    private static Delegate cb_getNewPIN;
    private static Delegate cb_setNewPIN_J;
    private static Delegate cb_getPIN;
    private static Delegate cb_setPIN_J;
    private static Delegate cb_getType;
    private static Delegate cb_checkFormat;
    private static Delegate cb_describeContents;
    private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

    /// <summary>
    /// Resolves members through this class's own Java class rather than Data's, using the
    /// "name.signature" strings below.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/torvaria/mfc/PINChangeData", typeof(PINChangeData));

    [Register("CREATOR")]
    [Obsolete("deprecated")]
    public static IParcelableCreator Creator
    {
        get
        {
            // Reads the Java static CREATOR field each time it is accessed, and the wrapper takes
            // over the local reference.
            var reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
            return Java.Lang.Object.GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    internal static IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    /// <summary>
    /// ThresholdClass and ThresholdType give the Java.Lang.Object base this class's Java class and
    /// managed type, so it can tell this class apart from managed subclasses.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps a Java object that already exists; transfer decides whether the given reference is
    /// taken over.
    /// </summary>
    protected PINChangeData(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Builds the Java object with the (long, long) constructor, passing the current PIN first and
    /// the new PIN second. Both are plain 64-bit values, so there is nothing to release afterwards.
    /// </summary>
    [Register(".ctor", "(JJ)V", "")]
    public unsafe PINChangeData(long pin, long newPIN)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Returns early when the base constructor already attached a Java peer, so a second Java
        // object is not created.
        if (Handle != IntPtr.Zero)
            return;

        JniArgumentValue* args = stackalloc JniArgumentValue[2];
        args[0] = new JniArgumentValue(pin);
        args[1] = new JniArgumentValue(newPIN);
        // GetType() makes a managed subclass get its own Java type. The handle is set before
        // FinishCreateInstance runs the Java constructor, so callbacks made during construction
        // find this instance.
        var reference = _members.InstanceMethods.StartCreateInstance("(JJ)V", GetType(), args);
        SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("(JJ)V", this, args);
    }

    private static Delegate GetGetNewPINHandler()
    {
        if (cb_getNewPIN == null)
            cb_getNewPIN = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetNewPIN));
        return cb_getNewPIN;
    }

    private static long n_GetNewPIN(IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<PINChangeData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Reads NewPIN through the virtual property so that a managed override supplies the value
        // handed back to Java.
        return self.NewPIN;
    }

    private static Delegate GetSetNewPIN_JHandler()
    {
        if (cb_setNewPIN_J == null)
            cb_setNewPIN_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_SetNewPIN_J));
        return cb_setNewPIN_J;
    }

    private static void n_SetNewPIN_J(IntPtr jnienv, IntPtr native__this, long newPIN)
    {
        var self = Java.Lang.Object.GetObject<PINChangeData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Java's setNewPIN arrives here and goes through the property setter, where a managed
        // override can intercept it.
        self.NewPIN = newPIN;
    }

    /// <summary>
    /// New PIN.
    /// </summary>
    public virtual unsafe long NewPIN
    {
        // The getter and setter each carry their own Register attribute, which binds them
        // separately to Java's getNewPIN and setNewPIN; J in the signatures means a Java long.
        [Register("getNewPIN", "()J", "GetGetNewPINHandler")]
        get
        {
            return _members.InstanceMethods.InvokeVirtualInt64Method("getNewPIN.()J", this, null);
        }
        [Register("setNewPIN", "(J)V", "GetSetNewPIN_JHandler")]
        set
        {
            // The value goes to Java as a single long argument.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setNewPIN.(J)V", this, args);
        }
    }

    private static Delegate GetGetPINHandler()
    {
        if (cb_getPIN == null)
            cb_getPIN = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_J(n_GetPIN));
        return cb_getPIN;
    }

    private static long n_GetPIN(IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<PINChangeData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return self.PIN;
    }

    private static Delegate GetSetPIN_JHandler()
    {
        if (cb_setPIN_J == null)
            cb_setPIN_J = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPJ_V(n_SetPIN_J));
        return cb_setPIN_J;
    }

    private static void n_SetPIN_J(IntPtr jnienv, IntPtr native__this, long pin)
    {
        var self = Java.Lang.Object.GetObject<PINChangeData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        self.PIN = pin;
    }

    /// <summary>
    /// PIN.
    /// </summary>
    public virtual unsafe long PIN
    {
        // Uses the same bridge as NewPIN, bound here to Java's getPIN and setPIN.
        [Register("getPIN", "()J", "GetGetPINHandler")]
        get
        {
            return _members.InstanceMethods.InvokeVirtualInt64Method("getPIN.()J", this, null);
        }
        [Register("setPIN", "(J)V", "GetSetPIN_JHandler")]
        set
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setPIN.(J)V", this, args);
        }
    }

    private static Delegate GetGetTypeHandler()
    {
        if (cb_getType == null)
            cb_getType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetType));
        return cb_getType;
    }

    private static int n_GetType(IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<PINChangeData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return self.Type;
    }

    /// <summary>
    /// Gets Data type.
    /// </summary>
    public override unsafe int Type
    {
        // Only getType is bound, so Java can query Type through this bridge but there is no setter
        // path.
        [Register("getType", "()I", "GetGetTypeHandler")]
        get
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("getType.()I", this, null);
        }
    }

    private static Delegate GetCheckFormatHandler()
    {
        if (cb_checkFormat == null)
            cb_checkFormat = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_CheckFormat));
        return cb_checkFormat;
    }

    private static void n_CheckFormat(IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<PINChangeData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Calls the overridable CheckFormat so that a managed subclass's check runs when Java
        // invokes checkFormat.
        self.CheckFormat();
    }

    /// <summary>
    /// Check format.
    /// </summary>
    [Register("checkFormat", "()V", "GetCheckFormatHandler")]
    public override unsafe void CheckFormat()
    {
        // Forwards to Java's checkFormat with no arguments and no result value.
        _members.InstanceMethods.InvokeVirtualVoidMethod("checkFormat.()V", this, null);
    }

    [Obsolete]
    private static Delegate GetDescribeContentsHandler()
    {
        if (cb_describeContents == null)
            cb_describeContents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
        return cb_describeContents;
    }

    [Obsolete]
    private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<PINChangeData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return self.DescribeContents();
    }

    [Obsolete("deprecated")]
    [Register("describeContents", "()I", "GetDescribeContentsHandler")]
    public override unsafe int DescribeContents()
    {
        // Forwards describeContents to this class's Java implementation.
        return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
    }

    [Obsolete]
    private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
    {
        if (cb_writeToParcel_Landroid_os_Parcel_I == null)
            cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
        return cb_writeToParcel_Landroid_os_Parcel_I;
    }

    [Obsolete]
    private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
    {
        var self = Java.Lang.Object.GetObject<PINChangeData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var parcel = Java.Lang.Object.GetObject<Parcel>(native__out, JniHandleOwnership.DoNotTransfer);
        // Casts the raw int from Java to ParcelableWriteFlags without validation.
        var flag = (ParcelableWriteFlags)native_flag;
        self.WriteToParcel(parcel, flag);
    }

    /// <summary>
    /// Data Serialize.
    /// </summary>
    /// <param name="out">The Parcel.</param>
    /// <param name="flag">The Flag.</param>
    [Obsolete("deprecated")]
    [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
    public override unsafe void WriteToParcel(Parcel @out, [GeneratedEnum] ParcelableWriteFlags flag)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // A null parcel becomes a null Java reference, and the flag is passed as its int
            // value, matching the (Parcel, int) signature.
            args[0] = new JniArgumentValue(@out == null ? IntPtr.Zero : @out.Handle);
            args[1] = new JniArgumentValue((int)flag);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
        }
        finally
        {
            // Keeps the Parcel wrapper reachable until the Java call has returned.
            GC.KeepAlive(@out);
        }
    }
}
