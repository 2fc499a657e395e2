using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {
	/// <summary>
	///  * Implementation class of a callback listener of file & Felica card cache setting event and OTP linkage setting event.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/BaseMfiEventCallback", DoNotGenerateAcw=true)]
	[global::System.ObsoleteAttribute (@"Use the 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback' type. This class will be removed in a future release.")]
	public abstract class BaseMfiEventCallback : global::Java.Lang.Object {
		/// <summary>
		///  * The message which means an unknown error happened.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("MSG_UNKNOWN_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.MsgUnknownError'. This class will be removed in a future release.")]
		public const string MsgUnknownError = (string) "Unknown error.";

		/// <summary>
		///  * The error code called by CachedIdmManager.setCache() when image specified can not be open.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_ACCESS_FAILED")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeAccessFailed'. This class will be removed in a future release.")]
		public const int TypeAccessFailed = (int) 228;

		/// <summary>
		///  * The error code called by FelicaCard.issue() when agreement has been not accepted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_AGREEMENT_NOT_ACCEPT")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeAgreementNotAccept'. This class will be removed in a future release.")]
		public const int TypeAgreementNotAccept = (int) 218;

		/// <summary>
		///  * The error code called by CachedIdmManager.setCache() when image specified in argument of file cache setting API is not cached.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_CARD_NOT_CACHED")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeCardNotCached'. This class will be removed in a future release.")]
		public const int TypeCardNotCached = (int) 157;

		/// <summary>
		///  * The error code called by Otp.linkOtpWithMfiA() when other cards do not exist corresponding to the card type specified in OTP.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_CARD_NOT_EXIST")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeCardNotExist'. This class will be removed in a future release.")]
		public const int TypeCardNotExist = (int) 208;

		/// <summary>
		///  * The error code called by Otp.linkOtpWithMfiA() when there are two or more services corresponding to the card type specified in OTP.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_CARD_NOT_UNIQUE")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeCardNotUnique'. This class will be removed in a future release.")]
		public const int TypeCardNotUnique = (int) 214;

		/// <summary>
		///  * The error code called by Otp.linkOtpWithMfiA() when user has another unauthorized Felica card with same service.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_EXIST_UNKNOWN_CARD")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeExistUnknownCard'. This class will be removed in a future release.")]
		public const int TypeExistUnknownCard = (int) 212;

		/// <summary>
		///  * The error code called by Otp.linkOtpWithMfiA() when  Felica card for linkage has been expired.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_EXPIRED_MFI")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeExpiredMfi'. This class will be removed in a future release.")]
		public const int TypeExpiredMfi = (int) 207;

		/// <summary>
		///  * The error code indicating felica cannot be used supporting borad.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_FELICA_NOT_AVAILABLE")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeFelicaNotAvailable'. This class will be removed in a future release.")]
		public const int TypeFelicaNotAvailable = (int) 55;

		/// <summary>
		///  * The error code called by FelicaCard.initialize() when this API is failed to get device identification data.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_GET_DEVICE_IDENTIFICATION_DATA_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeGetDeviceIdentificationDataError'. This class will be removed in a future release.")]
		public const int TypeGetDeviceIdentificationDataError = (int) 238;

		/// <summary>
		///  * The error code indicating connection error occurred.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_HTTP_COMMUNICATION_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeHttpCommunicationError'. This class will be removed in a future release.")]
		public const int TypeHttpCommunicationError = (int) 205;

		/// <summary>
		///  * The error code indicating connection refused by server.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_HTTP_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeHttpError'. This class will be removed in a future release.")]
		public const int TypeHttpError = (int) 203;

		/// <summary>
		///  * The error code called by FelicaCard.setMfiSettings() when specified IDm data is not exist.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_IDM_NOT_EXIST")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeIdmNotExist'. This class will be removed in a future release.")]
		public const int TypeIdmNotExist = (int) 241;

		/// <summary>
		///  * The error code called by operation of forcibly reading a card when a card err.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_ILLEGAL_CARD_OPERATION")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeIllegalCardOperation'. This class will be removed in a future release.")]
		public const int TypeIllegalCardOperation = (int) 158;

		/// <summary>
		///  * The error code called by Otp.linkOtpWithMfiA() when MFiC for linkage has already linked.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_ILLEGAL_LINKAGE_DATA")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeIllegalLinkageData'. This class will be removed in a future release.")]
		public const int TypeIllegalLinkageData = (int) 209;

		/// <summary>
		///  * The error code called by CachedIdmService.getCachedIdm() when general error occurred. This value is example of original error code defined by SERVICE.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INITIALIZED_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInitializedError'. This class will be removed in a future release.")]
		public const int TypeInitializedError = (int) 224;

		/// <summary>
		///  * The error code when initialize() can not be called because device occupancy status is not vacant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INITIALIZE_UNAVAILABLE")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInitializeUnavailable'. This class will be removed in a future release.")]
		public const int TypeInitializeUnavailable = (int) 239;

		/// <summary>
		///  * The error code called by FeliCaCard.issue() when error occurs in process of card issuance.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INSIDE_TRANSIT_GATE_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInsideTransitGateError'. This class will be removed in a future release.")]
		public const int TypeInsideTransitGateError = (int) 245;

		/// <summary>
		///  * The error code when it has been initialized with a license key whose license is already used.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INSTANCE_NOT_VACANT")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInstanceNotVacant'. This class will be removed in a future release.")]
		public const int TypeInstanceNotVacant = (int) 237;

		/// <summary>
		///  * The error code called by CachedIdmManager.setCache() when free space to store service allocated in a card shortages. That is, When the available space for Service of a card shortages.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INSUFFICIENT_ALLOCATED_FREE_SPACE")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInsufficientAllocatedFreeSpace'. This class will be removed in a future release.")]
		public const int TypeInsufficientAllocatedFreeSpace = (int) 242;

		/// <summary>
		///  * The error code called by CachedIdmManager.setCache() when writing in a card does not do because chip free space has been insufficient.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INSUFFICIENT_CHIP_SPACE")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInsufficientChipSpace'. This class will be removed in a future release.")]
		public const int TypeInsufficientChipSpace = (int) 227;

		/// <summary>
		///  * The error code called by CachedIdmService.getCachedIdm() due to interrupted.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INTERRUPTED_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInterruptedError'. This class will be removed in a future release.")]
		public const int TypeInterruptedError = (int) 215;

		/// <summary>
		///  * The error code called by Otp.linkOtpWithMfiA() when authentication code has already linked or made invalid by opposite card.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INVALID_CODE_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInvalidCodeError'. This class will be removed in a future release.")]
		public const int TypeInvalidCodeError = (int) 221;

		/// <summary>
		///  * The error code called by FRMP issuance token issue() when invalid parameter is included in AuthenticationKey or CKeyVersion.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INVALID_ISSUE_INFORMATION")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInvalidIssueInformation'. This class will be removed in a future release.")]
		public const int TypeInvalidIssueInformation = (int) 231;

		/// <summary>
		///  * The error code called by Otp.linkOtpWithMfiA() when invalid key version.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INVALID_KEY_VERSION")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInvalidKeyVersion'. This class will be removed in a future release.")]
		public const int TypeInvalidKeyVersion = (int) 230;

		/// <summary>
		///  * The error code called by FeliCaCard.issue() when body message for request for FRMP license creation is invalid.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INVALID_LINKAGE_DATA")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInvalidLinkageData'. This class will be removed in a future release.")]
		public const int TypeInvalidLinkageData = (int) 210;

		/// <summary>
		///  * The error code called by FelicaCard.makeLinkageByCard() when OTP is invalid.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INVALID_OTP")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInvalidOtp'. This class will be removed in a future release.")]
		public const int TypeInvalidOtp = (int) 232;

		/// <summary>
		///  * The error code called by FelicaCard.activate() when request token has been invalid.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INVALID_REQUEST_TOKEN")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInvalidRequestToken'. This class will be removed in a future release.")]
		public const int TypeInvalidRequestToken = (int) 226;

		/// <summary>
		///  * The error code indicating server responded invalid response.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_INVALID_RESPONSE")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeInvalidResponse'. This class will be removed in a future release.")]
		public const int TypeInvalidResponse = (int) 6;

		/// <summary>
		///  * The error code called by Otp.linkMfiWithOtpC() when issue number of cards for linkage has already been exceeded issue limitation number of cards.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_ISSUE_LIMIT_EXCEEDED")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeIssueLimitExceeded'. This class will be removed in a future release.")]
		public const int TypeIssueLimitExceeded = (int) 213;

		/// <summary>
		///  * The error code called by Otp.linkMfiWithOtpC() when number of issues per account has been exceeded.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_ISSUE_LIMIT_PER_ACCOUNT_EXCEEDED")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeIssueLimitPerAccountExceeded'. This class will be removed in a future release.")]
		public const int TypeIssueLimitPerAccountExceeded = (int) 234;

		/// <summary>
		///  * The error code called by FelicaCard.issue() when an olive license limit is exceeded on the MFi server side. This error code returns when server response is '1148'.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_ISSUE_LIMIT_PER_ACCOUNT_EXCEEDED_BY_MFI")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeIssueLimitPerAccountExceededByMfi'. This class will be removed in a future release.")]
		public const int TypeIssueLimitPerAccountExceededByMfi = (int) 243;

		/// <summary>
		///  * The error code called by Otp.linkMfiWithOtpC() when issue number of cards for linkage per device has been exceeded.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_ISSUE_LIMIT_PER_DEVICE_EXCEEDED")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeIssueLimitPerDeviceExceeded'. This class will be removed in a future release.")]
		public const int TypeIssueLimitPerDeviceExceeded = (int) 235;

		/// <summary>
		///  * The error code called by Felica card issue process when the user's term of service agreement is outdated.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_MFI_TOS_NOT_AGREED")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeMfiTosNotAgreed'. This class will be removed in a future release.")]
		public const int TypeMfiTosNotAgreed = (int) 246;

		/// <summary>
		///  * The error code called by CachedIdmService.getCachedIdm() when not IC chip formatting.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_NOT_IC_CHIP_FORMATTING")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeNotIcChipFormatting'. This class will be removed in a future release.")]
		public const int TypeNotIcChipFormatting = (int) 31;

		/// <summary>
		///  * The error code called by Otp.linkMfiWithOtpC() when the Felica cards have been expired.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_NOT_REISSUABLE")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeNotReissuable'. This class will be removed in a future release.")]
		public const int TypeNotReissuable = (int) 233;

		/// <summary>
		///  * The error code called by FelicaCard.issue() or FelicaCard.activate() when operation is done that is not supported in the set value of a license.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_NOT_SUPPORTED_CARD_OPERATION_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeNotSupportedCardOperationError'. This class will be removed in a future release.")]
		public const int TypeNotSupportedCardOperationError = (int) 244;

		/// <summary>
		///  * The error code indicating FeliCa Reader/Writer not supported.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_NOT_SUPPORTED_CHIP_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeNotSupportedChipError'. This class will be removed in a future release.")]
		public const int TypeNotSupportedChipError = (int) 223;

		/// <summary>
		///  * The error code called by FelicaCard.initialize() when device is not supporting for Cachairy.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_NOT_SUPPORTED_DEVICE_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeNotSupportedDeviceError'. This class will be removed in a future release.")]
		public const int TypeNotSupportedDeviceError = (int) 240;

		/// <summary>
		///  * The error code called by Otp.linkOtpWithMfiA() when service specified in OTP is the service which can not be handled in the program.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_NOT_SUPPORTED_SERVICEID_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeNotSupportedServiceidError'. This class will be removed in a future release.")]
		public const int TypeNotSupportedServiceidError = (int) 171;

		/// <summary>
		///  * The error code indicating open failed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_OPEN_FAILED")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeOpenFailed'. This class will be removed in a future release.")]
		public const int TypeOpenFailed = (int) 8;

		/// <summary>
		///  * The error code called by FelicaCard.activate() when there is no account information of account information API.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_OPSRV_ACCOUNT_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeOpsrvAccountError'. This class will be removed in a future release.")]
		public const int TypeOpsrvAccountError = (int) 216;

		/// <summary>
		///  * The error code called by FelicaCard.issue() or FelicaCard.activate() when there is not OPMR library.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_OPSRV_REQUIRED_LIB_UNAVAILABLE")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeOpsrvRequiredLibUnavailable'. This class will be removed in a future release.")]
		public const int TypeOpsrvRequiredLibUnavailable = (int) 219;

		/// <summary>
		///  * The error code called by FelicaCard.issue() or FelicaCard.activate() when FRMP result is invalid.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_OPSRV_RESULT_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeOpsrvResultError'. This class will be removed in a future release.")]
		public const int TypeOpsrvResultError = (int) 217;

		/// <summary>
		///  * The error code called by FelicaCard.issue() when card already unauthorized.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_OTHER_SP_CARD_EXIST")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeOtherSpCardExist'. This class will be removed in a future release.")]
		public const int TypeOtherSpCardExist = (int) 236;

		/// <summary>
		///  * The error code indicating sequence between native library and application is incorrect.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_PROTOCOL_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeProtocolError'. This class will be removed in a future release.")]
		public const int TypeProtocolError = (int) 202;

		/// <summary>
		///  * The error code called by FelicaCard.issue() when request for creation of FRMP license failed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_READ_CONDITION_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeReadConditionError'. This class will be removed in a future release.")]
		public const int TypeReadConditionError = (int) 229;

		/// <summary>
		///  * The error code indicating unable to connect.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_SERVER_CANNOT_RESPOND_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeServerCannotRespondError'. This class will be removed in a future release.")]
		public const int TypeServerCannotRespondError = (int) 204;

		/// <summary>
		///  * The error code indicating general error occurred.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_SERVER_GENERAL_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeServerGeneralError'. This class will be removed in a future release.")]
		public const int TypeServerGeneralError = (int) 206;

		/// <summary>
		///  * The error code called by FeliCaCard.issue() when error happened to access SE built in iPhone.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_SE_ACCESS_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeSeAccessError'. This class will be removed in a future release.")]
		public const int TypeSeAccessError = (int) 225;

		/// <summary>
		///  * The error code called by FelicaCard.issue() when status of Felica card for unauthorization has not been approved.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_UNACCEPTABLE_CARD_STATUS")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeUnacceptableCardStatus'. This class will be removed in a future release.")]
		public const int TypeUnacceptableCardStatus = (int) 211;

		/// <summary>
		///  * The error code indicating unexpected response returned by server.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("TYPE_UNKNOWN_ERROR")]
		[global::System.ObsoleteAttribute (@"Use 'Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback.TypeUnknownError'. This class will be removed in a future release.")]
		public const int TypeUnknownError = (int) 200;

		/// <summary>
		/// The constructor is internal, so no type outside this assembly can derive from this
		/// class. It only holds the error codes and message above. Each of them points, through its
		/// Obsolete attribute, to the same name on IBaseMfiEventCallback.
		/// </summary>
		internal BaseMfiEventCallback ()
		{
		}
	}

	/// <summary>
	/// Wraps a Java object of class com/torvaria/mfc/mfi/BaseMfiEventCallback and exposes it to
	/// managed code as IBaseMfiEventCallback. DoNotGenerateAcw stops a Java class being produced
	/// for this wrapper, because the wrapper only forwards calls to an instance that already exists
	/// on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/BaseMfiEventCallback", DoNotGenerateAcw=true)]
	internal class IBaseMfiEventCallbackInvoker : global::Java.Lang.Object, IBaseMfiEventCallback {

		/// <summary>
		/// The JNI name here must match the Java class exactly, or the type lookup fails.
		/// ManagedPeerType comes out as this invoker type, and ThresholdType returns it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/BaseMfiEventCallback", typeof (IBaseMfiEventCallbackInvoker));

		/// <summary>
		/// Reference to the declared Java class, used only by Validate. It differs from class_ref,
		/// which holds the class of the wrapped instance and can be a subclass.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// All instances share this one static member table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class of the wrapped object rather than the declared class, so
			// method IDs are looked up on the class the object really has.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. It is set in the constructor and released only
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for the handle if there is one, otherwise
		/// creates one. The transfer argument decides whether ownership of the handle passes to
		/// that peer.
		/// </summary>
		public static IBaseMfiEventCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type is
		/// rejected with InvalidCastException before the base object takes it over.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.torvaria.mfc.mfi.BaseMfiEventCallback"));
			return handle;
		}

		/// <summary>
		/// The garbage collector does not reclaim a JNI global reference, so it has to be deleted
		/// here. Setting the field to zero makes a second Dispose skip the delete instead of
		/// releasing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference, which is valid only until the current native
		/// frame returns. It is promoted to a global reference so the class stays usable across
		/// later calls and threads. The local reference is then deleted at once so it does not hold
		/// a slot in the local reference table.
		/// </summary>
		public IBaseMfiEventCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first request and then shared by every instance. This is the delegate JNI
		/// invokes when Java calls onError on a managed implementation.
		/// </summary>
		static Delegate cb_onError_ILjava_lang_String_;
		static Delegate GetOnError_ILjava_lang_String_Handler ()
		{
			if (cb_onError_ILjava_lang_String_ == null)
				cb_onError_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnError_ILjava_lang_String_);
			return cb_onError_ILjava_lang_String_;
		}

		/// <summary>
		/// Entry point for a call from Java. Both pointers are borrowed from the JNI caller, hence
		/// DoNotTransfer: the wrappers made here must not delete them.
		/// </summary>
		static void n_OnError_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0, p1);
		}

		/// <summary>
		/// The method ID is looked up once per instance, on the first call. A JNI method ID stays
		/// valid while its class is loaded, and the global reference in class_ref keeps that class
		/// loaded.
		/// </summary>
		IntPtr id_onError_ILjava_lang_String_;
		/// <summary>
		/// Forwards to the Java onError. The signature string, an int and a String returning void,
		/// must match the Java method, or GetMethodID fails.
		/// </summary>
		public unsafe void OnError (int p0, string? p1)
		{
			if (id_onError_ILjava_lang_String_ == IntPtr.Zero)
				id_onError_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onError", "(ILjava/lang/String;)V");
			// NewString creates a local reference, which is deleted after the call. On a
			// long-lived native thread, undeleted local references pile up until the table
			// overflows.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The argument block lives on the stack, so the garbage collector never moves it. Its
			// order must follow the signature: the int first, then the string.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onError_ILjava_lang_String_, __args);
			// Deleted only after CallVoidMethod returns, because the Java method still uses the
			// string until then.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
