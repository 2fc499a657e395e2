/*
 * Exposes a Java-side node record to managed code through JNI. The record holds an array of area
 * entries and an int array of service codes, and implements Android's Parcelable. Every public
 * method and property forwards to the Java method or field of the same registered name through the
 * shared _members lookup, copying arrays into fresh Java arrays and back. The cb_ delegates and n_
 * static methods handle calls in the other direction: when Java calls a method, the n_ method
 * finds the managed instance for the incoming handle and calls the virtual member, so a managed
 * override can supply the result. A Java peer must be attached, either by the public constructor
 * or by the handle constructor, before any instance member is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc;

/// <summary>
/// DoNotGenerateAcw tells the Android build not to create a Java callable wrapper, so the existing
/// Java class serves as this type's peer.
/// </summary>
[Register("com/torvaria/mfc/NodeInformation", DoNotGenerateAcw = true)]
public class NodeInformation : Java.Lang.Object, IParcelable
{
    /// <summary>
    /// These are callback delegates for calls coming from Java, one per overridable Java method.
    /// Each is created on first request by its matching Get...Handler method and reused for every
    /// later request.
    /// </summary>
    private static Delegate cb_describeContents;
    private static Delegate cb_getAreaInformationList;
    private static Delegate cb_getServiceCodeList;
    private static Delegate cb_readFromParcel_Landroid_os_Parcel_;
    private static Delegate cb_setAreaInformationList_arrayLcom_torvaria_mfc_AreaInformation_;
    private static Delegate cb_setServiceCodeList_arrayI;
    private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

    /// <summary>
    /// This is the shared lookup for this Java class's fields, methods and constructors. Every
    /// bridge below finds its target by a "name.signature" string, so a mistyped string fails only
    /// at run time, when that member is first looked up.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/torvaria/mfc/NodeInformation", typeof(NodeInformation));

    /// <summary>
    /// Areas
    /// </summary>
    [Register("areaCodeList")]
    protected IList<AreaInformation> AreaCodeList
    {
        get
        {
            // Reads the Java instance field directly rather than calling a getter. The result is
            // built with TransferLocalRef, so the returned object owns and releases the local
            // reference instead of this method.
            var reference = _members.InstanceFields.GetObjectValue("areaCodeList.[Lcom/torvaria/mfc/AreaInformation;", this);
            return JavaArray<AreaInformation>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set
        {
            // Builds a temporary Java array from the assigned list and stores it in the field. The
            // field keeps its own reference, so the finally block deletes only this local one,
            // even if SetValue throws.
            var nativeValue = JavaArray<AreaInformation>.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("areaCodeList.[Lcom/torvaria/mfc/AreaInformation;", this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Follows Android's Parcelable convention by reading the Java class's static CREATOR field on
    /// each access; the wrapper takes over the local reference.
    /// </summary>
    [Register("CREATOR")]
    [Obsolete("deprecated")]
    public static IParcelableCreator Creator
    {
        get
        {
            var reference = _members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;");
            return Java.Lang.Object.GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Uses the same direct field bridge as AreaCodeList, here for the Java int[] field, which has
    /// signature "[I" on both read and write.
    /// </summary>
    [Register("serviceCodeList")]
    protected IList<int> ServiceCodeList
    {
        get
        {
            var reference = _members.InstanceFields.GetObjectValue("serviceCodeList.[I", this);
            return JavaArray<int>.FromJniHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }
        set
        {
            var nativeValue = JavaArray<int>.ToLocalJniHandle(value);
            try
            {
                _members.InstanceFields.SetValue("serviceCodeList.[I", this, new JniObjectReference(nativeValue));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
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
    /// ThresholdClass and ThresholdType report this class's Java class handle and managed type to
    /// the Java.Lang.Object base, which uses them to tell this class apart from managed subclasses.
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
    /// Used when the runtime wraps a Java object that already exists; transfer says whether this
    /// wrapper takes over the given reference.
    /// </summary>
    protected NodeInformation(IntPtr javaReference, JniHandleOwnership transfer)
        : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Creates the Java object by running the Java two-array constructor. Both arrays are first
    /// copied into new Java arrays, and their elements are copied back afterwards, so changes the
    /// Java constructor makes to the elements show up in the caller's arrays.
    /// </summary>
    [Register(".ctor", "([Lcom/torvaria/mfc/AreaInformation;[I)V", "")]
    public unsafe NodeInformation(AreaInformation[] areaCodeList, int[] serviceCodeList)
        : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // If the base constructor already attached a Java peer, returning here keeps a second Java
        // object from being created.
        if (Handle != IntPtr.Zero)
            return;

        var nativeAreaCodeList = JNIEnv.NewArray<AreaInformation>(areaCodeList);
        var nativeServiceCodeList = JNIEnv.NewArray(serviceCodeList);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(nativeAreaCodeList);
            args[1] = new JniArgumentValue(nativeServiceCodeList);
            // Passing GetType() means that for a managed subclass, StartCreateInstance
            // instantiates that subclass's Java type rather than this one.
            var reference = _members.InstanceMethods.StartCreateInstance("([Lcom/torvaria/mfc/AreaInformation;[I)V", GetType(), args);
            // The handle must be attached before FinishCreateInstance runs the Java constructor,
            // so any override called from inside that constructor maps back to this instance.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("([Lcom/torvaria/mfc/AreaInformation;[I)V", this, args);
        }
        finally
        {
            // This is skipped for a null argument. Otherwise, the Java array's current elements
            // are copied into the caller's array and the local reference is released, and this
            // runs even if construction threw.
            if (areaCodeList != null)
            {
                JNIEnv.CopyArray<AreaInformation>(nativeAreaCodeList, areaCodeList);
                JNIEnv.DeleteLocalRef(nativeAreaCodeList);
            }
            if (serviceCodeList != null)
            {
                JNIEnv.CopyArray(nativeServiceCodeList, serviceCodeList);
                JNIEnv.DeleteLocalRef(nativeServiceCodeList);
            }
            // Keeps both managed arrays reachable until the native calls above have finished.
            GC.KeepAlive(areaCodeList);
            GC.KeepAlive(serviceCodeList);
        }
    }

    /// <summary>
    /// Returns the cached delegate that Java is bound to for describeContents, creating it on the
    /// first call. Each Get...Handler method below follows the same check, create and return
    /// pattern.
    /// </summary>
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
        // Finds the managed object for the Java handle without taking over the reference, then
        // calls the virtual method so that a managed override, if any, supplies the value returned
        // to Java.
        var self = Java.Lang.Object.GetObject<NodeInformation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return self.DescribeContents();
    }

    [Obsolete("deprecated")]
    [Register("describeContents", "()I", "GetDescribeContentsHandler")]
    public virtual unsafe int DescribeContents()
    {
        return _members.InstanceMethods.InvokeVirtualInt32Method("describeContents.()I", this, null);
    }

    private static Delegate GetGetAreaInformationListHandler()
    {
        if (cb_getAreaInformationList == null)
            cb_getAreaInformationList = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAreaInformationList));
        return cb_getAreaInformationList;
    }

    private static IntPtr n_GetAreaInformationList(IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<NodeInformation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Converts the managed result into a new Java array and returns its local reference to
        // Java as the method's result.
        return JNIEnv.NewArray<AreaInformation>(self.GetAreaInformationList());
    }

    [Register("getAreaInformationList", "()[Lcom/torvaria/mfc/AreaInformation;", "GetGetAreaInformationListHandler")]
    public virtual unsafe AreaInformation[] GetAreaInformationList()
    {
        var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getAreaInformationList.()[Lcom/torvaria/mfc/AreaInformation;", this, null);
        // Turns the returned Java array into a managed AreaInformation array, taking over and
        // releasing the local reference.
        return (AreaInformation[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(AreaInformation));
    }

    private static Delegate GetGetServiceCodeListHandler()
    {
        if (cb_getServiceCodeList == null)
            cb_getServiceCodeList = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetServiceCodeList));
        return cb_getServiceCodeList;
    }

    private static IntPtr n_GetServiceCodeList(IntPtr jnienv, IntPtr native__this)
    {
        var self = Java.Lang.Object.GetObject<NodeInformation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewArray(self.GetServiceCodeList());
    }

    [Register("getServiceCodeList", "()[I", "GetGetServiceCodeListHandler")]
    public virtual unsafe int[] GetServiceCodeList()
    {
        var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getServiceCodeList.()[I", this, null);
        return (int[])JNIEnv.GetArray(reference.Handle, JniHandleOwnership.TransferLocalRef, typeof(int));
    }

    private static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler()
    {
        if (cb_readFromParcel_Landroid_os_Parcel_ == null)
            cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ReadFromParcel_Landroid_os_Parcel_));
        return cb_readFromParcel_Landroid_os_Parcel_;
    }

    private static void n_ReadFromParcel_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native__in)
    {
        var self = Java.Lang.Object.GetObject<NodeInformation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The incoming Parcel is also wrapped with DoNotTransfer, because the reference belongs to
        // the Java caller.
        var parcel = Java.Lang.Object.GetObject<Parcel>(native__in, JniHandleOwnership.DoNotTransfer);
        self.ReadFromParcel(parcel);
    }

    [Register("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
    protected virtual unsafe void ReadFromParcel(Parcel @in)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null parcel is passed to Java as a null reference, so the Java method decides what
            // happens in that case.
            args[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("readFromParcel.(Landroid/os/Parcel;)V", this, args);
        }
        finally
        {
            // Keeps the Parcel wrapper alive until the Java call returns, so its handle stays
            // valid throughout the call.
            GC.KeepAlive(@in);
        }
    }

    private static Delegate GetSetAreaInformationList_arrayLcom_torvaria_mfc_AreaInformation_Handler()
    {
        if (cb_setAreaInformationList_arrayLcom_torvaria_mfc_AreaInformation_ == null)
            cb_setAreaInformationList_arrayLcom_torvaria_mfc_AreaInformation_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetAreaInformationList_arrayLcom_torvaria_mfc_AreaInformation_));
        return cb_setAreaInformationList_arrayLcom_torvaria_mfc_AreaInformation_;
    }

    private static void n_SetAreaInformationList_arrayLcom_torvaria_mfc_AreaInformation_(IntPtr jnienv, IntPtr native__this, IntPtr native_areaCodeList)
    {
        var self = Java.Lang.Object.GetObject<NodeInformation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // Builds a managed array from the Java argument without owning it. After the override
        // runs, the elements are copied back into the Java array so the Java caller sees any
        // in-place changes the override made.
        var areaCodeList = (AreaInformation[])JNIEnv.GetArray(native_areaCodeList, JniHandleOwnership.DoNotTransfer, typeof(AreaInformation));
        self.SetAreaInformationList(areaCodeList);
        if (areaCodeList != null)
            JNIEnv.CopyArray<AreaInformation>(areaCodeList, native_areaCodeList);
    }

    [Register("setAreaInformationList", "([Lcom/torvaria/mfc/AreaInformation;)V", "GetSetAreaInformationList_arrayLcom_torvaria_mfc_AreaInformation_Handler")]
    public virtual unsafe void SetAreaInformationList(AreaInformation[] areaCodeList)
    {
        // Uses the same marshaling as the constructor: a temporary Java array is passed, its
        // elements are copied back afterwards, and the local reference is released only for a
        // non-null argument.
        var nativeAreaCodeList = JNIEnv.NewArray<AreaInformation>(areaCodeList);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeAreaCodeList);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setAreaInformationList.([Lcom/torvaria/mfc/AreaInformation;)V", this, args);
        }
        finally
        {
            if (areaCodeList != null)
            {
                JNIEnv.CopyArray<AreaInformation>(nativeAreaCodeList, areaCodeList);
                JNIEnv.DeleteLocalRef(nativeAreaCodeList);
            }
            GC.KeepAlive(areaCodeList);
        }
    }

    private static Delegate GetSetServiceCodeList_arrayIHandler()
    {
        if (cb_setServiceCodeList_arrayI == null)
            cb_setServiceCodeList_arrayI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetServiceCodeList_arrayI));
        return cb_setServiceCodeList_arrayI;
    }

    private static void n_SetServiceCodeList_arrayI(IntPtr jnienv, IntPtr native__this, IntPtr native_serviceCodeList)
    {
        var self = Java.Lang.Object.GetObject<NodeInformation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var serviceCodeList = (int[])JNIEnv.GetArray(native_serviceCodeList, JniHandleOwnership.DoNotTransfer, typeof(int));
        self.SetServiceCodeList(serviceCodeList);
        if (serviceCodeList != null)
            JNIEnv.CopyArray(serviceCodeList, native_serviceCodeList);
    }

    [Register("setServiceCodeList", "([I)V", "GetSetServiceCodeList_arrayIHandler")]
    public virtual unsafe void SetServiceCodeList(int[] serviceCodeList)
    {
        // Mirrors SetAreaInformationList for the int array: a temporary Java int[] goes out, its
        // elements are copied back, and then the local reference is released.
        var nativeServiceCodeList = JNIEnv.NewArray(serviceCodeList);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeServiceCodeList);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setServiceCodeList.([I)V", this, args);
        }
        finally
        {
            if (serviceCodeList != null)
            {
                JNIEnv.CopyArray(nativeServiceCodeList, serviceCodeList);
                JNIEnv.DeleteLocalRef(nativeServiceCodeList);
            }
            GC.KeepAlive(serviceCodeList);
        }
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
        var self = Java.Lang.Object.GetObject<NodeInformation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        var parcel = Java.Lang.Object.GetObject<Parcel>(native__out, JniHandleOwnership.DoNotTransfer);
        // The raw int from Java is cast to ParcelableWriteFlags without any check, so unknown bits
        // pass through unchanged.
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
    public virtual unsafe void WriteToParcel(Parcel @out, [GeneratedEnum] ParcelableWriteFlags flag)
    {
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // Packs the parcel handle and the flag, as an int, into two JNI arguments in the order
            // of the Java signature (Parcel, int).
            args[0] = new JniArgumentValue(@out == null ? IntPtr.Zero : @out.Handle);
            args[1] = new JniArgumentValue((int)flag);
            _members.InstanceMethods.InvokeVirtualVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
        }
        finally
        {
            GC.KeepAlive(@out);
        }
    }
}
