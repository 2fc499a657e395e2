/*
 * Wraps the Java class com/torvaria/mfc/PushNotifyAppSegment, a PushSegment built from an
 * appIdentificationCode string and an appNotificationParam string array, and exposes its
 * constructor, accessors, checkFormat and Parcelable methods to managed code. Managed strings and
 * arrays are never shared with Java. Each call creates a Java String or String[] as a local
 * reference and deletes it in a finally block. For arrays, the Java elements are first copied back
 * into the managed array, so element changes made by Java show up in the caller's array. The n_
 * methods handle calls coming from Java, and the Get...Handler methods create their delegates on
 * first use and cache them in the static cb_ fields.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Torvaria.Mfc
{
    [global::Android.Runtime.Register ("com/torvaria/mfc/PushNotifyAppSegment", DoNotGenerateAcw=true)]
    public class PushNotifyAppSegment : PushSegment
    {
        /// <summary>
        /// Holds the JNI class and method ID cache for com/torvaria/mfc/PushNotifyAppSegment.
        /// Lookups use the name and signature strings in each member, which must match the Java
        /// declaration exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PushNotifyAppSegment", typeof (PushNotifyAppSegment));

        /// <summary>
        /// Connector delegates, built by the matching Get...Handler method on first request and
        /// reused afterwards.
        /// </summary>
        static Delegate? cb_getAppIdentificationCode;
        static Delegate? cb_setAppIdentificationCode_Ljava_lang_String_;
        static Delegate? cb_checkFormat;
        static Delegate? cb_describeContents;
        static Delegate? cb_getAppNotificationParam;
        static Delegate? cb_setAppNotificationParam_arrayLjava_lang_String_;
        static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
        [global::Android.Runtime.RegisterAttribute("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            get {
                // Reads the static CREATOR field again on every access rather than caching it.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the base class's class_ref, so this class resolves to PushNotifyAppSegment rather
        /// than PushSegment.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        /// <summary>
        /// Tells the binding runtime which Java class this wrapper binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer decides whether this
        /// wrapper takes over the reference.
        /// </summary>
        protected PushNotifyAppSegment(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/lang/String;[Ljava/lang/String;)V", "")]
        public unsafe PushNotifyAppSegment (string? appIdentificationCode, string[]? appNotificationParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this instance, so no
            // second one is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Both arguments become Java local references before the try block, so the finally
            // block can release them whatever the constructor call does.
            IntPtr native_appIdentificationCode = JNIEnv.NewString (appIdentificationCode);
            IntPtr native_appNotificationParam = JNIEnv.NewArray (appNotificationParam);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_appIdentificationCode);
                __args [1] = new JniArgumentValue (native_appNotificationParam);
                // Creates the Java object for the runtime type, so a subclass gets its own Java
                // peer. SetHandle then takes the local reference, and FinishCreateInstance runs
                // the (String, String[]) constructor.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;[Ljava/lang/String;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;[Ljava/lang/String;)V", this, __args);
            } finally {
                // The Java object holds its own reference to anything it keeps, so this temporary
                // string reference can go.
                JNIEnv.DeleteLocalRef (native_appIdentificationCode);
                if (appNotificationParam != null) {
                    // Copies the Java array's elements back into the caller's array. For example,
                    // if {"a","b"} is passed and the Java constructor sets the first slot to "x",
                    // the caller's array reads {"x","b"} afterwards.
                    JNIEnv.CopyArray (native_appNotificationParam, appNotificationParam);
                    JNIEnv.DeleteLocalRef (native_appNotificationParam);
                }
                // Keeps the managed array alive until the copy back has finished.
                GC.KeepAlive (appNotificationParam);
            }
        }

        static Delegate GetGetAppIdentificationCodeHandler ()
        {
            if (cb_getAppIdentificationCode == null)
                cb_getAppIdentificationCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppIdentificationCode);
            return cb_getAppIdentificationCode;
        }

        static IntPtr n_GetAppIdentificationCode (IntPtr jnienv, IntPtr native__this)
        {
            PushNotifyAppSegment __this = global::Java.Lang.Object.GetObject<PushNotifyAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new Java string as a local reference for the Java caller; a null code
            // becomes a null reference.
            return JNIEnv.NewString (__this.AppIdentificationCode);
        }

        static Delegate GetSetAppIdentificationCode_Ljava_lang_String_Handler ()
        {
            if (cb_setAppIdentificationCode_Ljava_lang_String_ == null)
                cb_setAppIdentificationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppIdentificationCode_Ljava_lang_String_);
            return cb_setAppIdentificationCode_Ljava_lang_String_;
        }

        static void n_SetAppIdentificationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appIdentificationCode)
        {
            PushNotifyAppSegment __this = global::Java.Lang.Object.GetObject<PushNotifyAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string and leaves the caller's reference in
            // place.
            string? appIdentificationCode = JNIEnv.GetString (native_appIdentificationCode, JniHandleOwnership.DoNotTransfer);
            __this.AppIdentificationCode = appIdentificationCode;
        }

        public virtual unsafe string? AppIdentificationCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushNotifyAppSegment']/method[@name='getAppIdentificationCode' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute ("getAppIdentificationCode", "()Ljava/lang/String;", "GetGetAppIdentificationCodeHandler")]
            get  {
                const string __id = "getAppIdentificationCode.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the returned Java string and releases its local reference; a null result
                // gives null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushNotifyAppSegment']/method[@name='setAppIdentificationCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.RegisterAttribute ("setAppIdentificationCode", "(Ljava/lang/String;)V", "GetSetAppIdentificationCode_Ljava_lang_String_Handler")]
            set  {
                const string __id = "setAppIdentificationCode.(Ljava/lang/String;)V";
                // Each set creates a fresh Java string and deletes it once the call returns, so no
                // reference outlives the call.
                var native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate GetCheckFormatHandler ()
        {
            if (cb_checkFormat == null)
                cb_checkFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckFormat);
            return cb_checkFormat;
        }

        static void n_CheckFormat (IntPtr jnienv, IntPtr native__this)
        {
            PushNotifyAppSegment __this = global::Java.Lang.Object.GetObject<PushNotifyAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards a Java call of checkFormat to the managed CheckFormat, so a managed
            // override runs.
            __this.CheckFormat ();
        }

        [global::Android.Runtime.Register ("checkFormat", "()V", "GetCheckFormatHandler")]
        public override unsafe void CheckFormat ()
        {
            const string __id = "checkFormat.()V";
            // Runs the Java checkFormat with no arguments; how a failure is reported is decided on
            // the Java side.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

#pragma warning disable 0169
        [Obsolete]
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
            return cb_describeContents;
        }

        [Obsolete]
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            PushNotifyAppSegment __this = global::Java.Lang.Object.GetObject<PushNotifyAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DescribeContents ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        [global::System.Obsolete ("deprecated")]
        public override unsafe int DescribeContents ()
        {
            const string __id = "describeContents.()I";
            // Returns the Java describeContents result unchanged.
            return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
        }

        /// <summary>
        /// Connector named by the Register attribute on GetAppNotificationParam, used when a
        /// managed subclass overrides it.
        /// </summary>
        static Delegate GetGetAppNotificationParamHandler ()
        {
            if (cb_getAppNotificationParam == null)
                cb_getAppNotificationParam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAppNotificationParam);
            return cb_getAppNotificationParam;
        }

        static IntPtr n_GetAppNotificationParam (IntPtr jnienv, IntPtr native__this)
        {
            PushNotifyAppSegment __this = global::Java.Lang.Object.GetObject<PushNotifyAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Called from Java. It reads the array through GetAppNotificationParam, which a
            // managed subclass may override, and returns it as a new Java String[] local
            // reference.
            return JNIEnv.NewArray (__this.GetAppNotificationParam ());
        }

        [global::Android.Runtime.Register ("getAppNotificationParam", "()[Ljava/lang/String;", "GetGetAppNotificationParamHandler")]
        public virtual unsafe string[]? GetAppNotificationParam ()
        {
            const string __id = "getAppNotificationParam.()[Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Copies the Java array into a new managed string array and releases the local
            // reference. Changing the returned array therefore does not change the array held by
            // the Java object.
            return (string[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        static Delegate GetSetAppNotificationParam_arrayLjava_lang_String_Handler ()
        {
            if (cb_setAppNotificationParam_arrayLjava_lang_String_ == null)
                cb_setAppNotificationParam_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAppNotificationParam_arrayLjava_lang_String_);
            return cb_setAppNotificationParam_arrayLjava_lang_String_;
        }

        static void n_SetAppNotificationParam_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_appNotificationParam)
        {
            PushNotifyAppSegment __this = global::Java.Lang.Object.GetObject<PushNotifyAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Makes a managed copy of the Java caller's array without taking over the caller's
            // reference.
            string[]? appNotificationParam = (string[]?) JNIEnv.GetArray (native_appNotificationParam, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.SetAppNotificationParam (appNotificationParam);
            // Writes the managed elements back into the Java array after the setter runs, so
            // element changes made by a managed setter reach the Java caller.
            if (appNotificationParam != null)
                JNIEnv.CopyArray (appNotificationParam, native_appNotificationParam);
        }

        [global::Android.Runtime.Register ("setAppNotificationParam", "([Ljava/lang/String;)V", "GetSetAppNotificationParam_arrayLjava_lang_String_Handler")]
        public virtual unsafe void SetAppNotificationParam (string[]? appNotificationParam)
        {
            const string __id = "setAppNotificationParam.([Ljava/lang/String;)V";
            // Java receives a new String[] holding the elements, not the managed array itself.
            IntPtr native_appNotificationParam = JNIEnv.NewArray (appNotificationParam);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_appNotificationParam);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                if (appNotificationParam != null) {
                    // Pulls any element changes made by Java into the caller's array. This must
                    // happen before the local reference is deleted, because the array can't be
                    // read after deletion.
                    JNIEnv.CopyArray (native_appNotificationParam, appNotificationParam);
                    JNIEnv.DeleteLocalRef (native_appNotificationParam);
                }
                // Keeps the managed array alive until the copy back has finished.
                GC.KeepAlive (appNotificationParam);
            }
        }

        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
        {
            PushNotifyAppSegment __this = global::Java.Lang.Object.GetObject<PushNotifyAppSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Parcel? @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
            // Java passes the write flags as a plain int; the cast keeps every bit, named or not.
            global::Android.OS.ParcelableWriteFlags flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
            __this.WriteToParcel (@out, flag);
        }

        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public override unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null parcel reaches Java as a null reference; the flags follow as their int
                // value.
                __args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
                __args [1] = new JniArgumentValue ((int) flag);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the parcel wrapper alive for the whole Java call.
                GC.KeepAlive (@out);
            }
        }

    }
}
