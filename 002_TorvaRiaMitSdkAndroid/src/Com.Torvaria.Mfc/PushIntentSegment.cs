/*
 * Wraps the Java class com/torvaria/mfc/PushIntentSegment, a PushSegment that carries an Android
 * Intent, so managed code can create it, read and replace its intent, call checkFormat and write
 * it to a Parcel. Each managed member calls the Java method with the same name and JNI signature
 * through the shared _members table. Each n_ method runs the other way: it turns a call from Java
 * into a call on the managed wrapper, so a managed subclass can override the member. The
 * Get...Handler methods build those reverse delegates on first use and cache them in the static
 * cb_ fields. Objects passed to Java are kept alive with GC.KeepAlive until the call returns, and
 * local references returned from Java are handed to the wrapper that receives them.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Torvaria.Mfc
{
    [global::Android.Runtime.Register ("com/torvaria/mfc/PushIntentSegment", DoNotGenerateAcw=true)]
    public class PushIntentSegment : PushSegment
    {
        /// <summary>
        /// Holds the JNI class reference and the cached method and field IDs for
        /// com/torvaria/mfc/PushIntentSegment. Every call in this class looks its target up here by
        /// name plus JNI signature, so a signature string that does not match the Java declaration
        /// fails at lookup.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/PushIntentSegment", typeof (PushIntentSegment));

        /// <summary>
        /// Connector delegates, each created on the first request from its Get...Handler method and
        /// then reused.
        /// </summary>
        static Delegate? cb_getIntentData;
        static Delegate? cb_setIntentData_Landroid_content_Intent_;
        static Delegate? cb_checkFormat;
        static Delegate? cb_describeContents;
        static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
        [global::Android.Runtime.RegisterAttribute("CREATOR")]
        [global::System.Obsolete("deprecated")]
        public static global::Android.OS.IParcelableCreator Creator {
            get {
                // Reads the static CREATOR field on every access and wraps it, taking ownership of
                // the local reference the field read returns.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Hides the base class's class_ref, so code that asks this class for its JNI class gets
        /// PushIntentSegment rather than PushSegment.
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
        /// ThresholdClass and ThresholdType tell the binding runtime which Java class and which
        /// managed type this wrapper binds.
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
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected PushIntentSegment(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Intent;)V", "")]
        public unsafe PushIntentSegment (global::Android.Content.Intent intent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this instance, for example
            // one created from Java, so no second Java object is made.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null intent reaches Java as a null reference.
                __args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Creates the Java object for the runtime type, so a managed subclass gets its own
                // Java peer. SetHandle then takes over the local reference, and
                // FinishCreateInstance runs the (Intent) constructor on it.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Intent;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Intent;)V", this, __args);
            } finally {
                // Keeps the intent wrapper, and with it its Java handle, alive until the
                // constructor call has used it.
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute on the IntentData getter; the runtime asks it
        /// for the delegate that Java invokes when a managed subclass overrides the property.
        /// </summary>
        static Delegate GetGetIntentDataHandler ()
        {
            if (cb_getIntentData == null)
                cb_getIntentData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntentData);
            return cb_getIntentData;
        }

        /// <summary>
        /// Called from Java. It finds the managed wrapper without taking Java's reference, reads
        /// IntentData, which may be a managed override, and returns a new local reference, or zero
        /// for null.
        /// </summary>
        static IntPtr n_GetIntentData (IntPtr jnienv, IntPtr native__this)
        {
            PushIntentSegment __this = global::Java.Lang.Object.GetObject<PushIntentSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.IntentData);
        }

        static Delegate GetSetIntentData_Landroid_content_Intent_Handler ()
        {
            if (cb_setIntentData_Landroid_content_Intent_ == null)
                cb_setIntentData_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIntentData_Landroid_content_Intent_);
            return cb_setIntentData_Landroid_content_Intent_;
        }

        static void n_SetIntentData_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            PushIntentSegment __this = global::Java.Lang.Object.GetObject<PushIntentSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument reference belongs to the Java caller, so the wrapper does not take it
            // over; a null argument yields a null intent.
            global::Android.Content.Intent? intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            __this.IntentData = intent;
        }

        public virtual unsafe global::Android.Content.Intent? IntentData {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushIntentSegment']/method[@name='getIntentData' and count(parameter)=0]"
            [global::Android.Runtime.RegisterAttribute ("getIntentData", "()Landroid/content/Intent;", "GetGetIntentDataHandler")]
            get  {
                const string __id = "getIntentData.()Landroid/content/Intent;";
                // Calls the Java getter virtually, so an override in Java runs; the returned local
                // reference is handed to the new wrapper.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='PushIntentSegment']/method[@name='setIntentData' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
            [global::Android.Runtime.RegisterAttribute ("setIntentData", "(Landroid/content/Intent;)V", "GetSetIntentData_Landroid_content_Intent_Handler")]
            set  {
                const string __id = "setIntentData.(Landroid/content/Intent;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value alive until Java has received its handle.
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate GetCheckFormatHandler ()
        {
            if (cb_checkFormat == null)
                cb_checkFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckFormat);
            return cb_checkFormat;
        }

        /// <summary>
        /// Forwards a Java call of checkFormat to the managed CheckFormat, so a managed override
        /// runs.
        /// </summary>
        static void n_CheckFormat (IntPtr jnienv, IntPtr native__this)
        {
            PushIntentSegment __this = global::Java.Lang.Object.GetObject<PushIntentSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.CheckFormat ();
        }

        [global::Android.Runtime.Register ("checkFormat", "()V", "GetCheckFormatHandler")]
        public override unsafe void CheckFormat ()
        {
            const string __id = "checkFormat.()V";
            // Runs the Java checkFormat with no arguments; what it checks and how it reports a
            // failure is decided on the Java side.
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
            PushIntentSegment __this = global::Java.Lang.Object.GetObject<PushIntentSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

#pragma warning disable 0169
        [Obsolete]
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        [Obsolete]
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
        {
            PushIntentSegment __this = global::Java.Lang.Object.GetObject<PushIntentSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Parcel? @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer);
            // Java passes the write flags as a plain int; the cast keeps every bit, including any
            // bit the enum does not name.
            global::Android.OS.ParcelableWriteFlags flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
            __this.WriteToParcel (@out, flag);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        [global::System.Obsolete ("deprecated")]
        public override unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
                // The flags go to Java as their int value, the reverse of the cast in
                // n_WriteToParcel_Landroid_os_Parcel_I.
                __args [1] = new JniArgumentValue ((int) flag);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the parcel wrapper alive for the whole Java call.
                GC.KeepAlive (@out);
            }
        }

    }
}
