/*
 * Routes calls that arrive from Java through JNI into the managed IMfiFelica.Stub binder object.
 * Each operation comes as a pair: a static Get...Handler method builds a delegate over an n_
 * method once and keeps it in a static cb_ field, and the n_ method does the conversion. The n_
 * method turns raw JNI handles into the Stub instance and managed arguments, calls the matching
 * instance member, and hands the result back to Java as a local JNI reference. Ints pass through
 * unchanged, and strings and callback objects are wrapped. Arrays are copied into managed arrays
 * and copied back after the call, so Java sees any element changes. No handler depends on another,
 * so they can be requested in any order.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi
{
    public partial interface IMfiFelica : global::Android.OS.IInterface, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        public abstract partial class Stub : global::Android.OS.Binder
        {

            /// <summary>
            /// Finds the managed Stub bound to the incoming Java object and calls ExistEmptySlot on
            /// it. DoNotTransfer leaves the receiver handle owned by the JNI caller, so the managed
            /// wrapper does not release it when it is done.
            /// </summary>
            static IntPtr n_ExistEmptySlot(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle creates a fresh local reference for Java to receive, separate
                // from the managed object's own reference. A null result goes back as a zero
                // handle.
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.ExistEmptySlot () );
            }

            /// <summary>
            /// The first request wraps n_ExistService and stores the delegate in cb_existService,
            /// and every later request returns that same instance. CreateDelegate adds a wrapper so
            /// that a managed exception thrown inside n_ExistService is handed to the Java side
            /// instead of escaping across the native boundary.
            /// </summary>
            static Delegate GetExistServiceHandler ()
            {
                if (cb_existService == null)
                    cb_existService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ExistService);
                return cb_existService;
            }

            /// <summary>
            /// Same shape as n_ExistEmptySlot: the only inputs are the JNI environment and the
            /// receiver. The jnienv overload of GetObject resolves the receiver before ExistService
            /// is called.
            /// </summary>
            static IntPtr n_ExistService(IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.ExistService () );
            }

            /// <summary>
            /// The cast picks the delegate type whose parameter list matches
            /// n_ExistUnsupportMfiService1Card...: environment, receiver and two object handles,
            /// returning a handle. The cast has to happen before CreateDelegate, because
            /// CreateDelegate only receives a plain Delegate.
            /// </summary>
            static Delegate GetExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_Handler ()
            {
                if (cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_ == null)
                    cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_);
                return cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_;
            }

            /// <summary>
            /// Converts both reference arguments before dispatch. p0 becomes a managed string and
            /// p1 a managed peer for the Java callback object. A zero native_p0 or native_p1
            /// arrives as null and is passed on to ExistUnsupportMfiService1Card as null.
            /// </summary>
            static IntPtr n_ExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                // GetString produces a managed copy of the Java text. Strings are immutable, so,
                // unlike the array arguments elsewhere, nothing is written back to Java after the
                // call.
                string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                // This GetObject overload takes no jnienv. It gives managed code a peer through
                // which it can call methods on the Java callback object.
                global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback>(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.ExistUnsupportMfiService1Card (p0, p1) );
            }

            /// <summary>
            /// Caches the wrapper for n_GetBlockCountInformation_arrayIII. Its delegate type takes
            /// one reference and two ints, in the same order as the native method's parameters.
            /// </summary>
            static Delegate GetGetBlockCountInformation_arrayIIIHandler ()
            {
                if (cb_getBlockCountInformation_arrayIII == null)
                    cb_getBlockCountInformation_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetBlockCountInformation_arrayIII);
                return cb_getBlockCountInformation_arrayIII;
            }

            /// <summary>
            /// Handles an int array followed by two ints. The Java array is copied into a new
            /// managed int[] before GetBlockCountInformation runs. Example: Java passes {0}, and
            /// the managed method sets p0[0] = 5. After the copy-back, Java reads 5 from its own
            /// array once the call returns.
            /// </summary>
            static IntPtr n_GetBlockCountInformation_arrayIII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                int[] p0 = (int[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(int));
                // The result is held in __ret so the copy-back can run after the managed call but
                // before returning. Returning the call's value directly would skip the copy, and
                // changes to p0 would not reach Java.
                IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetBlockCountInformation (p0, p1, p2) );
                // A null Java array arrives as a null p0, and this guard skips the copy-back in
                // that case.
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
                return __ret;
            }

            /// <summary>
            /// Caches the wrapper for the single-callback form of GetCachedCardList. The delegate
            /// type takes one reference after the environment and receiver.
            /// </summary>
            static Delegate GetGetCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler ()
            {
                if (cb_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == null)
                    cb_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_);
                return cb_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
            }

            /// <summary>
            /// The only argument is a callback handle. The Stub implementation receives a managed
            /// peer for it, and the object it returns is converted into a local reference.
            /// </summary>
            static IntPtr n_GetCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCachedCardList (p0) );
            }

            /// <summary>
            /// Lazily wraps n_GetCardAdditionalInfoList... and reuses the cached delegate on every
            /// later request.
            /// </summary>
            static Delegate GetGetCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_Handler ()
            {
                if (cb_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_ == null)
                    cb_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_);
                return cb_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_;
            }

            /// <summary>
            /// Resolves the receiver and the ICardAdditionalInfoListEventCallback peer. A zero
            /// callback handle reaches GetCardAdditionalInfoList as null.
            /// </summary>
            static IntPtr n_GetCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.ICardAdditionalInfoListEventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardAdditionalInfoListEventCallback>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCardAdditionalInfoList (p0) );
            }

            /// <summary>
            /// Same one-reference delegate shape as the V1 handler above, but it wraps the V2 entry
            /// point, which takes an IPipeEventCallback.
            /// </summary>
            static Delegate GetGetCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler ()
            {
                if (cb_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == null)
                    cb_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_);
                return cb_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
            }

            /// <summary>
            /// Differs from n_GetCardAdditionalInfoList... only in the callback interface it wraps:
            /// IPipeEventCallback instead of ICardAdditionalInfoListEventCallback.
            /// </summary>
            static IntPtr n_GetCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCardAdditionalInfoListV2 (p0) );
            }

            /// <summary>
            /// Wraps the V3 entry point, whose two reference arguments are a string array and a
            /// data-list callback.
            /// </summary>
            static Delegate GetGetCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler ()
            {
                if (cb_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == null)
                    cb_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_);
                return cb_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
            }

            /// <summary>
            /// The string array is copied into a managed string[]. Strings themselves are
            /// immutable, but the array slots are not. If GetCardAdditionalInfoListV3 replaces an
            /// element, the copy-back below writes the new string into the Java array at the same
            /// index.
            /// </summary>
            static IntPtr n_GetCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(string));
                global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback>(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                // Capturing the result first keeps the copy-back ordered after the managed call,
                // the same way as in n_GetBlockCountInformation_arrayIII.
                IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCardAdditionalInfoListV3 (p0, p1) );
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
                return __ret;
            }

            /// <summary>
            /// Caches the wrapper for the variant that takes a string array plus a pipe callback.
            /// </summary>
            static Delegate GetGetCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler ()
            {
                if (cb_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == null)
                    cb_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_);
                return cb_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
            }

            /// <summary>
            /// Mirrors the V3 handler's argument handling, including the string-array copy-back.
            /// The only difference is that the callback is wrapped as IPipeEventCallback.
            /// </summary>
            static IntPtr n_GetCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(string));
                global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback>(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                // The result is held in __ret until the array copy-back has run.
                IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCardAdditionalInfoListWithCidList (p0, p1) );
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
                return __ret;
            }

            /// <summary>
            /// Two reference arguments, a single string and a callback, so it uses the same
            /// two-reference delegate shape as the array variants.
            /// </summary>
            static Delegate GetGetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler ()
            {
                if (cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == null)
                    cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_);
                return cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
            }

            /// <summary>
            /// The string is copied out and not written back, and no array is involved, so the
            /// method returns the converted result directly without holding it in __ret.
            /// </summary>
            static IntPtr n_GetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback>(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCardInfoListWithSpStatus (p0, p1) );
            }

            /// <summary>
            /// Caches the wrapper for the V3 form of the string-plus-callback call.
            /// </summary>
            static Delegate GetGetCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler ()
            {
                if (cb_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == null)
                    cb_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_);
                return cb_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
            }

            /// <summary>
            /// Same conversion path as n_GetCardInfoListWithSpStatus..., except the callback is
            /// wrapped as IDataListEventCallback.
            /// </summary>
            static IntPtr n_GetCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback>(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCardInfoListWithSpStatusV3 (p0, p1) );
            }

            /// <summary>
            /// Caches the wrapper for the plain card-list request, which takes only a callback.
            /// </summary>
            static Delegate GetGetCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_Handler ()
            {
                if (cb_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_ == null)
                    cb_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_);
                return cb_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_;
            }

            /// <summary>
            /// Wraps the Java callback as ICardListEventCallback before calling GetCardList. A zero
            /// handle reaches GetCardList as null.
            /// </summary>
            static IntPtr n_GetCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.ICardListEventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ICardListEventCallback>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCardList (p0) );
            }

            /// <summary>
            /// Lazily creates and caches the wrapper for the V2 card-list request.
            /// </summary>
            static Delegate GetGetCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler ()
            {
                if (cb_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ == null)
                    cb_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_);
                return cb_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
            }

            /// <summary>
            /// Same path as n_GetCardList..., except the callback is wrapped as IPipeEventCallback.
            /// </summary>
            static IntPtr n_GetCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCardListV2 (p0) );
            }

            /// <summary>
            /// Lazily creates and caches the wrapper for the V3 card-list request.
            /// </summary>
            static Delegate GetGetCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler ()
            {
                if (cb_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ == null)
                    cb_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_);
                return cb_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
            }

            /// <summary>
            /// Same path as n_GetCardList..., except the callback is wrapped as
            /// IDataListEventCallback.
            /// </summary>
            static IntPtr n_GetCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback>(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetCardListV3 (p0) );
            }

            /// <summary>
            /// The delegate type takes two ints after the environment and receiver, matching
            /// n_GetContainerId_II.
            /// </summary>
            static Delegate GetGetContainerId_IIHandler ()
            {
                if (cb_getContainerId_II == null)
                    cb_getContainerId_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetContainerId_II);
                return cb_getContainerId_II;
            }

            /// <summary>
            /// Both ints arrive as JNI int values and are passed straight to GetContainerId. Only
            /// the receiver and the result cross as references.
            /// </summary>
            static IntPtr n_GetContainerId_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetContainerId (p0, p1) );
            }

            /// <summary>
            /// Same two-int delegate shape as GetGetContainerId_IIHandler, cached in its own field.
            /// </summary>
            static Delegate GetGetContainerIssueInformation_IIHandler ()
            {
                if (cb_getContainerIssueInformation_II == null)
                    cb_getContainerIssueInformation_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetContainerIssueInformation_II);
                return cb_getContainerIssueInformation_II;
            }

            /// <summary>
            /// No argument needs conversion, so the method just resolves the receiver, calls
            /// GetContainerIssueInformation and converts its result.
            /// </summary>
            static IntPtr n_GetContainerIssueInformation_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetContainerIssueInformation (p0, p1) );
            }

            /// <summary>
            /// The delegate parameters list the int before the reference, following the order of
            /// n_GetGoogleTos...'s parameters. A delegate type with the two swapped would read the
            /// int as a handle.
            /// </summary>
            static Delegate GetGetGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_Handler ()
            {
                if (cb_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_ == null)
                    cb_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_);
                return cb_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_;
            }

            /// <summary>
            /// p0 is used as received, while native_p1 is wrapped as an IGoogleTosGetEventCallback
            /// peer before GetGoogleTos is called.
            /// </summary>
            static IntPtr n_GetGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback>(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetGoogleTos (p0, p1) );
            }

            /// <summary>
            /// Caches the wrapper for the three-int form of GetKeyVersion.
            /// </summary>
            static Delegate GetGetKeyVersion_IIIHandler ()
            {
                if (cb_getKeyVersion_III == null)
                    cb_getKeyVersion_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetKeyVersion_III);
                return cb_getKeyVersion_III;
            }

            /// <summary>
            /// All three ints pass through unchanged. Nothing needs to be copied back after the
            /// call.
            /// </summary>
            static IntPtr n_GetKeyVersion_III(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetKeyVersion (p0, p1, p2) );
            }

            /// <summary>
            /// One reference then two ints, the same delegate shape as
            /// GetGetBlockCountInformation_arrayIIIHandler.
            /// </summary>
            static Delegate GetGetKeyVersionV2_arrayIIIHandler ()
            {
                if (cb_getKeyVersionV2_arrayIII == null)
                    cb_getKeyVersionV2_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetKeyVersionV2_arrayIII);
                return cb_getKeyVersionV2_arrayIII;
            }

            /// <summary>
            /// The managed int[] is a copy of the Java array. Any values GetKeyVersionV2 writes
            /// into p0 reach Java only through the CopyArray call after it returns.
            /// </summary>
            static IntPtr n_GetKeyVersionV2_arrayIII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                int[] p0 = (int[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(int));
                IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetKeyVersionV2 (p0, p1, p2) );
                // When native_p0 is zero, p0 is null, and the copy-back is skipped.
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
                return __ret;
            }

            /// <summary>
            /// The delegate shape takes an int followed by two references, matching the int,
            /// string-array and callback order of n_GetLinkageDataList....
            /// </summary>
            static Delegate GetGetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_Handler ()
            {
                if (cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_ == null)
                    cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_GetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_);
                return cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_;
            }

            /// <summary>
            /// Here the array is the second argument, so the conversion and the copy-back both work
            /// on p1 and native_p1 rather than p0. The int p0 passes straight through, and p2 is
            /// wrapped as an ILinkageDataListEventCallback peer.
            /// </summary>
            static IntPtr n_GetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                string[] p1 = (string[]) global::Android.Runtime.JNIEnv.GetArray(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(string));
                global::Com.Torvaria.Mfc.Mfi.ILinkageDataListEventCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.ILinkageDataListEventCallback>(native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetLinkageDataList (p0, p1, p2) );
                // Writes any changed entries of p1 back into the Java string array after
                // GetLinkageDataList returns. It is skipped when the Java side passed null.
                if (p1 != null)
                    global::Android.Runtime.JNIEnv.CopyArray(p1, native_p1);
                return __ret;
            }

            /// <summary>
            /// Caches the wrapper for the call that takes a single string and no callback.
            /// </summary>
            static Delegate GetGetLocalPartialCardInfoList_Ljava_lang_String_Handler ()
            {
                if (cb_getLocalPartialCardInfoList_Ljava_lang_String_ == null)
                    cb_getLocalPartialCardInfoList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLocalPartialCardInfoList_Ljava_lang_String_);
                return cb_getLocalPartialCardInfoList_Ljava_lang_String_;
            }

            /// <summary>
            /// The string is copied into managed memory and the result is returned directly. No
            /// callback is passed, so the returned object is the only reply this call sends.
            /// </summary>
            static IntPtr n_GetLocalPartialCardInfoList_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                string p0 = global::Android.Runtime.JNIEnv.GetString(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetLocalPartialCardInfoList (p0) );
            }

            /// <summary>
            /// Same one-reference delegate shape as the single-string handler, but the reference is
            /// a string array.
            /// </summary>
            static Delegate GetGetLocalPartialCardInfoListForList_arrayLjava_lang_String_Handler ()
            {
                if (cb_getLocalPartialCardInfoListForList_arrayLjava_lang_String_ == null)
                    cb_getLocalPartialCardInfoListForList_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLocalPartialCardInfoListForList_arrayLjava_lang_String_);
                return cb_getLocalPartialCardInfoListForList_arrayLjava_lang_String_;
            }

            /// <summary>
            /// Copies the Java string array into a managed string[] and calls
            /// GetLocalPartialCardInfoListForList. Any element replacements are written back before
            /// the result is returned.
            /// </summary>
            static IntPtr n_GetLocalPartialCardInfoListForList_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                string[] p0 = (string[]) global::Android.Runtime.JNIEnv.GetArray(native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(string));
                IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetLocalPartialCardInfoListForList (p0) );
                if (p0 != null)
                    global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
                return __ret;
            }

            /// <summary>
            /// The int comes before the callback reference, the same layout as
            /// GetGetGoogleTos_...Handler.
            /// </summary>
            static Delegate GetGetMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_Handler ()
            {
                if (cb_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_ == null)
                    cb_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_);
                return cb_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_;
            }

            /// <summary>
            /// p0 passes through unchanged, and native_p1 is wrapped as an
            /// IMfiTosDataGetEventCallback peer. The converted result of GetMfiTosData is returned
            /// without any copy-back step.
            /// </summary>
            static IntPtr n_GetMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
            {
                global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica.Stub>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback>(native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetMfiTosData (p0, p1) );
            }

            /// <summary>
            /// Wraps n_GetNodeInformation_III in the same three-int delegate shape that
            /// GetGetKeyVersion_IIIHandler uses, and caches it in cb_getNodeInformation_III after
            /// the first request.
            /// </summary>
            static Delegate GetGetNodeInformation_IIIHandler ()
            {
                if (cb_getNodeInformation_III == null)
                    cb_getNodeInformation_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetNodeInformation_III);
                return cb_getNodeInformation_III;
            }

        }
    }
}
