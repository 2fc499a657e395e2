/*
 * Forwards each managed call on this interface implementation to the Java method of the same name
 * on the wrapped Java object through JNI, then wraps the Java result object in a managed peer of
 * the declared result type. Every method follows one path: it turns each argument into a JNI
 * value, calls the Java method by its name and type signature, takes ownership of the returned
 * reference, and releases whatever temporary references the arguments needed. Methods without
 * parameters do all of this in one expression. The others build a stack-allocated argument block
 * and clean up in a finally block, so that objects, strings and arrays handed to Java stay valid
 * until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {
    public partial interface IMfiFelica {
        internal partial class StubInvoker : global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub {
            /// <summary>
            /// The Register attribute ties this override to a Java method name and JNI signature,
            /// and names the handler method used when Java calls into a managed override. In the
            /// signature, the empty parentheses mean no parameters and the L...; part after them is
            /// the returned Java class.
            /// </summary>
            [global::Android.Runtime.Register ("cancelMfiOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelMfiOfflineHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CancelMfiOffline ()
            {
                // The lookup string is the Java name and signature joined by a dot, and must match
                // the Register attribute exactly or the method cannot be found at run time. No
                // arguments are needed, so null is passed in place of an argument block.
                // TransferLocalRef hands the returned local reference to the new wrapper, which is
                // why no DeleteLocalRef follows.
                return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("cancelMfiOffline.()Lcom/torvaria/mfc/FelicaResultInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
    
            /// <summary>
            /// Built the same way as CancelMfiOffline; only the Java method invoked differs, so the
            /// two must keep distinct name strings.
            /// </summary>
            [global::Android.Runtime.Register ("cancelOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelOfflineHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CancelOffline ()
            {
                return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("cancelOffline.()Lcom/torvaria/mfc/FelicaResultInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
    
            /// <summary>
            /// The part of the signature after the closing parenthesis names the returned Java
            /// class, and the generic argument given to GetObject must be its managed peer; here
            /// both are the Int result type, not the plain result type.
            /// </summary>
            [global::Android.Runtime.Register ("checkChipFormatting", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetCheckChipFormattingHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt CheckChipFormatting ()
            {
                return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (_members.InstanceMethods.InvokeAbstractObjectMethod ("checkChipFormatting.()Lcom/torvaria/mfc/FelicaResultInfoInt;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
    
            /// <summary>
            /// Takes no arguments, so there is nothing to release and no finally block is needed.
            /// </summary>
            [global::Android.Runtime.Register ("checkOnlineAccess", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCheckOnlineAccessHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CheckOnlineAccess ()
            {
                return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("checkOnlineAccess.()Lcom/torvaria/mfc/FelicaResultInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
    
            /// <summary>
            /// Same no-argument pattern: one JNI call whose returned local reference is owned by
            /// the wrapper built from it.
            /// </summary>
            [global::Android.Runtime.Register ("clearMfiAccount", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetClearMfiAccountHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo ClearMfiAccount ()
            {
                return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("clearMfiAccount.()Lcom/torvaria/mfc/FelicaResultInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
    
            /// <summary>
            /// Invokes the Java close method and returns its result object. It does not dispose
            /// this managed wrapper, and its own handle is still used by any later call.
            /// </summary>
            [global::Android.Runtime.Register ("close", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCloseHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Close ()
            {
                return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (_members.InstanceMethods.InvokeAbstractObjectMethod ("close.()Lcom/torvaria/mfc/FelicaResultInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
    
            /// <summary>
            /// The signature lists three parameters in order: a CardInfo object, a Java String and
            /// a delete callback. The argument slots filled below must follow that order, because
            /// JNI matches them by position, not by type.
            /// </summary>
            [global::Android.Runtime.Register ("delete", "(Lcom/torvaria/mfc/mfi/CardInfo;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDelete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Delete (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardDeleteEventCallback p2)
            {
                // The string becomes a new JNI local reference before the try block, so the
                // finally block can release it whether the call returns or throws.
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    // One slot for each Java parameter, allocated on the stack. The block exists
                    // only for the duration of this call, which is long enough because Java reads
                    // it synchronously during the invoke.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    // A null wrapper is sent as a zero handle, which Java sees as null. Otherwise
                    // the cast exposes the wrapper's JNI handle, which is borrowed rather than
                    // copied, so the wrapper must stay alive for the whole call.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue (native_p1);
                    __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                    // The call blocks until the Java method returns. Its result is a reference
                    // value whose Handle is read on the next line.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("delete.(Lcom/torvaria/mfc/mfi/CardInfo;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Local references otherwise pile up until the thread returns to Java, and the
                    // JNI local reference table has a limited size. Deleting here, in finally,
                    // releases the string exactly once on both the success path and the exception
                    // path.
                    JNIEnv.DeleteLocalRef (native_p1);
                    // Keeps the two object arguments reachable until the call is over, so neither
                    // wrapper can be collected, and its handle released, while Java is still using
                    // it.
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p2);
                }
            }
    
            /// <summary>
            /// Takes a Java String and a callback. Only the string needs a temporary reference; the
            /// callback passes its existing handle.
            /// </summary>
            [global::Android.Runtime.Register ("deleteUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo DeleteUnsupportMfiService1Card (string p0, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback p1)
            {
                // A temporary Java copy of the first argument, owned by this method and deleted in
                // finally.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    // The callback goes to Java by its own handle, so its lifetime is guarded by
                    // KeepAlive rather than by a reference deletion.
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("deleteUnsupportMfiService1Card.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    // Only the callback needs KeepAlive, because the string argument was already
                    // copied into a Java string.
                    GC.KeepAlive (p1);
                }
            }
    
            /// <summary>
            /// Two String parameters followed by a callback: this method takes strings where Delete
            /// takes a CardInfo object.
            /// </summary>
            [global::Android.Runtime.Register ("deleteV2", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDeleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo DeleteV2 (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardDeleteV2EventCallback p2)
            {
                // Both strings are converted before the try block, and each local reference is
                // deleted in finally.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                IntPtr native_p1 = JNIEnv.NewString (p1);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (native_p1);
                    __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("deleteV2.(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // The two deletions are independent, so their order does not matter; what
                    // matters is that both happen after the invoke has returned.
                    JNIEnv.DeleteLocalRef (native_p0);
                    JNIEnv.DeleteLocalRef (native_p1);
                    GC.KeepAlive (p2);
                }
            }
    
            /// <summary>
            /// Takes two object arguments and no strings or arrays, so no temporary JNI references
            /// are created; the try/finally exists only to keep both arguments alive.
            /// </summary>
            [global::Android.Runtime.Register ("disable", "(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardDisableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDisable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Disable (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, global::Com.Torvaria.Mfc.Mfi.ICardDisableEventCallback p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // A null CardInfo or callback reaches Java as null. This code does not reject
                    // it; the Java side decides what null means.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("disable.(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardDisableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Without these calls the wrappers could become unreachable right after their
                    // handles were read on the lines above, even though Java is still using them.
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p1);
                }
            }
    
            /// <summary>
            /// Same shape as DisableV2's sibling calls: a String first, then a callback, so one
            /// string reference is created and released.
            /// </summary>
            [global::Android.Runtime.Register ("disableV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDisableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDisableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo DisableV2 (string p0, global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    // The callback slot is always second here, matching the signature's order of a
                    // String first and then the callback.
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("disableV2.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDisableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p1);
                }
            }
    
            /// <summary>
            /// Mirrors Disable: two object arguments, no temporary references, and KeepAlive on
            /// both in finally.
            /// </summary>
            [global::Android.Runtime.Register ("enable", "(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetEnable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Enable (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, global::Com.Torvaria.Mfc.Mfi.ICardEnableEventCallback p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("enable.(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p1);
                }
            }
    
            /// <summary>
            /// A string argument plus a callback of the cached-card enable type; the handling is
            /// the same as in EnableV2 below.
            /// </summary>
            [global::Android.Runtime.Register ("enableCachedCard", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICachedCardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetEnableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo EnableCachedCard (string p0, global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback p1)
            {
                // Released in finally even if the Java method throws, so repeated calls do not
                // exhaust local references.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("enableCachedCard.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICachedCardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p1);
                }
            }
    
            /// <summary>
            /// Same pattern as EnableCachedCard, with a different callback type and Java method
            /// name.
            /// </summary>
            [global::Android.Runtime.Register ("enableV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardEnableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetEnableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo EnableV2 (string p0, global::Com.Torvaria.Mfc.Mfi.ICardEnableV2EventCallback p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("enableV2.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardEnableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p1);
                }
            }
    
            /// <summary>
            /// The signature ([BII) means a Java byte array followed by two ints, and the returned
            /// class is the ByteArray result type. For example, a 16-byte managed buffer becomes a
            /// new 16-element Java byte[], and the two ints are passed by value.
            /// </summary>
            [global::Android.Runtime.Register ("executeFelicaCommand", "([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetExecuteFelicaCommand_arrayBIIHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ExecuteFelicaCommand (byte[] p0, int p1, int p2)
            {
                // NewArray copies the managed bytes into a new Java array owned by this method as
                // a local reference; Java works on that copy, not on the managed buffer.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (native_p0);
                    // Primitive int arguments go into the slots as plain values, so they need no
                    // cleanup.
                    __args [1] = new JniArgumentValue (p1);
                    __args [2] = new JniArgumentValue (p2);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("executeFelicaCommand.([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // After the call, CopyArray writes the Java array's contents back into the
                    // caller's array, so any bytes Java changed become visible to the caller. When
                    // the caller passed null there is nothing to copy back or release.
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                    GC.KeepAlive (p0);
                }
            }
    
            /// <summary>
            /// Returns the Int result wrapper, so callers read any count from that object rather
            /// than from a primitive return value.
            /// </summary>
            [global::Android.Runtime.Register ("existEmptySlot", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetExistEmptySlotHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt ExistEmptySlot ()
            {
                return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (_members.InstanceMethods.InvokeAbstractObjectMethod ("existEmptySlot.()Lcom/torvaria/mfc/FelicaResultInfoInt;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
    
            /// <summary>
            /// The ()...Boolean; signature returns a Boolean result object, which is wrapped in the
            /// matching peer type.
            /// </summary>
            [global::Android.Runtime.Register ("existService", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetExistServiceHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBoolean ExistService ()
            {
                return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBoolean> (_members.InstanceMethods.InvokeAbstractObjectMethod ("existService.()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
    
            /// <summary>
            /// A String and a callback, handled in the same way as DeleteUnsupportMfiService1Card
            /// but calling a different Java method.
            /// </summary>
            [global::Android.Runtime.Register ("existUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardExistEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo ExistUnsupportMfiService1Card (string p0, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    // Java may receive a null callback if the caller passed null; no check is made
                    // before the invoke.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("existUnsupportMfiService1Card.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardExistEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p1);
                }
            }
    
            /// <summary>
            /// ([III) means an int array followed by two ints. The result is a
            /// BlockCountInformationArray wrapper, not a plain array.
            /// </summary>
            [global::Android.Runtime.Register ("getBlockCountInformation", "([III)Lcom/torvaria/mfc/FelicaResultInfoBlockCountInformationArray;", "GetGetBlockCountInformation_arrayIIIHandler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray GetBlockCountInformation (int[] p0, int p1, int p2)
            {
                // The managed int array is copied into a new Java int[] held as a local reference
                // until the finally block.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (p1);
                    __args [2] = new JniArgumentValue (p2);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getBlockCountInformation.([III)Lcom/torvaria/mfc/FelicaResultInfoBlockCountInformationArray;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Copy-back and deletion happen only for a non-null array. Any ints Java wrote
                    // into its copy are copied back into the caller's array before the copy is
                    // released.
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                    GC.KeepAlive (p0);
                }
            }
    
            /// <summary>
            /// The only argument is a callback, so there is no temporary reference to free; the
            /// returned result object comes back from this call itself.
            /// </summary>
            [global::Android.Runtime.Register ("getCachedCardList", "(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCachedCardList (global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The callback's handle is borrowed for the call; KeepAlive in finally keeps
                    // its wrapper reachable until then.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCachedCardList.(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }
    
            /// <summary>
            /// Same single-callback pattern as GetCachedCardList, with a different callback type in
            /// the signature.
            /// </summary>
            [global::Android.Runtime.Register ("getCardAdditionalInfoList", "(Lcom/torvaria/mfc/mfi/ICardAdditionalInfoListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoList (global::Com.Torvaria.Mfc.Mfi.ICardAdditionalInfoListEventCallback p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCardAdditionalInfoList.(Lcom/torvaria/mfc/mfi/ICardAdditionalInfoListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }
    
            /// <summary>
            /// Same single-callback pattern as the list methods above, with a pipe callback type in
            /// place of the others.
            /// </summary>
            [global::Android.Runtime.Register ("getCardAdditionalInfoListV2", "(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListV2 (global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCardAdditionalInfoListV2.(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (p0);
                }
            }
    
            /// <summary>
            /// [Ljava/lang/String; in the signature means a Java String[]; it comes first, followed
            /// by a callback.
            /// </summary>
            [global::Android.Runtime.Register ("getCardAdditionalInfoListV3", "([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListV3 (string[] p0, global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1)
            {
                // NewArray builds a Java String[] from the managed string array, held as a local
                // reference until cleanup.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCardAdditionalInfoListV3.([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // CopyArray copies the Java array's elements back into the managed array, so
                    // string elements replaced on the Java side appear in the caller's array. A
                    // null array skips both the copy-back and the delete.
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                    GC.KeepAlive (p0);
                    // The string array and the callback are both kept reachable until cleanup
                    // ends.
                    GC.KeepAlive (p1);
                }
            }
    
            /// <summary>
            /// Takes a string array and a pipe callback, with the same copy-back and release steps
            /// as GetCardAdditionalInfoListV3.
            /// </summary>
            [global::Android.Runtime.Register ("getCardAdditionalInfoListWithCidList", "([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListWithCidList (string[] p0, global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1)
            {
                // Converting the array before the try block means a failed conversion leaves
                // nothing for finally to release.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCardAdditionalInfoListWithCidList.([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                    GC.KeepAlive (p0);
                    GC.KeepAlive (p1);
                }
            }
    
            /// <summary>
            /// A single String plus a pipe callback; the string gets a local reference that is
            /// deleted after the call.
            /// </summary>
            [global::Android.Runtime.Register ("getCardInfoListWithSpStatus", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler")]
            public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo GetCardInfoListWithSpStatus (string p0, global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1)
            {
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getCardInfoListWithSpStatus.(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Deleted in finally so the reference is released on both success and
                    // exception, as in every string-taking method in this class.
                    JNIEnv.DeleteLocalRef (native_p0);
                    GC.KeepAlive (p1);
                }
            }
        }
    }
}
