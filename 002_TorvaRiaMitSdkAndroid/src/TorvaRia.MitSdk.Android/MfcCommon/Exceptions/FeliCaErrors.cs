/*
 * Gives the SDK readable names for the chip library's error and callback codes. FeliCaErrorType
 * names exception IDs, three enums name the Type detail within the ID categories, and API names
 * card position, status, task and service-provider status values. All values are const copies of
 * library constants, fixed when this assembly is built, so a library whose values change needs a
 * rebuild here. TypeNotActivated appears in both FeliCaMfcError and FeliCaMfiClientError, and
 * TypeNotClosed does too, so a Type number alone does not say which enum applies.
 */
using Com.Torvaria.Mfc;
using Com.Torvaria.Mfc.Mfi;

namespace TorvaRia.MitSdk.Android.MfcCommon.Exceptions
{
    /// <summary>
    /// FeliCaエラー種別（例外のID）。値はチップライブラリの FelicaException.Id* に合わせる。
    /// </summary>
    static class FeliCaErrorType
    {
        /// <summary>状態エラー</summary>
        public const int MFC_ERROR = FelicaException.IdIllegalStateError;

        /// <summary>致命的エラー</summary>
        public const int MFC_FATAL_ERROR = FelicaException.IdUnknownError;

        /// <summary>読み出しエラー</summary>
        public const int MFC_READ_ERROR = FelicaException.IdReadError;
    }

    /// <summary>
    /// MFC状態エラーの詳細（例外のType）
    /// </summary>
    enum FeliCaMfcError
    {
        /// <summary>開通済み（他で使用中）</summary>
        MFC_ERROR_ACTIVATED_ALREADY = FelicaException.TypeAlreadyActivated,

        /// <summary>未開通</summary>
        MFC_ERROR_NOT_ACTIVATED = FelicaException.TypeNotActivated,

        /// <summary>未オープン</summary>
        MFC_ERROR_NOT_OPENED = FelicaException.TypeNotOpened,

        /// <summary>オープン中（クローズされていない）</summary>
        MFC_ERROR_OPENED = FelicaException.TypeNotClosed,

        /// <summary>カード未選択</summary>
        MFC_ERROR_CONNECT_SELECT = FelicaException.TypeNotSelected,
    }

    /// <summary>
    /// MFC致命的エラーの詳細（例外のType）
    /// </summary>
    enum FeliCaMfcFatalError
    {
        /// <summary>既にオープン済み</summary>
        MFC_FATAL_ERROR_OPENED = FelicaException.TypeOpenFailed,

        /// <summary>選択対象のカードが存在しない</summary>
        MFC_FATAL_ERROR_NOT_FOUND_CURRENT_CARD = FelicaException.TypeSelectFailed,

        /// <summary>サービスが存在しない</summary>
        MFC_FATAL_ERROR_INVALID_SERVICE = FelicaException.TypeServiceNotFound,
    }

    /// <summary>
    /// MFiクライアントエラーの詳細（例外のType）
    /// </summary>
    enum FeliCaMfiClientError
    {
        /// <summary>MFiクライアント起動中（オンライン中）</summary>
        MFI_ERROR_STARTED = FelicaException.TypeCurrentlyOnline,

        /// <summary>MFiクライアント未起動</summary>
        MFI_ERROR_NO_START = FelicaException.TypeIllegalMethodCall,

        /// <summary>未開通</summary>
        MFI_ERROR_NOT_ACTIVATED = FelicaException.TypeNotActivated,

        /// <summary>オープン中</summary>
        MFI_ERROR_OPENED = FelicaException.TypeNotClosed,

        /// <summary>二重起動（他で使用中）</summary>
        MFI_ERROR_DUPLICATE_OPERATION = FelicaException.TypeUsedByOtherApp,
    }

