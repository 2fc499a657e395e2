/*
 * Holds the injected services, lookup tables and shared helpers of the BusinessManager partial
 * class that its business operations use. The constructor only stores its dependencies, and an SDK
 * client is built on demand through CreateSdkInstance and kept in MitSdkApiClient.
 * ValidateDataClass finds a per-screen validation method by name through reflection and runs it.
 * GetMessage turns any message-lookup failure into an AppAbortException. The date helpers take the
 * business date from test settings or the Japan clock. The input checks each return an empty
 * string on success or an error text from GetMessage, and skip the check when their error argument
 * is null.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common;
using LANDENIA.Common.Config;
using LANDENIA.Common.Logging;
using LANDENIA.Common.LocalDb;
using LANDENIA.Common.Session;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.BusinessCommon.Oidc;
using LANDENIA.Models.BusinessCommon.Web;
using LANDENIA.Models.BusinessCommon.Web.Jws;
using LANDENIA.Models.DataModel.DataClass;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace LANDENIA.Models.BusinessCommon
{

    /// <summary>
    /// ビジネスマネージャ
    /// </summary>
    public partial class BusinessManager : ISingletonService
    {

        #region メンバ変数

        /// <summary>
        /// LANDENIA HTTPクライアント
        /// </summary>
        private readonly ILandeniaHttpClient _landeniaHttpClient;

        /// <summary>
        /// LANDENIA HTTPメッセージハンドラー
        /// </summary>
        private readonly ILandeniaHttpMessageHandler _landeniaHttpMessageHandler;

        /// <summary>
        /// MPF HTTPクライアント
        /// </summary>
        private readonly IMpfHttpClient _mpfHttpClient;

        /// <summary>
        /// ロガー
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// DBアクセスサービス
        /// </summary>
        private readonly IDbAccessService _dbAccess;

        /// <summary>
        /// セキュアストレージ管理
        /// </summary>
        private readonly ISecureStorageManager _secureStorage;

        /// <summary>
        /// リモート通知管理
        /// </summary>
        private readonly IRemoteNotificationManager _remoteNotification;

        /// <summary>
        /// OIDCプロバイダー
        /// </summary>
        private readonly IOidcProvider _oidcProvider;

        /// <summary>
        /// 外部アプリ起動
        /// </summary>
        private readonly ILaunchExternalAppManager _launchExternalAppManager;

        #endregion メンバ変数

        #region 各種マネージャ

        /// <summary>
        /// セッション
        /// </summary>
        public ISessionManager Session { get; }

        /// <summary>
        /// メッセージ
        /// </summary>
        public MessageManager Message { get; }

        /// <summary>
        /// Signature of the factory that builds a new SDK API client; any parameterless method or
        /// lambda returning IMitSdkApiClient can be assigned.
        /// </summary>
        public delegate IMitSdkApiClient CreateSdkInstanceDelegate();
        /// <summary>
        /// The getter and setter do different things. Setting stores the raw factory in
        /// _createSdkInstance. Getting returns a wrapper that calls that factory, assigns the
        /// result to MitSdkApiClient and returns it, since an assignment expression yields the
        /// assigned value. So invoking CreateSdkInstance() both hands back a new client and
        /// replaces the cached one, and each invocation builds another client. A factory must be
        /// set before the wrapper is invoked, or calling the null delegate throws
        /// NullReferenceException.
        /// </summary>
        public CreateSdkInstanceDelegate CreateSdkInstance { get => () => this.MitSdkApiClient = _createSdkInstance(); set => _createSdkInstance = value; }
        /// <summary>
        /// Backing store for the factory set through CreateSdkInstance. The wrapper lambda reads
        /// this field only when it is invoked, so a later reassignment also affects wrappers
        /// obtained earlier.
        /// </summary>
        private CreateSdkInstanceDelegate _createSdkInstance;

        /// <summary>
        /// Most recent SDK client, written by each invocation of the CreateSdkInstance wrapper. It
        /// has a public setter, so it can also be replaced directly, and it stays null until one of
        /// the two happens.
        /// </summary>
        public IMitSdkApiClient MitSdkApiClient { get; set; }

        /// <summary>
        /// システム管理ファイル
        /// </summary>
        public IAppMasterInfo AppMasterInfo { get; }

        /// <summary>
        /// 排他制御制御用セマフォ
        /// </summary>
        private readonly SemaphoreSlim _bcf008Semaphore = new SemaphoreSlim(1, 1);

        #endregion 各種マネージャ

        #region 文字種テーブル

        /// <summary>
        /// 自社IC文字種テーブル
        /// </summary>
        /// <remarks>
        /// ICで利用可能な文字を区ごとに示すビットテーブル（1区あたり3要素・96ビット）
        /// </remarks>
        private static readonly uint[,] maptable = new uint[,] {
            /*0x##A100     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##A200     */ {0x7FFE003F, 0xC03F800F, 0xFFE03FC2},
            /*0x##A300     */ {0x0000FFC0, 0x7FFFFFE0, 0x7FFFFFE0},
            /*0x##A400     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFF000},
            /*0x##A500     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFE00},
            /*0x##A600     */ {0x7FFFFF80, 0x7FFFFF80, 0x00000000},
            /*0x##A700     */ {0x7FFFFFFF, 0xC0007FFF, 0xFFFFC000},
            /*0x##A800     */ {0x7FFFFFFF, 0x80000000, 0x00000000},
            /*0x##A900     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##AA00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##AB00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##AC00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##AD00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##AE00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##AF00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##B000     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##B100     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##B200     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##B300     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##B400     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##B500     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##B600     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##B700     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##B800     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##B900     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##BA00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##BB00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##BC00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##BD00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##BE00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##BF00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C000     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C100     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C200     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C300     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C400     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C500     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C600     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C700     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C800     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##C900     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##CA00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##CB00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##CC00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##CD00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##CE00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##CF00     */ {0x7FFFFFFF, 0xFFFFF000, 0x00000000},
            /*0x##D000     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##D100     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##D200     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##D300     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##D400     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##D500     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##D600     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##D700     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##D800     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##D900     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##DA00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##DB00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##DC00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##DD00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##DE00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##DF00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E000     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E100     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E200     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E300     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E400     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E500     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E600     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E700     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E800     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##E900     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##EA00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##EB00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##EC00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##ED00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##EE00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##EF00     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##F000     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##F100     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##F200     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##F300     */ {0x7FFFFFFF, 0xFFFFFFFF, 0xFFFFFFFE},
            /*0x##F400     */ {0x7E000000, 0x00000000, 0x00000000},
            /*0x##F500     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##F600     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##F700     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##F800     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##F900     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##FA00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##FB00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##FC00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##FD00     */ {0x00000000, 0x00000000, 0x00000000},
            /*0x##FE00     */ {0x00000000, 0x00000000, 0x00000000}
        };

        /// <summary>
        /// エンコードエラー時に使用できない文字
        /// </summary>
        private static readonly char[] UnUsableUnicodeChars = new char[]
            {'\\','～','∥','－','￠','￡','￢','―','〜','‖','−','¢','£','¬','—'};

        /// <summary>
        /// エンコードエラー時に使用できない文字の代名詞
        /// </summary>
        private static readonly char ShiftJisCheckThroughCode = '¥';

        #endregion 文字種テーブル

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="session">セッション</param>
        /// <param name="appMasterInfo">システム管理ファイル</param>
        /// <param name="message">メッセージ</param>
        /// <param name="landeniaHttpClient">LANDENIA HTTPクライアント</param>
        /// <param name="landeniaHttpMessageHandler">LANDENIA HTTPメッセージハンドラー</param>
        /// <param name="mpfHttpClient">MPF HTTPクライアント</param>
        /// <param name="logger">ロガー</param>
        /// <param name="dbAccess">DBアクセスサービス</param>
        /// <param name="secureStorage">セキュアストレージ</param>
        /// <param name="remoteNotification">リモート通知</param>
        /// <param name="oidcProvider">OIDCプロバイダー</param>
        /// <param name="launchExternalAppManager">外部アプリ起動</param>
        public BusinessManager(
            [DisallowNull] ISessionManager session,
            [DisallowNull] IAppMasterInfo appMasterInfo,
            [DisallowNull] MessageManager message,
            [DisallowNull] ILandeniaHttpClient landeniaHttpClient,
            [DisallowNull] ILandeniaHttpMessageHandler landeniaHttpMessageHandler,
            [DisallowNull] IMpfHttpClient mpfHttpClient,
            [DisallowNull] ILogger logger,
            [DisallowNull] IDbAccessService dbAccess,
            [DisallowNull] ISecureStorageManager secureStorage,
            [DisallowNull] IRemoteNotificationManager remoteNotification,
            [DisallowNull] IOidcProvider oidcProvider,
            [DisallowNull] ILaunchExternalAppManager launchExternalAppManager)
        {
            // The DisallowNull attributes only guide nullable flow analysis and perform no runtime
            // check. A null argument is therefore stored as is and fails only later, when the
            // member that uses it is called. These assignments do not depend on one another's
            // order.
            this._logger = logger;
            this.Message = message;
            this.Session = session;
            this.AppMasterInfo = appMasterInfo;
            this._landeniaHttpClient = landeniaHttpClient;
            this._landeniaHttpMessageHandler = landeniaHttpMessageHandler;
            this._mpfHttpClient = mpfHttpClient;
            this._dbAccess = dbAccess;
            this._secureStorage = secureStorage;
            this._remoteNotification = remoteNotification;
            this._oidcProvider = oidcProvider;
            this._launchExternalAppManager = launchExternalAppManager;
        }

        /// <summary>
        /// 静的コンストラクタ
        /// </summary>
        static BusinessManager()
        {
            // コードページのエンコーディング（Shift_JIS等）を利用可能にする
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }

        #endregion コンストラクタ

        #region BizSessionInfo.EventName定数定義

        /// <summary>
        /// イベント名：EventFrontNavigate
        /// </summary>
        public static string EventFrontNavigate { get; } = "EventFrontNavigate";

        /// <summary>
        /// イベント名：EventBackNavigate
        /// </summary>
        public static string EventBackNavigate { get; } = "EventBackNavigate";

        #endregion BizSessionInfo.EventName定数定義

        #region 画面ID別 BizSessionInfo.EventName

        /// <summary>
        /// 画面別タイトルメッセージIDテーブル
        /// </summary>
        private readonly Dictionary<string, string> TitleMsgIDTbl = new Dictionary<string, string>
        {
            {"PersonalNotice-1","MICL000000163"},
            {"PersonalNotice-2","MICL000000164"},
            {"PersonalNotice-4","MICL000000165"},
            {"PersonalNotice-5","MICL000000166"},
            {"PersonalNotice-7","MICL000000167"},
            {"PersonalNotice-11","MICL000000168"},
            {"PersonalNotice-12","MICL000000169"},
            {"PersonalNotice-22","MICL000000170"},
            {"PersonalNotice-109","MICL000000171"},
            {"PersonalNotice-sfDownload","MICL000000053"},
            {"PersonalNotice-passReservation","MICL000000054"},
            {"PersonalNotice-studentPassReservation","MICL000000054"},
            {"PersonalNotice-passReissue","MICL000000054"},
            {"PersonalNotice-passRefundReservation","MICL000000054"},
            {"PersonalNotice-quitFeeSetting","MICL000000055"},
            {"PersonalNotice-pocket","MICL000000056"},
            {"MenuLANDENIAList-1","MICL000000139"},
            {"MenuLANDENIAList-2","MICL000000140"},
            {"MenuLANDENIAList-4","MICL000000141"},
            {"MenuLANDENIAList-5","MICL000000142"},
            {"MenuLANDENIAList-7","MICL000000143"},
            {"MenuLANDENIAList-11","MICL000000144"},
            {"MenuLANDENIAList-12","MICL000000145"},
            {"MenuLANDENIAList-22","MICL000000194"},
            {"MenuLANDENIAList-109","MICL000000195"},
            {"MenuLANDENIAList-sfDownload","MICL000000196"},
            {"MenuLANDENIAList-passReservation","MICL000000197"},
            {"MenuLANDENIAList-studentPassReservation","MICL000000197"},
            {"MenuLANDENIAList-passReissue","MICL000000197"},
            {"MenuLANDENIAList-passRefundReservation","MICL000000197"},
            {"MenuLANDENIAList-quitFeeSetting","MICL000000198"},
            {"MenuLANDENIAList-pocket","MICL000000199"}
        };

        /// <summary>
        /// 画面ID別 ICカード一覧データクラス操作処理制御テーブル
        /// </summary>
        private readonly Dictionary<string, ProcessControlInfo> LandeniaListProcessControlTbl = new Dictionary<string, ProcessControlInfo>
        {
            { "CSCL0101", new ProcessControlInfo{ DispCardCode = LANDENIADispCardCode.IndexSelectedCard, AcquisitionCode = ICCardListAcquisitionCode.AcquireCards } },
            { "CSCL0105", new ProcessControlInfo{ DispCardCode = LANDENIADispCardCode.IndexAddedCard, AcquisitionCode = ICCardListAcquisitionCode.AcquireCards } },
            { "CSCL0106", new ProcessControlInfo{ DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },

            { "CSCL0121", new ProcessControlInfo{ DispCardCode = LANDENIADispCardCode.IndexFirstCard, AcquisitionCode = ICCardListAcquisitionCode.AcquireCards } },
            { "CSCL0128", new ProcessControlInfo{ DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },

            { "CSCL0206", new ProcessControlInfo{ DispCardCode = LANDENIADispCardCode.IndexFirstCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0207", new ProcessControlInfo{ DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0209", new ProcessControlInfo{ DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },

            { "CSCL0301", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0303", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0305", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0308", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0312", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0314", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0316", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },

            { "CSCL0401", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0402", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0601", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexSelectedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0602", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexSelectedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0604", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexSelectedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },

            { "CSWV0213", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },

            { "CSCL0403", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexProcessedCard, AcquisitionCode = ICCardListAcquisitionCode.UnAcquireCards } },
            { "CSCL0701", new ProcessControlInfo { DispCardCode = LANDENIADispCardCode.IndexSelectedCard, AcquisitionCode = ICCardListAcquisitionCode.AcquireCards } },
        };

        #endregion 画面ID別 BizSessionInfo.EventName

        #region プライベート変数定義

        /// <summary>
        /// Jws の Encode 処理をするクラスのインスタンスです。
        /// </summary>
        private readonly IJwsEncoder _jwsEncoder = new JwsEncoder();

        /// <summary>
        /// SDK の名前空間
        /// </summary>
        private readonly string _mitSdkNamespace = typeof(IMitSdkApiClient).Namespace;

        /// <summary>
        /// 同期トークン制御除外APIリスト
        /// </summary>
        private readonly string[] _syncTokenExclusionApiList =
        {
            // 制御対象外メソッド
            nameof(IMitSdkApiClient.RefreshAccessTokenAsLinkedUserAsync),
            nameof(IMitSdkApiClient.GetBankBranchListAsync),
            nameof(IMitSdkApiClient.GetBankListAsync),
            nameof(IMitSdkApiClient.InitializeAsync),
            // 制御対象外メソッド（クラス名フルネーム付き）
            typeof(IMitSdkApiClient).FullName + "." + nameof(IMitSdkApiClient.RefreshAccessTokenAsLinkedUserAsync),
            typeof(IMitSdkApiClient).FullName + "." + nameof(IMitSdkApiClient.GetBankBranchListAsync),
            typeof(IMitSdkApiClient).FullName + "." + nameof(IMitSdkApiClient.GetBankListAsync),
            typeof(IMitSdkApiClient).FullName + "." + nameof(IMitSdkApiClient.InitializeAsync)
        };

        // SDKではエラーにならないが異常終了を示し中断処理に移行して欲しい業務外部エラーリスト
        private static readonly string[] businessAbortResultCodeList = { "3101", "3201", "3301", "3302", "3305", "3401", "3402", "3501", "3502", "3503" };

        #region メッセージ入力値定義

        /// <summary>
        /// MitSDKのMitSdkUnhandledException用のメッセージIDです
        /// </summary>
        private static readonly string MitSdkUnhandledExceptionMessageId = "MECL000010001";

        /// <summary>
        /// MitSDKのRestartException用のメッセージIDです
        /// </summary>
        private static readonly string RestartExceptionMessageId = "MECL000010002";

        /// <summary>
        /// MitSDKのNetworkException用のメッセージIDです
        /// </summary>
        private static readonly string NetworkExceptionMessageId = "MECL000010003";

        /// <summary>
        /// MitSDKのAuthorizationException用のメッセージIDです
        /// </summary>
        private static readonly string AuthorizationExceptionMessageId = "MECL000010004";

        /// <summary>
        /// MitSDKのServerSystemException用のメッセージIDです
        /// </summary>
        private static readonly string ServerSystemExceptionMessageId = "MECL000010005";

        #endregion メッセージ入力値定義

        #region ICCard 値定義

        /// <summary>
        /// ICCardEvent用のメッセージIDのフォーマットです
        /// </summary>
        private static readonly string ICCardFeliCaEventExceptionMessageId = "MECL81{0:D4}{1:D3}";

        /// <summary>
        /// ICCardFeliCaException用のメッセージIDのフォーマットです
        /// </summary>
        private static readonly string ICCardFeliCaExceptionMessageId = "MECL82{0:D4}{1:D3}";

        /// <summary>
        /// ICCardMfiClientException用のメッセージIDのフォーマットです
        /// </summary>
        private static readonly string ICCardMfiClientExceptionMessageId = "MECL83{0:D4}{1:D3}";

        /// <summary>
        /// ICCardMfiException用のメッセージIDのフォーマットです
        /// </summary>
        private static readonly string ICCardBaseMfiEventExceptionMessageId = "MECL84{0:D4}{1:D3}";

        /// <summary>
        /// Mfiが正常起動レスポンスコード以外で起動しレスポンスメッセージを取得できない場合のメッセージIDのフォーマットです
        /// </summary>
        private static readonly string ICCardInvalidStartResultCodeExceptionMessageId = "MECL85{0:D1}{1:D6}";

        /// <summary>
        /// カード発行処理失敗原因.権利QR未検出時メッセージID
        /// </summary>
        /// <remarks>
        /// エラー仕様：権利QR未検出
        /// </remarks>
        private static readonly string IssueErrorReasonsEntitlementRequiredMessageId = "MECL860000001";

        /// <summary>
        /// カード発行処理失敗原因.権利QR読み込み完了時間超過済メッセージID
        /// </summary>
        /// <remarks>
        /// エラー仕様：権利QR読み込み完了時間超過済
        /// </remarks>
        private static readonly string IssueErrorReasonsActivationTakingMuchTimeMessageId = "MECL860000002";

        /// <summary>
        /// カード発行処理失敗原因.利用者キャンセル発生メッセージID
        /// </summary>
        private static readonly string IssueErrorReasonsUserCancelledMessageId = "MECL860000003";

        /// <summary>
        /// カード発行処理失敗原因.端末キャンセル発生メッセージID
        /// </summary>
        private static readonly string IssueErrorReasonsSystemCancelledRequiredMessageId = "MECL860000004";

        /// <summary>
        /// カード発行処理失敗原因.一時中止発生メッセージID
        /// </summary>
        private static readonly string IssueErrorReasonsAbortedMessageId = "MECL860000005";

        /// <summary>
        /// カード発行処理失敗原因.非対応端末発生メッセージID
        /// </summary>
        private static readonly string IssueErrorReasonsUnsupportedMessageId = "MECL860000006";

        /// <summary>
        /// Notfound.共通用 例外発生メッセージID
        /// </summary>
        private static readonly string NotFoundMessageErrorMessageId = "MECL000050010";

        /// <summary>
        /// サーバ閉塞時の結果コードなし用メッセージID
        /// </summary>
        private static readonly string ServerUnavailableExceptionNoneResultMessageId = "MNXXXXXX00000";

        #endregion ICCard 値定義

        #endregion プライベート変数定義

        #region 値定義

        /// <summary>
        /// grant_type 値（onetime_password）
        /// </summary>
        private const string GRANT_TYPE_OTP = "onetime_password";

        /// <summary>
        /// トークンレスポンス（code）項目名
        /// </summary>
        private const string TOKEN_RESPONSE_CODE = "code";

        /// <summary>
        /// トークンレスポンス（state）項目名
        /// </summary>
        private const string TOKEN_RESPONSE_STATE = "state";

        /// <summary>
        /// トークンレスポンス（onetime_password）項目名
        /// </summary>
        private const string TOKEN_RESPONSE_OTP = "onetime_password";

        /// <summary>
        /// トークンレスポンス（mobileicoca_member）項目名
        /// </summary>
        private const string TOKEN_RESPONSE_ATTRIBUTE = "mobileicoca_member";

        /// <summary>
        /// トークンレスポンス（error）項目名
        /// </summary>
        private const string TOKEN_RESPONSE_ERROR = "error";

        /// <summary>
        /// 結果が不明である値
        /// </summary>
        public const string BCF024_AUTH_RESULT_UNKNOWN = "unknown";

        /// <summary>
        /// 更新PublicNotification結果（NewData）
        /// </summary>
        public const string UPDATE_PUBLIC_NOTIFICATION_RESULT_NEWDATA = "NewData";

        /// <summary>
        /// 更新PublicNotification結果（NoData）
        /// </summary>
        public const string UPDATE_PUBLIC_NOTIFICATION_RESULT_NODATA = "NoData";

        /// <summary>
        /// 更新PublicNotification結果（Failed）
        /// </summary>
        public const string UPDATE_PUBLIC_NOTIFICATION_RESULT_FAILED = "Failed";

        /// <summary>
        /// TimeDiffThresholdMinの単位を秒にしたもの
        /// </summary>
        private int? _timeDiffThresholdSec;

        #endregion 値定義

        #region 共通関数

        /// <summary>
        /// もっとも最後に表示した画面のViewIdを取得
        /// </summary>
        /// <returns></returns>
        private string GetLastViewId()
        {
            // Reads the business session info through the session manager and takes its
            // ViewIdHistory, which may be null.
            var history = this.Session.Get<IBusinessSessionStore, BizSessionInfo>().ViewIdHistory;
            // LastOrDefault takes the final entry as the most recent screen. The null-conditional
            // returns null for a missing history, and an empty history also gives null, so callers
            // must handle null in both cases.
            return history?.LastOrDefault(); // 返却：もっとも最後に表示した画面のViewId
        }

        /// <summary>
        /// いずれかの値と一致するかどうか
        /// </summary>
        /// <typeparam name="T">型</typeparam>
        /// <param name="target">対象の要素</param>
        /// <param name="list">リスト</param>
        /// <returns>要素がいずれか一致する場合はtrue、それ以外はfalse</returns>
        private bool Contains<T>(T target, params T[] list) => list.Contains(target);

        #endregion 共通関数

        #region BusinessManager I/F 処理別ロジック

        #region データクラスバリデーション処理

        #region データクラスバリデーション処理：イベント操作制御テーブル利用

        /// <summary>
        /// データクラスバリデーション処理
        /// </summary>
        /// <param name="screenId">画面ID</param>
        /// <param name="eventName">イベント名</param>
        public void ValidateDataClass([DisallowNull] string screenId, [DisallowNull] string eventName)
        {
            // 必要な引数がなかった
            if (string.IsNullOrWhiteSpace(screenId) || string.IsNullOrWhiteSpace(eventName))
            {
                // 内部エラー
                throw new AppAbortException("MECL000050001", "9003");
            }

            // バリデーション処理メソッド名
            var methodName = $"ValidateDataClass{screenId}";

            // バリデーション処理メソッド
            var method = this.GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.InvokeMethod);
            // The name is ValidateDataClass followed by the screen ID, so screen ID CSCL0101 looks
            // for a non-public instance method ValidateDataClassCSCL0101 on the runtime type.
            // Public methods are not searched because BindingFlags.Public is absent, and two
            // overloads with the same name make GetMethod throw AmbiguousMatchException. A screen
            // without such a method ends with the same internal-error abort (MECL000050001, 9003)
            // used for missing arguments.
            if (method == null)
            {
                // 内部エラー
                throw new AppAbortException("MECL000050001", "9003");
            }

            // バリデーション
            try
            {
                // The validator is called with the event name as its only argument, so every
                // per-screen validator must take exactly one parameter that accepts a string.
                // Reflection wraps whatever the validator throws in TargetInvocationException. The
                // filter below unwraps only AppAbortException and rethrows it through
                // ExceptionDispatchInfo, which keeps its original stack trace. Any other exception
                // leaves this method still wrapped in TargetInvocationException.
                method.Invoke(this, new object[] { eventName });
            }
            catch (TargetInvocationException tie) when (tie.InnerException is AppAbortException)
            {
                // そのままスロー
                ExceptionDispatchInfo.Capture(tie.InnerException).Throw();
            }
        }

        #endregion データクラスバリデーション処理：イベント操作制御テーブル利用

        #endregion データクラスバリデーション処理

        #region メッセージ編集処理
        /// <summary>
        /// メッセージ編集処理
        /// </summary>
        public string GetMessage([DisallowNull] string messageId, params object[] args)
        {
            // Any exception from Message.GetString is caught below and replaced by an
            // AppAbortException carrying the requested message ID and result code 9006, and the
            // original exception is not passed on. Callers therefore get either the text or that
            // abort.
            try
            {
                // The args go to MessageManager.GetString unchanged. The input checks below rely
                // on this when they pass their error argument and limits as args.
                return this.Message.GetString(messageId, args);
            }
            catch (Exception)
            {
                // メッセージの取得に失敗した場合は業務中断例外をスローする
                throw new AppAbortException(messageId, "9006");
            }
        }

        #endregion メッセージ編集処理

        #region 各種日時抽出

        #region 業務日付抽出　

        /// <summary>
        /// 業務日付抽出
        /// </summary>
        /// <param name="isYmd">「yyyyMMdd」で抽出時はtrue、「yyyyMMddHHmmss」の場合はfalse</param>
        /// <returns>業務日付</returns>
        public string GetBusinessDateString([DisallowNull] bool isYmd = false)
        {
            // Both start as null, so outside test mode the two clock fallbacks below always run.
            string businessDate = null;
            string businessTime = null;

            // テストモード時
            if (this.AppMasterInfo.TestMode)
            {
                // In test mode the configured business date and time replace the clock. Either may
                // be empty, and then only that part falls back, so a configured date with a blank
                // time gives the fixed date plus the current time.
                businessDate = this.AppMasterInfo.TestInfo.BusinessDate;
                businessTime = this.AppMasterInfo.TestInfo.BusinessTime;
            }

            // 日付未取得時
            if (string.IsNullOrEmpty(businessDate))
            {
                // Date fallback: DateTimeUtility.JpNow formatted as an 8-digit yyyyMMdd string.
                businessDate = DateTimeUtility.JpNow().ToString("yyyyMMdd");
            }

            // 時刻未取得時
            if (string.IsNullOrEmpty(businessTime))
            {
                // The time fallback reads JpNow separately from the date fallback and gives a
                // 6-digit HHmmss string.
                businessTime = DateTimeUtility.JpNow().ToString("HHmmss");
            }

            // With isYmd true only the date part is returned; from the clock this is 8 characters.
            if (isYmd)
            {
                return businessDate;
            }

            // Date and time are joined with no separator, which gives a 14-character
            // yyyyMMddHHmmss string when both come from the clock. Test values are returned as
            // configured, with no length or format check.
            return businessDate + businessTime;
        }

        #endregion 業務日付抽出　

        #region 日付文字列抽出　

        /// <summary>
        /// 日付文字列抽出
        /// </summary>
        /// <param name="date">年月日コード又は年月コード</param>
        /// <param name="addDayOfWeek">曜日表示をする場合true 曜日表示をしない場合false</param>
        /// <param name="dateStringFormatType">抽出形式</param>
        /// <returns>年月日又は年月</returns>
        public string GetDateString([DisallowNull] string date, [DisallowNull] bool addDayOfWeek, [DisallowNull] string dateStringFormatType)
        {
            // format stays empty when dateStringFormatType matches neither supported pattern. In
            // that case no validation runs before the value reaches FormatDateString.
            string format = "";

            // 年月日の場合
            if (dateStringFormatType == "yyyy年M月d日")
            {
                // 日付妥当性チェック後、書式を取得する
                if (!DateTime.TryParseExact(date, "yyyy-MM-dd", default, DateTimeStyles.None, out _))
                {
                    // TryParseExact with a default (null) provider uses the current culture and
                    // DateTimeStyles.None. Leading or trailing spaces, a month or day without a
                    // zero, and an impossible day such as month 2 day 30 all fail and abort with
                    // MECL000050008 and result code 9001.
                    throw new AppAbortException("MECL000050008", "9001");
                }
                // The day format takes hyphenated yyyy-MM-dd input. This also matters later,
                // because FormatDateString compares the raw input with the business date in this
                // same form.
                format = "yyyy-MM-dd";
            }
            // 年月の場合
            else if (dateStringFormatType == "yyyy年M月")
            {
                // 日付妥当性チェック後、書式を取得する
                if (!DateTime.TryParseExact(date, "yyyyMM", default, DateTimeStyles.None, out _))
                {
                    // The month format accepts only the six-digit yyyyMM form and aborts with the
                    // same message and code as the day case.
                    throw new AppAbortException("MECL000050008", "9001");
                }
                // The validated pattern is passed on so FormatDateString parses the input the same
                // way it was checked.
                format = "yyyyMM";
            }

            // The result is whatever FormatDateString builds from the input, the parse pattern and
            // the requested output format.
            return FormatDateString(date, format, dateStringFormatType, addDayOfWeek);
        }

        /// <summary>
        /// 日付文字列整形
        /// </summary>
        /// <param name="date">年月日コード又は年月コード</param>
        /// <param name="format">入力日付形式</param>
        /// <param name="dateStringFormatType">抽出形式</param>
        /// <param name="addDayOfWeek">曜日表示をする場合true 曜日表示をしない場合false</param>
        /// <returns>年月日又は年月</returns>
        private string FormatDateString(string date, string format, string dateStringFormatType, bool addDayOfWeek)
        {
            // 指定した書式でDateTimeOffset型の日付に変換
            var dateTime = DateTimeUtility.ParseDateTimeOffset(date, format);
            // 年月日（曜日・本日）
            if (addDayOfWeek && dateStringFormatType == "yyyy年M月d日")
            {
                // The business date from GetBusinessDateString(true) is changed from yyyyMMdd to
                // yyyy-MM-dd so it has the same shape as the validated input and can be compared
                // as a plain string. In test mode the configured test date therefore decides which
                // day counts as today.
                var businessDate = DateTimeUtility.ConvertDateFormat(this.GetBusinessDateString(true), "yyyyMMdd", "yyyy-MM-dd"); // 業務日付（文字列）をYMDに変換

                // today stays empty unless the dates match. The weekday comes from the ddd
                // specifier with no format provider, so its abbreviation follows the current
                // thread culture.
                var today = string.Empty;
                // 業務日付（yyyy-MM-dd）＝表示対象の年月日の場合
                if (businessDate == date)
                {
                    // The suffix is added after the parenthesised weekday. Plain string equality
                    // is enough here because both sides are zero-padded yyyy-MM-dd.
                    today = "（本日）";
                }

                // 「yyyy年M月d日（ddd）」形式でStringに変換
                return dateTime.ToString("yyyy年M月d日（ddd）") + today;
            }
            // 年月
            else
            {
                // dateStringFormatType itself is used as a custom format string. 年, 月 and 日 are
                // copied literally, and single M and d drop leading zeros, so month 4 day 5 prints
                // as 4月5日, not 04月05日. This branch also handles the day format when addDayOfWeek
                // is false, and addDayOfWeek has no effect for the month format.
                return dateTime.ToString(dateStringFormatType);
            }
        }

        #endregion 日付文字列抽出　

        #endregion 各種日時抽出

        #region 共通入力チェック

        /// <summary>
        /// 共通入力チェック「必須入力チェック」処理
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="errorMessageArg">エラーメッセージ用引数</param>
        /// <returns>エラー原因</returns>
        public string CheckRequiredInput(string inputValue, string errorMessageArg)
        {
            // エラーメッセージ用引数がNULLの場合
            if (errorMessageArg == null)
            {
                //チェックなしの場合は空文字を返す
                return string.Empty;
            }

            // 入力値がnullか空文字の場合 
            if (string.IsNullOrEmpty(inputValue))
            {
                //  エラー原因を入力値未設定として返す
                return this.GetMessage("MECL000040001", errorMessageArg);
            }

            // Only null and empty are rejected, so a value made only of spaces passes. A null
            // errorMessageArg turns the check off even for a null input.
            return string.Empty;
        }

        /// <summary>
        /// 共通入力チェック「桁数チェック」処理
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="numberOfDigits">指定桁数</param>
        /// <param name="errorMessageArg">エラーメッセージ用引数</param>
        /// <returns>エラー原因</returns>
        public string CheckNumberOfDigits(string inputValue, int numberOfDigits, string errorMessageArg)
        {
            // 入力値・エラーメッセージ用引数のいずれかがnullの場合
            if (inputValue == null || errorMessageArg == null)
            {
                //チェックなしの場合は空文字を返す
                return string.Empty;
            }

            // 入力値の桁数が指定桁数より小さい場合 
            if (inputValue.Length < numberOfDigits)
            {
                //  エラー原因を桁不足として返す
                return this.GetMessage("MECL000040002", errorMessageArg, numberOfDigits);
            }

            // 入力値の桁数が指定桁数より大きい場合
            if (inputValue.Length > numberOfDigits)
            {
                //  エラー原因を桁超過として返す
                return this.GetMessage("MECL000040002", errorMessageArg, numberOfDigits);
            }

            // To pass, Length must equal numberOfDigits exactly; too short and too long both
            // return MECL000040002 with the required count. Length counts UTF-16 code units, so a
            // character outside the Basic Multilingual Plane counts as two. With numberOfDigits 4,
            // "123" and "12345" fail and "1234" passes.
            return string.Empty;
        }

        /// <summary>
        /// 共通入力チェック「桁数チェック（範囲指定）」処理
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="minNumberOfDigits">最小桁数</param>
        /// <param name="maxNumberOfDigits">最大桁数</param>
        /// <param name="errorMessageArg">エラーメッセージ用引数</param>
        /// <returns>エラー原因</returns>
        public string CheckNumberOfDigits(string inputValue, int minNumberOfDigits, int maxNumberOfDigits, string errorMessageArg)
        {
            // 入力値・エラーメッセージ用引数のいずれかがnullの場合
            if (inputValue == null || errorMessageArg == null)
            {
                //チェックなしの場合は空文字を返す
                return string.Empty;
            }

            // 入力値の桁数が指定範囲の最小桁数より小さい場合 
            if (inputValue.Length < minNumberOfDigits)
            {
                //  エラー原因を桁不足として返す
                return this.GetMessage("MECL000040003", errorMessageArg, minNumberOfDigits);
            }

            // 入力値の桁数が指定範囲の最大桁数より大きい場合
            if (inputValue.Length > maxNumberOfDigits)
            {
                //  エラー原因を桁超過として返す
                return this.GetMessage("MECL000040004", errorMessageArg);
            }

            // Both ends of the range are inclusive. With 4 and 8, lengths 4 to 8 pass, length 3
            // returns MECL000040003 with the minimum, and length 9 returns MECL000040004 with only
            // the error argument. A minimum above the maximum is not checked, and then every
            // length fails one of the two tests.
            return string.Empty;
        }

        /// <summary>
        /// 共通入力チェック「半角数値チェック」処理
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="errorMessageArg">エラーメッセージ用引数</param>
        /// <returns>エラー原因</returns>
        public string CheckHalfWidthNumbers(string inputValue, string errorMessageArg)
        {
            // 入力値・エラーメッセージ用引数のいずれかがnullの場合
            if (inputValue == null || errorMessageArg == null)
            {
                //チェックなしの場合は空文字を返す
                return string.Empty;
            }

            // 入力値が指定文字ではなかった場合 
            var regex = new Regex(@"^[0-9]+$");
            // A new Regex is built on each call. The pattern needs at least one ASCII digit and
            // nothing else, so an empty string, a sign, a decimal point, spaces or full-width
            // digits such as １ all fail with MECL000040006.
            if (!regex.IsMatch(inputValue))
            {
                //  エラー原因を半角数値では無いとして返す
                return this.GetMessage("MECL000040006", errorMessageArg);
            }

            // Passing only means the text is made of ASCII digits. It says nothing about length or
            // whether the value fits in an int, which the parsing checks below depend on.
            return string.Empty;
        }

        /// <summary>
        /// 共通入力チェック「全角チェック」処理
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="errorMessageArg">エラーメッセージ用引数</param>
        /// <returns>エラー原因</returns>
        public string CheckFullWidth(string inputValue, string errorMessageArg)
        {
            // 入力値・エラーメッセージ用引数のいずれかがnullの場合
            if (inputValue == null || errorMessageArg == null)
            {
                //チェックなしの場合は空文字を返す
                return string.Empty;
            }

            //使用可能文字チェック結果
            var checkUsableCharactersResult = this.CheckUsableCharacters(inputValue, errorMessageArg);
            // CheckUsableCharacters runs first. When it returns a non-empty result, that result is
            // returned unchanged and takes precedence over the width message. The Shift_JIS byte
            // test runs only when it returns empty.
            if (string.Empty.Equals(checkUsableCharactersResult))
            {
                //バイト数チェック
                if (Encoding.GetEncoding("Shift_JIS").GetByteCount(inputValue) != inputValue.Length * 2)
                {
                    //  エラー原因を全角文字以外を含むとして返す
                    return this.GetMessage("MECL000040008", errorMessageArg);
                }
                // Shift_JIS is available because the static constructor registered
                // CodePagesEncodingProvider. The test requires exactly two bytes per UTF-16 unit.
                // "あいう" is 3 units and 6 bytes and passes, while "aあ" is 2 units but 1 + 2 = 3
                // bytes and fails with MECL000040008. Half-width katakana are one byte each in
                // Shift_JIS and also fail. The byte test alone lets an empty string pass.
                return string.Empty;
            }

            // The usable-characters message is returned as it came.
            return checkUsableCharactersResult;
        }

        /// <summary>
        /// 共通入力チェック「数値範囲チェック」処理
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="minValue">数値最小値</param>
        /// <param name="maxValue">数値最大値</param>
        /// <param name="errorMessageArg">エラーメッセージ用引数</param>
        /// <returns>エラー原因</returns>
        public string CheckNumericRange(string inputValue, int minValue, int maxValue, string errorMessageArg)
        {
            // 入力値・エラーメッセージ用引数のいずれかがnullの場合
            if (inputValue == null || errorMessageArg == null)
            {
                //チェックなしの場合は空文字を返す
                return string.Empty;
            }

            // 入力値が指定最小値より小さい場合 
            if (int.Parse(inputValue) < minValue)
            {
                //  エラー原因を範囲外として返す
                return this.GetMessage("MECL000040011", errorMessageArg, minValue, maxValue);
            }

            // 入力値が指定最大値より大きい場合
            if (int.Parse(inputValue) > maxValue)
            {
                //  エラー原因を範囲外として返す
                return this.GetMessage("MECL000040011", errorMessageArg, minValue, maxValue);
            }

            // Both bounds are inclusive: with 1 and 100, "1" and "100" pass, while "0" and "101"
            // fail with MECL000040011, which names both limits. int.Parse uses the current culture
            // and is not guarded, so a non-numeric value throws FormatException and a value
            // outside the int range throws OverflowException instead of returning a message. The
            // value is parsed once for each bound.
            return string.Empty;
        }

        /// <summary>
        /// 共通入力チェック「単位額チェック」処理
        /// </summary>
        /// <param name="inputValue">入力値</param>
        /// <param name="unitAmount">単位額</param>
        /// <param name="errorMessageArg">エラーメッセージ用引数</param>
        /// <returns>エラー原因</returns>
        public string CheckUnitAmount(string inputValue, int unitAmount, string errorMessageArg)
        {
            // 入力値・エラーメッセージ用引数のいずれかがnullの場合
            if (inputValue == null || errorMessageArg == null)
            {
                //チェックなしの場合は空文字を返す
                return string.Empty;
            }

            // 入力値が指定単位額で割り切る数では無い場合 
            if (int.Parse(inputValue) % unitAmount != 0)
            {
                //  エラー原因を単位額ではないとして返す
                return this.GetMessage("MECL000040015", errorMessageArg, unitAmount);
            }

            // Only the remainder is checked. With unitAmount 1000, "3000" and "0" pass and "2500"
            // fails with MECL000040015. A negative multiple such as "-2000" also passes, because
            // its remainder is 0. A unitAmount of 0 throws DivideByZeroException, and input that
            // int.Parse cannot read throws as in the range check.
            return string.Empty;
        }

        /// <summary>
        /// 共通入力チェック「SF上限額判定」処理
        /// </summary>
        /// <param name="balanceAfterCharging">チャージ後の残高額</param>
        /// <param name="balanceUpperLimit">SF上限額</param>
        /// <param name="errorMessageArg">エラーメッセージ用引数</param>
        /// <returns>エラー原因</returns>
        public string CheckSFBalanceUpperLimit(string balanceAfterCharging, int balanceUpperLimit, string errorMessageArg)
        {
            // 入力値・エラーメッセージ用引数のいずれかがnullの場合
            if (errorMessageArg == null || balanceAfterCharging == null)
            {
                //チェックなしの場合は空文字を返す
                return string.Empty;
            }

            // チャージ後の残高額>SF上限額 の場合
            if (int.Parse(balanceAfterCharging) > balanceUpperLimit)
            {
                //  エラー原因を上限値超過として返す
                return this.GetMessage("MECL000040016", errorMessageArg, balanceUpperLimit);
            }

            // A value equal to the limit passes: with balanceUpperLimit 20000, "20000" passes and
            // "20001" returns MECL000040016 with the limit. The caller must pass the balance with
            // the charge already added, since this method adds nothing. There is no guard for
            // negative or unparsable values beyond the exceptions int.Parse throws itself.
            return string.Empty;
        }

        #endregion 共通入力チェック
        #endregion BusinessManager I/F 処理別ロジック

    }
}
