/*
 * Binds the Java class CardInfo to .NET through JNI, so C# code can create, read and parcel card
 * records held by a Java object. Every member forwards to the Java field, constructor or method
 * named in its Register attribute, resolved through the single shared _members table using
 * "name.signature" keys. The constructors create the Java object and bind this wrapper to it, or
 * wrap a handle that already exists. Each getter has a static n_ callback and a handler that
 * caches its delegate, so Java calls on a managed subclass reach C# overrides. Java strings cross
 * as local references that are released after use.
 */
#pragma warning disable

#nullable disable

using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi
{
    [Register("com/torvaria/mfc/mfi/CardInfo", DoNotGenerateAcw = true)]
    public class CardInfo : Java.Lang.Object, IParcelable, IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Mirrors the Java constant of the registered name. As a C# const, the value is copied
        /// into any calling assembly when that assembly is built, so a change here only reaches
        /// callers after they are rebuilt.
        /// </summary>
        [Register("CID_UNSUPPORT_MFI_SERVICE_1")]
        public const string CidUnsupportMfiService1 = "D00000000000000000000000000000000000000000000000000000000000001";

        /// <summary>
        /// The position codes run from 0 to 4 with no gaps. The constructors pass their position
        /// argument through without checking it against these codes.
        /// </summary>
        [Register("POSITION_BACKGROUND")]
        public const int PositionBackground = 1;

        [Register("POSITION_FOREGROUND")]
        public const int PositionForeground = 0;

        [Register("POSITION_NOT_APPLICABLE")]
        public const int PositionNotApplicable = 3;

        [Register("POSITION_NOT_EXIST")]
        public const int PositionNotExist = 4;

        [Register("POSITION_PENDING")]
        public const int PositionPending = 2;

        /// <summary>
        /// The status codes also run from 0 to 4. StatusInProcess is 0, so a zeroed int field reads
        /// as that status and not as StatusUnknown.
        /// </summary>
        [Register("STATUS_ACTIVE")]
        public const int StatusActive = 1;

        [Register("STATUS_DELETED")]
        public const int StatusDeleted = 3;

        [Register("STATUS_IN_PROCESS")]
        public const int StatusInProcess = 0;

        [Register("STATUS_LOST")]
        public const int StatusLost = 2;

        [Register("STATUS_UNKNOWN")]
        public const int StatusUnknown = 4;

        /// <summary>
        /// The task codes run from -1 to 5, and TaskNone (-1) is the only negative one. Code that
        /// tests for a pending task should compare with TaskNone and not use "task &gt; 0", because
        /// TaskIssue is 0.
        /// </summary>
        [Register("TASK_DELETE")]
        public const int TaskDelete = 4;

        [Register("TASK_DISABLE")]
        public const int TaskDisable = 2;

        [Register("TASK_ENABLE")]
        public const int TaskEnable = 1;

        [Register("TASK_ISSUE")]
        public const int TaskIssue = 0;

        [Register("TASK_NONE")]
        public const int TaskNone = -1;

        [Register("TASK_PERMANENT_DELETE")]
        public const int TaskPermanentDelete = 3;

        [Register("TASK_SE_ACCESS")]
        public const int TaskSeAccess = 5;

        /// <summary>
        /// This one lookup table serves every member of the class. It resolves each
        /// "name.signature" key to a JNI field or method ID. The Java class path must match the
        /// Register attribute on the class, or every lookup fails.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/torvaria/mfc/mfi/CardInfo", typeof(CardInfo));

        /// <summary>
        /// Each cb_ field stays null until its Get...Handler method first runs and stores the
        /// delegate that wraps the matching n_ callback. All later requests reuse that delegate.
        /// </summary>
        private static Delegate cb_getAdditionalInfoHash;
        private static Delegate cb_getCardCategory;
        private static Delegate cb_getCardPosition;
        private static Delegate cb_getCardStatus;
        private static Delegate cb_getCardType;
        private static Delegate cb_getCid;
        private static Delegate cb_getReissuePossibility;
        private static Delegate cb_getServiceId;
        private static Delegate cb_getServiceType;
        private static Delegate cb_getTask;
        private static Delegate cb_getWalletAppId;
        private static Delegate cb_describeContents;
        private static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        [Register("CREATOR")]
        public static IParcelableCreator Creator
        {
            // The static CREATOR field is read again on every access; its value is not cached.
            // TransferLocalRef hands the fresh local reference to the returned wrapper, so this
            // getter leaves nothing to free.
            get
            {
                const string id = "CREATOR.Landroid/os/Parcelable$Creator;";
                var reference = _members.StaticFields.GetObjectValue(id);
                return Java.Lang.Object.GetObject<IParcelableCreator>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// These protected m-properties read and write the Java instance fields directly and bypass
        /// the Java getters. A subclass that overrides a getter such as AdditionalInfoHash will not
        /// see its override through them.
        /// </summary>
        [Register("mAdditionalInfoHash")]
        protected string MAdditionalInfoHash
        {
            get
            {
                const string id = "mAdditionalInfoHash.Ljava/lang/String;";
                var reference = _members.InstanceFields.GetObjectValue(id, this);
                // GetString copies the Java string into a .NET string. TransferLocalRef then
                // releases the local reference that the field read produced.
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "mAdditionalInfoHash.Ljava/lang/String;";
                // NewString creates a local reference that this code owns. After SetValue the Java
                // field holds its own reference, so the finally block can delete the local one.
                // Without that delete, repeated sets on a long-lived native thread would fill the
                // JNI local reference table.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Follows the same string read and write pattern as MAdditionalInfoHash.
        /// </summary>
        [Register("mCardCategory")]
        protected string MCardCategory
        {
            get
            {
                const string id = "mCardCategory.Ljava/lang/String;";
                var reference = _members.InstanceFields.GetObjectValue(id, this);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "mCardCategory.Ljava/lang/String;";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Follows the same string read and write pattern as MAdditionalInfoHash.
        /// </summary>
        [Register("mCardType")]
        protected string MCardType
        {
            get
            {
                const string id = "mCardType.Ljava/lang/String;";
                var reference = _members.InstanceFields.GetObjectValue(id, this);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "mCardType.Ljava/lang/String;";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Follows the same string read and write pattern as MAdditionalInfoHash.
        /// </summary>
        [Register("mCid")]
        protected string MCid
        {
            get
            {
                const string id = "mCid.Ljava/lang/String;";
                var reference = _members.InstanceFields.GetObjectValue(id, this);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "mCid.Ljava/lang/String;";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// The ".I" suffix in the key marks a JNI int field. Primitive values are copied directly,
        /// so no reference has to be freed. The setter accepts any int and does not check it
        /// against the position codes.
        /// </summary>
        [Register("mPosition")]
        protected int MPosition
        {
            get
            {
                const string id = "mPosition.I";
                return _members.InstanceFields.GetInt32Value(id, this);
            }
            set
            {
                const string id = "mPosition.I";
                _members.InstanceFields.SetValue(id, this, value);
            }
        }

        /// <summary>
        /// The ".Z" suffix in the key marks a JNI boolean field. It is read and written as a C#
        /// bool with no reference handling.
        /// </summary>
        [Register("mReissuePossibility")]
        protected bool MReissuePossibility
        {
            get
            {
                const string id = "mReissuePossibility.Z";
                return _members.InstanceFields.GetBooleanValue(id, this);
            }
            set
            {
                const string id = "mReissuePossibility.Z";
                _members.InstanceFields.SetValue(id, this, value);
            }
        }

        /// <summary>
        /// Follows the same string read and write pattern as MAdditionalInfoHash.
        /// </summary>
        [Register("mServiceId")]
        protected string MServiceId
        {
            get
            {
                const string id = "mServiceId.Ljava/lang/String;";
                var reference = _members.InstanceFields.GetObjectValue(id, this);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "mServiceId.Ljava/lang/String;";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Follows the same string read and write pattern as MAdditionalInfoHash.
        /// </summary>
        [Register("mServiceType")]
        protected string MServiceType
        {
            get
            {
                const string id = "mServiceType.Ljava/lang/String;";
                var reference = _members.InstanceFields.GetObjectValue(id, this);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "mServiceType.Ljava/lang/String;";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Like MPosition, this is a raw int field. The setter accepts any int and does not check
        /// it against the status constants.
        /// </summary>
        [Register("mState")]
        protected int MState
        {
            get
            {
                const string id = "mState.I";
                return _members.InstanceFields.GetInt32Value(id, this);
            }
            set
            {
                const string id = "mState.I";
                _members.InstanceFields.SetValue(id, this, value);
            }
        }

        /// <summary>
        /// Like MPosition, this is a raw int field. It accepts any int, including TaskNone (-1).
        /// </summary>
        [Register("mTask")]
        protected int MTask
        {
            get
            {
                const string id = "mTask.I";
                return _members.InstanceFields.GetInt32Value(id, this);
            }
            set
            {
                const string id = "mTask.I";
                _members.InstanceFields.SetValue(id, this, value);
            }
        }

        /// <summary>
        /// Follows the same string read and write pattern as MAdditionalInfoHash.
        /// </summary>
        [Register("mWalletAppId")]
        protected string MWalletAppId
        {
            get
            {
                const string id = "mWalletAppId.Ljava/lang/String;";
                var reference = _members.InstanceFields.GetObjectValue(id, this);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string id = "mWalletAppId.Ljava/lang/String;";
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue(id, this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Returns the raw JNI handle of the Java class, taken from _members; the peer type is
        /// resolved the first time it is needed.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base class the Java class and the managed type
        /// that this binding declares. This lets it tell an exact CardInfo apart from a managed
        /// subclass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value tells the base class whether
        /// this wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected CardInfo(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe CardInfo(Parcel @in)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/os/Parcel;)V";

            // The handle is already set when the object is being activated for an existing Java
            // instance. Returning here stops a second Java object from being created and
            // overwriting that binding.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // A null Parcel is passed as IntPtr.Zero, so the Java constructor receives null.
                arguments[0] = new JniArgumentValue(@in == null ? IntPtr.Zero : @in.Handle);
                // Creation is split into StartCreateInstance and FinishCreateInstance, with
                // SetHandle between them. The wrapper is bound to the Java object before the
                // constructor work finishes, so callbacks made during construction can find this
                // instance. GetType() lets a managed subclass get a Java object of its own class.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                // Only the raw handle of @in is stored in the stack argument buffer. KeepAlive
                // keeps the managed Parcel wrapper, and with it that handle, alive until the JNI
                // call has returned.
                GC.KeepAlive(@in);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;III)V", "")]
        public unsafe CardInfo(string cid, string serviceId, string walletAppId, int state, int position, int task)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;III)V";

            // The same activation guard as in the Parcel constructor.
            if (Handle != IntPtr.Zero)
                return;

            // The three strings are turned into local references before the call, and the finally
            // block frees them. The Java constructor keeps its own references to whatever it
            // stores.
            IntPtr nativeCid = JNIEnv.NewString(cid);
            IntPtr nativeServiceId = JNIEnv.NewString(serviceId);
            IntPtr nativeWalletAppId = JNIEnv.NewString(walletAppId);
            try
            {
                // Argument order must match the signature letters: three strings (L), then three
                // ints (I). For example, slot 3 is state, slot 4 is position and slot 5 is task.
                // Swapping any two slots would pass values into the wrong Java parameters without
                // any error.
                JniArgumentValue* arguments = stackalloc JniArgumentValue[6];
                arguments[0] = new JniArgumentValue(nativeCid);
                arguments[1] = new JniArgumentValue(nativeServiceId);
                arguments[2] = new JniArgumentValue(nativeWalletAppId);
                arguments[3] = new JniArgumentValue(state);
                arguments[4] = new JniArgumentValue(position);
                arguments[5] = new JniArgumentValue(task);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCid);
                JNIEnv.DeleteLocalRef(nativeServiceId);
                JNIEnv.DeleteLocalRef(nativeWalletAppId);
            }
        }

        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe CardInfo(string cid, string serviceId, string walletAppId, int state, int position, int task, bool reissuePossibility, string serviceType, string additionalInfoHash, string cardCategory, string cardType)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IIIZLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

            // The same activation guard as in the other constructors.
            if (Handle != IntPtr.Zero)
                return;

            // All seven string arguments become local references here, and each is released in the
            // finally block below.
            IntPtr nativeCid = JNIEnv.NewString(cid);
            IntPtr nativeServiceId = JNIEnv.NewString(serviceId);
            IntPtr nativeWalletAppId = JNIEnv.NewString(walletAppId);
            IntPtr nativeServiceType = JNIEnv.NewString(serviceType);
            IntPtr nativeAdditionalInfoHash = JNIEnv.NewString(additionalInfoHash);
            IntPtr nativeCardCategory = JNIEnv.NewString(cardCategory);
            IntPtr nativeCardType = JNIEnv.NewString(cardType);
            try
            {
                // Eleven slots follow the signature "LLLIIIZLLLL". Slots 0 to 2 are cid, serviceId
                // and walletAppId; slots 3 to 5 are the state, position and task ints; slot 6 is
                // the boolean Z; slots 7 to 10 are serviceType, additionalInfoHash, cardCategory
                // and cardType. Any new parameter must change the signature string, the array size
                // and the slot indices together.
                JniArgumentValue* arguments = stackalloc JniArgumentValue[11];
                arguments[0] = new JniArgumentValue(nativeCid);
                arguments[1] = new JniArgumentValue(nativeServiceId);
                arguments[2] = new JniArgumentValue(nativeWalletAppId);
                arguments[3] = new JniArgumentValue(state);
                arguments[4] = new JniArgumentValue(position);
                arguments[5] = new JniArgumentValue(task);
                arguments[6] = new JniArgumentValue(reissuePossibility);
                arguments[7] = new JniArgumentValue(nativeServiceType);
                arguments[8] = new JniArgumentValue(nativeAdditionalInfoHash);
                arguments[9] = new JniArgumentValue(nativeCardCategory);
                arguments[10] = new JniArgumentValue(nativeCardType);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeCid);
                JNIEnv.DeleteLocalRef(nativeServiceId);
                JNIEnv.DeleteLocalRef(nativeWalletAppId);
                JNIEnv.DeleteLocalRef(nativeServiceType);
                JNIEnv.DeleteLocalRef(nativeAdditionalInfoHash);
                JNIEnv.DeleteLocalRef(nativeCardCategory);
                JNIEnv.DeleteLocalRef(nativeCardType);
            }
        }

        /// <summary>
        /// The Register attribute on the AdditionalInfoHash getter names this method as its
        /// handler. Each call returns the one delegate cached in cb_getAdditionalInfoHash, creating
        /// it on first use.
        /// </summary>
        private static Delegate GetGetAdditionalInfoHashHandler()
        {
            if (cb_getAdditionalInfoHash == null)
                cb_getAdditionalInfoHash = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAdditionalInfoHash));
            return cb_getAdditionalInfoHash;
        }

        /// <summary>
        /// Runs when Java calls getAdditionalInfoHash on a Java object that belongs to a managed
        /// subclass. DoNotTransfer is used because Java still owns native__this. The result goes
        /// through the virtual C# property, so an override's value is what Java receives, returned
        /// as a new local reference that Java takes over.
        /// </summary>
        private static IntPtr n_GetAdditionalInfoHash(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.AdditionalInfoHash);
        }

        /// <summary>
        /// _members chooses virtual or non-virtual dispatch from the runtime type. That is how an
        /// override calling base.AdditionalInfoHash reaches the Java method instead of looping back
        /// through n_GetAdditionalInfoHash.
        /// </summary>
        public virtual unsafe string AdditionalInfoHash
        {
            [Register("getAdditionalInfoHash", "()Ljava/lang/String;", "GetGetAdditionalInfoHashHandler")]
            get
            {
                const string id = "getAdditionalInfoHash.()Ljava/lang/String;";
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The handler for CardCategory, which caches its delegate in the same way as the other
        /// handlers.
        /// </summary>
        private static Delegate GetGetCardCategoryHandler()
        {
            if (cb_getCardCategory == null)
                cb_getCardCategory = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCardCategory));
            return cb_getCardCategory;
        }

        /// <summary>
        /// A Java-side call to getCardCategory enters here and returns the managed property as a
        /// new Java string reference.
        /// </summary>
        private static IntPtr n_GetCardCategory(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.CardCategory);
        }

        public virtual unsafe string CardCategory
        {
            [Register("getCardCategory", "()Ljava/lang/String;", "GetGetCardCategoryHandler")]
            get
            {
                const string id = "getCardCategory.()Ljava/lang/String;";
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The handler for getCardPosition. It uses the _JniMarshal_PP_I delegate shape because the
        /// callback returns a JNI int.
        /// </summary>
        private static Delegate GetGetCardPositionHandler()
        {
            if (cb_getCardPosition == null)
                cb_getCardPosition = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCardPosition));
            return cb_getCardPosition;
        }

        /// <summary>
        /// Returns the managed CardPosition unchanged. Primitive ints need no reference conversion.
        /// </summary>
        private static int n_GetCardPosition(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.CardPosition;
        }

        /// <summary>
        /// Reads the value through the Java getter, unlike MPosition, which reads the field
        /// directly. The two can differ if the Java getter derives its value.
        /// </summary>
        public virtual unsafe int CardPosition
        {
            [Register("getCardPosition", "()I", "GetGetCardPositionHandler")]
            get
            {
                const string id = "getCardPosition.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
            }
        }

        /// <summary>
        /// The handler for getCardStatus, which caches its delegate in cb_getCardStatus.
        /// </summary>
        private static Delegate GetGetCardStatusHandler()
        {
            if (cb_getCardStatus == null)
                cb_getCardStatus = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCardStatus));
            return cb_getCardStatus;
        }

        private static int n_GetCardStatus(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.CardStatus;
        }

        /// <summary>
        /// Returns whatever int the Java getter produces. Nothing here limits it to the status
        /// constants.
        /// </summary>
        public virtual unsafe int CardStatus
        {
            [Register("getCardStatus", "()I", "GetGetCardStatusHandler")]
            get
            {
                const string id = "getCardStatus.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
            }
        }

        /// <summary>
        /// The handler for CardType, which uses the object-returning delegate shape like the other
        /// string getters.
        /// </summary>
        private static Delegate GetGetCardTypeHandler()
        {
            if (cb_getCardType == null)
                cb_getCardType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCardType));
            return cb_getCardType;
        }

        /// <summary>
        /// Converts the managed CardType into a new Java string reference for the Java caller.
        /// </summary>
        private static IntPtr n_GetCardType(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.CardType);
        }

        public virtual unsafe string CardType
        {
            [Register("getCardType", "()Ljava/lang/String;", "GetGetCardTypeHandler")]
            get
            {
                const string id = "getCardType.()Ljava/lang/String;";
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The handler for getCid, which caches its delegate in cb_getCid.
        /// </summary>
        private static Delegate GetGetCidHandler()
        {
            if (cb_getCid == null)
                cb_getCid = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCid));
            return cb_getCid;
        }

        /// <summary>
        /// A Java-side call to getCid enters here and returns the managed Cid as a new Java string.
        /// </summary>
        private static IntPtr n_GetCid(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Cid);
        }

        public virtual unsafe string Cid
        {
            [Register("getCid", "()Ljava/lang/String;", "GetGetCidHandler")]
            get
            {
                const string id = "getCid.()Ljava/lang/String;";
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The handler for getReissuePossibility. It uses the _JniMarshal_PP_Z shape because the
        /// callback returns a JNI boolean.
        /// </summary>
        private static Delegate GetGetReissuePossibilityHandler()
        {
            if (cb_getReissuePossibility == null)
                cb_getReissuePossibility = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetReissuePossibility));
            return cb_getReissuePossibility;
        }

        private static bool n_GetReissuePossibility(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.ReissuePossibility;
        }

        /// <summary>
        /// Calls the Java boolean getter, so an override in a managed subclass is seen by Java
        /// callers through n_GetReissuePossibility.
        /// </summary>
        public virtual unsafe bool ReissuePossibility
        {
            [Register("getReissuePossibility", "()Z", "GetGetReissuePossibilityHandler")]
            get
            {
                const string id = "getReissuePossibility.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(id, this, null);
            }
        }

        /// <summary>
        /// The handler for getServiceId, which caches its delegate in cb_getServiceId.
        /// </summary>
        private static Delegate GetGetServiceIdHandler()
        {
            if (cb_getServiceId == null)
                cb_getServiceId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetServiceId));
            return cb_getServiceId;
        }

        private static IntPtr n_GetServiceId(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ServiceId);
        }

        public virtual unsafe string ServiceId
        {
            [Register("getServiceId", "()Ljava/lang/String;", "GetGetServiceIdHandler")]
            get
            {
                const string id = "getServiceId.()Ljava/lang/String;";
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The handler for getServiceType, which caches its delegate in cb_getServiceType.
        /// </summary>
        private static Delegate GetGetServiceTypeHandler()
        {
            if (cb_getServiceType == null)
                cb_getServiceType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetServiceType));
            return cb_getServiceType;
        }

        private static IntPtr n_GetServiceType(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ServiceType);
        }

        public virtual unsafe string ServiceType
        {
            [Register("getServiceType", "()Ljava/lang/String;", "GetGetServiceTypeHandler")]
            get
            {
                const string id = "getServiceType.()Ljava/lang/String;";
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The handler for getTask, which caches its delegate in cb_getTask.
        /// </summary>
        private static Delegate GetGetTaskHandler()
        {
            if (cb_getTask == null)
                cb_getTask = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetTask));
            return cb_getTask;
        }

        private static int n_GetTask(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Task;
        }

        /// <summary>
        /// Returns the Java task code. The value may be TaskNone (-1), so callers should not treat
        /// it as an index.
        /// </summary>
        public virtual unsafe int Task
        {
            [Register("getTask", "()I", "GetGetTaskHandler")]
            get
            {
                const string id = "getTask.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
            }
        }

        /// <summary>
        /// The handler for getWalletAppId, which caches its delegate in cb_getWalletAppId.
        /// </summary>
        private static Delegate GetGetWalletAppIdHandler()
        {
            if (cb_getWalletAppId == null)
                cb_getWalletAppId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetWalletAppId));
            return cb_getWalletAppId;
        }

        private static IntPtr n_GetWalletAppId(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.WalletAppId);
        }

        public virtual unsafe string WalletAppId
        {
            [Register("getWalletAppId", "()Ljava/lang/String;", "GetGetWalletAppIdHandler")]
            get
            {
                const string id = "getWalletAppId.()Ljava/lang/String;";
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, null);
                return JNIEnv.GetString(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The handler for describeContents, part of the Parcelable contract, so a managed subclass
        /// can supply its own result.
        /// </summary>
        private static Delegate GetDescribeContentsHandler()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_DescribeContents));
            return cb_describeContents;
        }

        private static int n_DescribeContents(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.DescribeContents();
        }

        /// <summary>
        /// Returns the Java object's contents flags, as required by IParcelable.
        /// </summary>
        [Register("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents()
        {
            const string id = "describeContents.()I";
            return _members.InstanceMethods.InvokeVirtualInt32Method(id, this, null);
        }

        /// <summary>
        /// The handler for writeToParcel. It uses the _JniMarshal_PPLI_V shape: an object argument,
        /// an int argument and no return value.
        /// </summary>
        private static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Bridges a Java writeToParcel call to the managed override. The parcel is wrapped with
        /// DoNotTransfer because Java owns it for the length of the call. The int is cast to
        /// ParcelableWriteFlags without validation, so unknown bits pass through unchanged.
        /// </summary>
        private static void n_WriteToParcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parcel, int native_i)
        {
            var self = Java.Lang.Object.GetObject<CardInfo>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parcel = Java.Lang.Object.GetObject<Parcel>(native_parcel, JniHandleOwnership.DoNotTransfer);
            var flags = (ParcelableWriteFlags)native_i;
            self.WriteToParcel(parcel, flags);
        }

        [Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel(Parcel parcel, [GeneratedEnum] ParcelableWriteFlags i)
        {
            const string id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                arguments[1] = new JniArgumentValue((int)i);
                _members.InstanceMethods.InvokeVirtualVoidMethod(id, this, arguments);
            }
            finally
            {
                GC.KeepAlive(parcel);
            }
        }
    }
}