    /// <summary>
    /// MFiライブラリのコールバック定数。値はチップライブラリの CardInfo / CardInfoWithSpStatus / BaseMfiEventCallback に合わせる。
    /// </summary>
    static class API
    {
        /// <summary>
        /// There are five card positions. Some names differ from the library's, for example
        /// NON_EXISTENT pairs with PositionNotExist and FORGROUND with PositionForeground.
        /// </summary>
        public const int CB_MFI_LIB_INFO_CARD_POSITION_FORGROUND = CardInfo.PositionForeground;
        public const int CB_MFI_LIB_INFO_CARD_POSITION_BACKGROUND = CardInfo.PositionBackground;
        public const int CB_MFI_LIB_INFO_CARD_POSITION_PENDING = CardInfo.PositionPending;
        public const int CB_MFI_LIB_INFO_CARD_POSITION_NOT_APPLICABLE = CardInfo.PositionNotApplicable;
        public const int CB_MFI_LIB_INFO_CARD_POSITION_NON_EXISTENT = CardInfo.PositionNotExist;

        /// <summary>
        /// In the card status pairs, ENABLE is StatusActive and PERMANENTLY_DISABLE is StatusLost,
        /// so matching by name alone picks the wrong constant.
        /// </summary>
        public const int CB_MFI_LIB_INFO_CARD_STATUS_IN_PROGRESS = CardInfo.StatusInProcess;
        public const int CB_MFI_LIB_INFO_CARD_STATUS_ENABLE = CardInfo.StatusActive;
        public const int CB_MFI_LIB_INFO_CARD_STATUS_PERMANENTLY_DISABLE = CardInfo.StatusLost;
        public const int CB_MFI_LIB_INFO_CARD_STATUS_DELETED = CardInfo.StatusDeleted;

        /// <summary>
        /// In the task kinds, NEW pairs with TaskIssue, REVIVE with TaskEnable and STOP with
        /// TaskDisable. DEL pairs with TaskPermanentDelete, while DEL_RETRY pairs with TaskDelete.
        /// </summary>
        public const int CB_MFI_LIB_INFO_TASK_NONE = CardInfo.TaskNone;
        public const int CB_MFI_LIB_INFO_TASK_NEW = CardInfo.TaskIssue;
        public const int CB_MFI_LIB_INFO_TASK_REVIVE = CardInfo.TaskEnable;
        public const int CB_MFI_LIB_INFO_TASK_STOP = CardInfo.TaskDisable;
        public const int CB_MFI_LIB_INFO_TASK_DEL = CardInfo.TaskPermanentDelete;
        public const int CB_MFI_LIB_INFO_TASK_DEL_RETRY = CardInfo.TaskDelete;
        public const int CB_MFI_LIB_INFO_TASK_SE_ACCESS = CardInfo.TaskSeAccess;

        /// <summary>
        /// Service-provider status values come from CardInfoWithSpStatus rather than CardInfo;
        /// NOT_SUPPORT pairs with SpStatusNotApplicable and NOT_RE_ISSUABLE with
        /// SpStatusUnreissuable.
        /// </summary>
        public const int CB_MFI_LIB_INFO_SP_STATUS_RE_ISSUABLE = CardInfoWithSpStatus.SpStatusReissuable;
        public const int CB_MFI_LIB_INFO_SP_STATUS_NOT_RE_ISSUABLE = CardInfoWithSpStatus.SpStatusUnreissuable;
        public const int CB_MFI_LIB_INFO_SP_STATUS_PENDING = CardInfoWithSpStatus.SpStatusPending;
        public const int CB_MFI_LIB_INFO_SP_STATUS_UNKNOWN = CardInfoWithSpStatus.SpStatusUnknown;
        public const int CB_MFI_LIB_INFO_SP_STATUS_NOT_SUPPORT = CardInfoWithSpStatus.SpStatusNotApplicable;

        /// <summary>MFiクライアントの有効期限切れ</summary>
        public const int CB_MFI_EVENT_TIMEOUT_TIME_EXPIRED = BaseMfiEventCallback.TypeExpiredMfi;
    }
}
