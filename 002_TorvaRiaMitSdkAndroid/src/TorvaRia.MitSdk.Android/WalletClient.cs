/*
 * Puts an IMFIUtil card service behind IWalletClient. Each public call runs its work inside one of
 * four wrappers. All four connect once; Activate also activates, OfflineOperation additionally
 * opens the chip for reads, and OnlineOperation runs a server touch with up to five attempts;
 * every wrapper except Connect inactivates afterwards. Card lists, per-cid properties, histories,
 * access info, SE info and the current account hash are kept in instance state, and ClearCache
 * drops only the card list and the hash when activation or an online step fails. The private
 * readers call Select on a cid and then read records, and they only run inside OfflineOperation
 * after Open. Most public calls pass their failure to HandleFeliCaError, which disconnects for
 * listed error IDs and types before the original exception is rethrown.
 */
using Android.Content;
using Android.OS;
using Com.Torvaria.Mfc;
using Com.Torvaria.Mfc.Mfi;
using TorvaRia.MitSdk.Android.MfcBinding.Interfaces;
using TorvaRia.MitSdk.Android.MfcBinding.Services.Mock;
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using TorvaRia.MitSdk.Android.MfcCommon.Models;
using TorvaRia.MitSdk.Android.Wallet;
using TorvaRia.MitSdk.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Android
{
    /// <summary>
    /// プラットフォーム非依存実装用のウォレットクライアント
    /// </summary>
    internal sealed class WalletClient : IWalletClient
    {
        #region 定数

        /// <summary>
        /// LOG表示用タグ
        /// </summary>
        public const String TAG = "FelicaProvider";

        /// <summary>
        /// サーバーたっち時の認証システムコード
        /// </summary>
        public const Int32 SYSTEM_CODE_0003 = 3;

        /// <summary>
        /// 残高照会サービスコード
        /// </summary>
        public const Int32 SERVICE_CODE_R_008B = 139;

        /// <summary>
        /// 履歴情報(利用履歴)取得サービスコード
        /// </summary>
        public const Int32 SERVICE_CODE_C_090F = 2319;

        /// <summary>
        /// 履歴情報(ゲート情報)取得サービスコード
        /// </summary>
        public const Int32 SERVICE_CODE_C_108F = 4239;

        /// <summary>
        /// MFiクライアントの最低バージョン(無指定時)
        /// </summary>
        public const String MFI_LOWEST_VERSION_DEFAULT = "33.23.10";

        /// <summary>
        /// Method codes handed to the operation wrappers as errorMethodNum; each public operation
        /// below passes the code whose name matches it.
        /// </summary>
        public static String METHOD_CMN_CHECKFELICAVERSION = "001";

        public static String METHOD_CMN_GETSEINFO = "002";

        public static String METHOD_CMN_IDENTIFYSERVICE = "003";

        public static String METHOD_CMN_GETIDM = "004";

        public static String METHOD_CMN_GETCARDPROPERTIES = "005";

        public static String METHOD_CMN_GETACCESSCHECKINFO = "006";

        public static String METHOD_CMN_GETCARDHISTORIES = "007";

        public static String METHOD_CMN_GETLASTUSEINFO = "008";

        public static String METHOD_MFI_ISSUENEWCARD = "009";

        public static String METHOD_MFI_GETCARDLIST = "010";

        public static String METHOD_MFI_GETSPSTATUS = "011";

        public static String METHOD_MFI_CARDACCESS = "012";

        public static String METHOD_MFI_CARDDELETE = "013";

        public static String METHOD_MFI_GETLOCALPARTIALCARDINFOLIST = "014";

        public static String METHOD_DMYMFI_ISSUENEWCARD = "015";

        public static String METHOD_DMYMFI_UPDATEBALANCE = "016";

        public static String METHOD_DMYMFI_UPDATEGREENSALEINFO = "017";

        public static String METHOD_MFI_PROVISIONSERVEROPERATION = "018";

        public static String METHOD_MFI_DELETEUNSUPPORTMFISERVICE1CARD = "019";

        public static String METHOD_MFI_EXISTEMPTYSLOT = "020";

        public static String METHOD_MFI_GETCURRENTACCOUNTHASH = "021";

        public static String STORE_URL_OSAIFU = "market://details?id=com.torvaria.mfm.main";

        public static String STORE_URL_FELICACLIENT = "market://details?id=com.torvaria.mfc";

        #endregion // 定数

        #region フィールド

        /// <summary>
        /// キャッシュされたSeInformationオブジェクト
        /// </summary>
        private ISeInfo? SeInfo { get; set; }

        /// <summary>
        /// Open, Activateメソッドを呼び出した後にTrueになります
        /// Close, Inactivateメソッドを呼び出した後にFalseになります
        /// </summary>
        private Boolean IsConnected { get; set; }

        /// <summary>
        /// カード一覧キャッシュ
        /// </summary>
        private List<ICard>? CardListCache { get; set; }

        /// <summary>
        /// カードプロパティキャッシュ
        /// </summary>
        private Dictionary<String, CardProperty> CardPropertiesCache { get; set; }

        /// <summary>
        /// カード履歴キャッシュ
        /// </summary>
        private Dictionary<String, CardHistory> CardHistoriesCache { get; set; }

        /// <summary>
        /// アクセス情報キャッシュ
        /// </summary>
        private Dictionary<String, AccessCheckInfo> AccessCheckInfoCache { get; set; }

        private String[]? IDms { get; set; }

        /// <summary>
        /// Service ID of the first usable card from the last GetCardList; CardDelete reads it
        /// through GetServiceId to query the service status after a deletion.
        /// </summary>
        private String? ServiceId { get; set; }
        /// <summary>
        /// Card-service back end. The develop-mode dummy methods need it to be a WalletJsonMFIUtil
        /// and throw NotSupportedException otherwise.
        /// </summary>
        private IMFIUtil MfiUtil { get; }

        /// <summary>
        /// Supplies the Android Context for Connect, Disconnect and the version queries, and the
        /// StartActivity callback that SilentStart hands to the back end.
        /// </summary>
        private IMFIDelegate MfiDelegate { get; }
        /// <summary>
        /// Receives a WillCallFelicaApi/DidCallFelicaApi pair around each back-end call, so traces
        /// show the arguments before a call and the result after it.
        /// </summary>
        private readonly TorvaRia.MitSdk.Logging.IMitSdkLogger _logger;
        /// <summary>
        /// GetCardListCache compares this value before and after each refresh. ClearCache sets it
        /// to an empty string, and that forces the next card-list read to go to the back end.
        /// </summary>
        public string? CachedCurrentAccountHash { get; set; } // Stores the account hash

        #endregion // フィールド

        #region コンストラクタ

        /// <summary>
        /// Initializes a new instance of the <see cref="WalletClient"/> class.
        /// </summary>
        /// <param name="mfiUtil">Android端末のMoriオブジェクト</param>
        /// <param name="mfiDelegate">MFiのデリゲートオブジェクト</param>
        /// <param name="logger">ロガー</param>
        public WalletClient(IMFIUtil mfiUtil, IMFIDelegate mfiDelegate, TorvaRia.MitSdk.Logging.IMitSdkLogger logger)
        {
            // Both dependencies are get-only, so the back end and the delegate cannot be swapped
            // after construction.
            this.MfiUtil = mfiUtil;
            this.MfiDelegate = mfiDelegate;
            this._logger = logger;
            // The three per-cid caches start empty, while CardListCache and SeInfo start null, so
            // the first call of each kind always reaches the back end.
            this.CardPropertiesCache = new();
            this.AccessCheckInfoCache = new();
            this.CardHistoriesCache = new();
        }


        #endregion // コンストラクタ

        #region パブリックメソッド

        /// <summary>
        /// 発行済みカード情報取得
        /// </summary>
        /// <param name="useCache">キャッシュを使用すか</param>
        /// <param name="withProvisionServerOperation">プロビジョンサーバーオペレーションを行うか</param>
        /// <returns>発行済みカード情報のリスト</returns>
        public async Task<List<ICard>> GetCardList(Boolean useCache, Boolean withProvisionServerOperation = false)
        {
            try
            {
                // Runs inside OnlineOperation, so the card list is read after a server touch, and
                // any failure clears the cached card list and account hash before it is rethrown.
                return await this.OnlineOperation(
                    async () =>
                    {
                        // With useCache true, the cached list is reused only if the account hash
                        // has not changed since the previous read; GetCardListCache makes that
                        // decision.
                        var preCardList = await this.GetCardListCache(useCache);
                        const int failedTypeNone = 1;
                        // Keeps only cards whose CardStatus is 0 or 1. For example, cards with
                        // statuses {0, 1, 2} keep the first two. A null list from the back end
                        // stays null.
                        var cardList = preCardList?.FindAll(card => card.CardInfo.CardStatus == failedTypeNone || card.CardInfo.CardStatus == 0);
                        // Records the first kept card's ServiceId for GetServiceId. When no card
                        // is kept, this resets ServiceId to null.
                        this.ServiceId = cardList?.FirstOrDefault()?.CardInfo?.ServiceId;
                        // Provisioning failures are swallowed by SafeProvisionServerOperation, so
                        // the filtered card list is still returned when provisioning fails.
                        if (withProvisionServerOperation)
                        {
                            // プロビジョンサーバーゲートサービス
                            await SafeProvisionServerOperation();
                        }
                        return cardList;
                    }
                    , WalletClient.METHOD_MFI_GETCARDLIST);
            }
            catch (Exception e)
            {
                // May disconnect the service for listed error IDs or types before the original
                // exception is rethrown. If Disconnect itself throws, that exception leaves this
                // block in place of the original one.
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// カードプロパティ情報取得
        /// </summary>
        /// <param name="cidList">入場券となっているしている会員IDのリスト</param>
        /// <param name="useCache">キャッシュを使用すか</param>
        /// <returns>カードのプロパティ情報</returns>
        public async Task<List<CardProperty>> GetCardProperties(
            List<String> cidList,
            Boolean useCache = false)
        {
            try
            {
                // Cached entries are added first and fresh reads are appended after them, so the
                // output order is cache hits then misses, not the order of cidList.
                var cardProperties = new List<CardProperty>();
                List<String> noCacheCidList = new List<String>();

                if (useCache)
                {
                    // With useCache, a cid already in CardPropertiesCache is answered without
                    // touching the chip. A cid listed twice adds the cached value twice.
                    foreach (var cid in cidList)
                    {
                        if (this.CardPropertiesCache.TryGetValue(cid, out var cacheCardProperty))
                        {
                            cardProperties.Add(cacheCardProperty);

                        }
                        else
                        {
                            noCacheCidList.Add(cid);
                        }
                    }
                    // When every cid is cached, this returns without connecting or activating. An
                    // empty cidList with useCache true also ends here with an empty list.
                    if (noCacheCidList.Count == 0)
                    {
                        return cardProperties;
                    }
                }
                else
                {
                    // Without the cache every cid is read again. This line shares the caller's
                    // list, and an empty list still runs the full connect, activate and open
                    // sequence.
                    noCacheCidList = cidList;
                }
                var properties = await this.OfflineOperation(
                     async () =>
                     {
                         var properties = new List<CardProperty>();
                         // All reads share one OfflineOperation session, so the chip is opened and
                         // closed once for the whole batch, not once per cid.
                         foreach (var cid in noCacheCidList)
                         {
                             // A cid whose read fails is skipped silently and not cached, so the
                             // result can be shorter than the request. For example, three cids
                             // with one failed read yield two properties.
                             try
                             {
                                 var property = await GetCardProperty(cid);
                                 properties.Add(property);
                                 // The indexer overwrites any older entry, so a fresh read always
                                 // replaces the cached property for that cid.
                                 CardPropertiesCache[cid] = property;
                             }
                             catch (Exception)
                             {
                             }
                         }

                         return properties;
                     }, METHOD_CMN_GETCARDPROPERTIES);
                cardProperties.AddRange(properties);
                return cardProperties;
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// 最終利用情報取得
        /// </summary>
        /// <param name="cid">会員ID</param>
        /// <returns>最終利用情報</returns>
        public async Task<LastUseInfo> GetLastUseInfo(String cid)
        {
            try
            {
                return await this.OfflineOperation(
                     async () =>
                     {
                         // Stays NotUsed when neither log carries a usable date.
                         var lastUseInfo = new LastUseInfo(eLastUseKind.NotUsed);
                         // Select must run before the reads so that both cyclic reads address this
                         // cid's card.
                         await this.Select(cid);
                         _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("ReadCyclicData"), WalletClient.SERVICE_CODE_C_090F, 0);
                         // Reads record 0 of the usage-log service. GetCardHistory reads records 0
                         // through 19 of the same service.
                         var sfLogData = await this.MfiUtil.ReadCyclicData(WalletClient.SERVICE_CODE_C_090F, 0);
                         _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("ReadCyclicData"), sfLogData);
                         var nextSFLogInfo = SFLogInfo.Parse(sfLogData);

                         _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("ReadCyclicData"), WalletClient.SERVICE_CODE_C_108F, 0);
                         var ticketGateLogData = await this.MfiUtil.ReadCyclicData(WalletClient.SERVICE_CODE_C_108F, 0);
                         _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("ReadCyclicData"), ticketGateLogData);
                         var ticketGateLogInfo = TicketGateLogInfo.Parse(ticketGateLogData);

                         // NOTE: 非乗車券の支払いが古い最終利用情報の場合があるため、日付の比較で前後を判定する
                         var dtNextSFLogInfo = nextSFLogInfo.ProcessDate ?? DateTime.MinValue;
                         // A missing date becomes DateTime.MinValue so both logs can be compared;
                         // a MinValue result later stands for no record.
                         var dtTicketGateLogInfo = ticketGateLogInfo.DateTime ?? DateTime.MinValue;
                         // Only the calendar dates are compared, and a tie goes to the gate log. A
                         // gate entry at 08:00 and a stored-value entry at 21:00 on the same day
                         // pick the gate entry. A stored-value entry dated one day later picks the
                         // stored-value log.
                         if (DateTime.Compare(dtTicketGateLogInfo.Date, dtNextSFLogInfo.Date) >= 0)
                         {
                             // When both dates are missing they tie at MinValue, so this branch is
                             // taken, and the check leaves lastUseInfo as NotUsed.
                             if (dtTicketGateLogInfo.CompareTo(DateTime.MinValue) != 0)
                             {
                                 lastUseInfo = new LastUseInfo(ticketGateLogInfo);
                             }
                         }
                         else
                         {
                             if (dtNextSFLogInfo.CompareTo(DateTime.MinValue) != 0)
                             {
                                 lastUseInfo = new LastUseInfo(nextSFLogInfo);
                             }
                         }
                         return lastUseInfo;
                     }
                     , WalletClient.METHOD_CMN_GETLASTUSEINFO);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// カードアクセス
        /// </summary>
        /// <param name="cid">会員ID</param>
        /// <param name="linkageData">サーバー連携データ</param>
        public async Task CardAccess(
            String cid,
            String linkageData)
        {
            try
            {
                await this.OnlineOperation(
                    async () =>
                    {
                        // First searches the cached list, which is reused only when the account
                        // hash is unchanged, to avoid a full card-list read.
                        var card = (await this.GetCardListCache(true))
                            .FirstOrDefault(card => card.CardInfo.Cid.Equals(cid));
                        if (card != null)
                        {
                            await card.Access(linkageData);
                            return true;
                        }
                        // On a cache miss or a stale cache, this forces a fresh card-list read and
                        // searches again before giving up.
                        card = (await this.GetCardListCache(false))
                            .FirstOrDefault(card => string.Compare(card.CardInfo.Cid, cid) == 0);
                        if (card == null)
                        {
                            // Raised only after both the cached list and the freshly read list
                            // lack the cid.
                            throw new RestartException("Card not found. cid:" + cid);
                        }
                        await card.Access(linkageData);
                        return true;
                    }
                    , WalletClient.METHOD_MFI_CARDACCESS);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// 新規カード発行
        /// </summary>
        /// <param name="linkageData">サーバー連携データ</param>
        /// <param name="otp">サーバーで採番されたワンタイムパスワード</param>
        /// <returns>カードモデルのリスト</returns>
        public async Task<ICard> IssueNewCard(
            String linkageData,
            String otp)
        {
            try
            {
                return await this.OnlineOperation(
                    async () =>
                    {
                        // The one-time password is logged as a fixed mask, never as its value.
                        _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("IssueCard"), linkageData, "***");
                        // Inside OnlineOperation an expired-session failure reruns this call after
                        // a new server touch, up to five attempts in total, so issuing can be
                        // attempted more than once.
                        var card = await this.MfiUtil.IssueCard(linkageData, otp);
                        _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("IssueCard"), card);
                        return card;
                    }
                    , WalletClient.METHOD_MFI_ISSUENEWCARD);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// カードの削除
        /// </summary>
        /// <param name="cid">会員ID</param>
        /// <param name="linkageData">サーバー連携データ</param>
        public async Task CardDelete(
            String cid,
            String linkageData)
        {
            try
            {
                await this.OnlineOperation(
                    async () =>
                    {
                        // ユーザーのカードリストを取得する
                        var card = (await this.GetCardListCache(true))
                            .FirstOrDefault(card => string.Compare(card.CardInfo.Cid, cid) == 0);
                        if (card != null)
                        {
                            // The cached list is dropped right after the delete, so later cached
                            // reads cannot return the deleted card.
                            await card.Delete(linkageData);
                            this.CardListCache = null;
                            return Unit.Default;
                        }
                        // Same fallback as in CardAccess: refresh the list and search again.
                        card = (await this.GetCardListCache(false))
                            .FirstOrDefault(card => string.Compare(card.CardInfo.Cid, cid) == 0);
                        if (card == null)
                        {
                            throw new RestartException("Card not found. cid:" + cid);
                        }
                        await card.Delete(linkageData);
                        this.CardListCache = null;
                        return Unit.Default;
                    }
                    , WalletClient.METHOD_MFI_CARDDELETE);

                // 削除後のカードサービスの状態を取得する
                var serviceId = await GetServiceId();
                // Runs after the delete session has ended. GetServiceId may start its own
                // GetCardList session, and GetSpStatus opens a further online session; the result
                // is not returned.
                await this.GetSpStatus(serviceId);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }
        /// <summary>
        /// カード履歴情報取得
        /// </summary>
        /// <param name="cidList">入場券となっている会員ID</param>
        /// <param name="useCache">キャッシュを使用するか</param>
        /// <returns>カード履歴情報</returns>
        public async Task<List<CardHistory>> GetCardHistories(
            List<String> cidList,
            Boolean useCache = false)
        {
            try
            {
                // Follows the same pattern as GetCardProperties: cached histories come first, new
                // reads are appended, and cids whose read fails are left out.
                var cardHistories = new List<CardHistory>();

                List<String> noCacheCidList = new List<String>();
                if (useCache)
                {
                    foreach (var cid in cidList)
                    {
                        if (this.CardHistoriesCache.TryGetValue(cid, out var cacheCardHistory))
                        {
                            cardHistories.Add(cacheCardHistory);
                        }
                        else
                        {
                            noCacheCidList.Add(cid);
                        }
                    }
                    if (noCacheCidList.Count == 0)
                    {
                        return cardHistories;
                    }
                }
                else
                {
                    noCacheCidList = cidList;
                }
                var histories = await this.OfflineOperation(
                    async () =>
                    {
                        var histories = new List<CardHistory>();

                        // Each uncached cid reads 20 cyclic records inside one shared open
                        // session.
                        foreach (var cid in noCacheCidList)
                        {
                            try
                            {
                                var history = await GetCardHistory(cid);
                                histories.Add(history);
                                // Caches the history even when it holds no dated records, so a
                                // later cached call returns the empty list without reading.
                                CardHistoriesCache[cid] = history;
                            }
                            catch (Exception)
                            {
                            }
                        }

                        return histories;
                    }, METHOD_CMN_GETCARDHISTORIES);
                cardHistories.AddRange(histories);
                return cardHistories;
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }
        /// <summary>
        /// Se情報取得
        /// </summary>
        /// <returns>端末情報</returns>
        public async Task<ISeInfo> GetSeInfo()
        {
            try
            {
                // ??= means the first non-null result is kept for the lifetime of this client,
                // because ClearCache does not reset SeInfo. Later calls return it without
                // activating. A failure leaves SeInfo null, so the next call tries again.
                return this.SeInfo ??= await this.Activate(
                    async () =>
                    {
                        _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("GetSeInformation"));
                        this.SeInfo = await this.MfiUtil.GetSeInformation();
                        _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("GetSeInformation"), this.SeInfo);
                        return this.SeInfo;
                    }
                    , WalletClient.METHOD_CMN_GETSEINFO);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// Felicaバージョンチェック
        /// </summary>
        /// <param name="mfiLowestVersion">MFiクライアント最低バージョン</param>
        /// <returns>Felicaバージョンチェック結果</returns>
        public async Task<FelicaVersionCheckResult> CheckFelicaVersion(String mfiLowestVersion)
        {
            try
            {
                // Uses Connect only, without Activate, so the version check runs with only a
                // connection and no Inactivate follows it.
                return await this.Connect(
                     async () =>
                     {
                         return await GetFelicaVersionCheckResult(mfiLowestVersion);
                     }
                     , WalletClient.METHOD_CMN_CHECKFELICAVERSION);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// カードのアクセス状態情報を取得し、カード情報にセットします。
        /// </summary>
        /// <param name="cidList">会員IDのリスト</param>
        /// <param name="useCache">アクセス状態情報のキャッシュ要否</param>
        /// <returns>アクセス状態情報</returns>
        public async Task<List<AccessCheckInfo>> GetAccessCheckInfo(
            List<String> cidList,
            Boolean useCache = false)
        {
            try
            {
                // Same cache-then-read pattern as GetCardProperties, keyed by cid in
                // AccessCheckInfoCache.
                var accessCheckInfo = new List<AccessCheckInfo>();
                List<String> noCacheCidList = new List<String>();

                if (useCache)
                {
                    foreach (var cid in cidList)
                    {
                        if (this.AccessCheckInfoCache.TryGetValue(cid, out var cacheAccessCheckInfo))
                        {
                            accessCheckInfo.Add(cacheAccessCheckInfo);
                        }
                        else
                        {
                            noCacheCidList.Add(cid);
                        }
                    }
                    if (noCacheCidList.Count == 0)
                    {
                        return accessCheckInfo;
                    }
                }
                else
                {
                    noCacheCidList = cidList;
                }
                var infos = await this.OfflineOperation(async () =>
                     {
                         var accessInfo = new List<AccessCheckInfo>();

                         foreach (var cid in noCacheCidList)
                         {
                             try
                             {
                                 // The String argument selects the private single-cid overload,
                                 // not this list method.
                                 var info = await GetAccessCheckInfo(cid);
                                 accessInfo.Add(info);
                                 AccessCheckInfoCache[cid] = info;
                             }
                             catch (Exception)
                             {
                             }
                         }

                         return accessInfo;
                     }, METHOD_CMN_GETACCESSCHECKINFO);
                accessCheckInfo.AddRange(infos);
                return accessCheckInfo;
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// Identify Service API 呼び出し
        /// </summary>
        /// <returns>戻り値</returns>
        public async Task<int> IdentifyService()
        {
            try
            {
                // Runs in Activate: connect, activate, call, then inactivate, and the inactivate
                // also runs on failure.
                return await this.Activate(
                     async () =>
                     {
                         _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("IdentifyService"));
                         var rtn = await this.MfiUtil.IdentifyService();
                         _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("IdentifyService"), rtn);
                         return rtn;
                     }
                , WalletClient.METHOD_CMN_IDENTIFYSERVICE);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// プロビジョンサーバーオペレーションを実行する
        /// </summary>
        /// <returns>True or False</returns>
        public async Task<Boolean> ProvisionServerOperation()
        {
            try
            {
                // Ends in true or false, because SafeProvisionServerOperation swallows the back
                // end's exceptions; only a connect or activate failure reaches the catch.
                return await this.Activate(
                     async () =>
                     {
                         // プロビジョンサーバーゲートサービス
                         return await SafeProvisionServerOperation();
                     }
                , WalletClient.METHOD_MFI_PROVISIONSERVEROPERATION);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// 空きスロット確認
        /// </summary>
        /// <returns>戻り値</returns>
        public async Task<Boolean> HasEmptyICCardSlot()
        {
            try
            {
                return await this.Activate(
                     async () =>
                     {
                         _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("ExistEmptySlot"));
                         // ExistEmptySlot is synchronous and returns a code: 0 maps to true and
                         // any other value maps to false.
                         var existEmptySlot = this.MfiUtil.ExistEmptySlot();
                         _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("ExistEmptySlot"), existEmptySlot);

                         return await Task.FromResult(existEmptySlot == 0);
                     }
                , WalletClient.METHOD_MFI_EXISTEMPTYSLOT);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// サービス切断
        /// </summary>
        public async Task Disconnect()
        {
            // Not run inside any wrapper. IsConnected is cleared only after the back-end call
            // returns, and the next wrapper call then reconnects through ConnectInner.
            var context = this.MfiDelegate.GetContext();
            _logger.WillCallFelicaApi("Disconnect", context);
            await this.MfiUtil.Disconnect(context).ConfigureAwait(false);
            _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("Disconnect"));
            IsConnected = false;
        }


        #region ダミー発行

        /// <summary>
        /// 新規カード発行(ダミー)
        /// </summary>
        /// <param name="idm">IDm情報</param>
        /// <param name="cid">会員ID</param>
        /// <param name="amount">利用額情報</param>
        /// <returns>カードモデルのリスト</returns>
        public async Task<ICard> IssueNewCard(
            String idm,
            String cid,
            Int32 amount)
        {
            try
            {
                return await this.OnlineOperation(
                     async () =>
                     {
                         // Develop-mode only. Any other back end raises NotSupportedException
                         // after the server touch. OnlineOperation treats it as a failure and
                         // clears the cache, stops and inactivates before it reaches the caller.
                         if (this.MfiUtil is not WalletJsonMFIUtil walletJsonMFIUtil)
                         {
                             throw new NotSupportedException("This method suppoted on Develop Mode.");
                         }
                         _logger.WillCallFelicaApi("IssueNewCard(WalletJson)", idm, cid, amount);
                         var card = await walletJsonMFIUtil.IssueNewCard(idm, cid, amount);
                         _logger.DidCallFelicaApi("IssueNewCard(WalletJson)", card);
                         return card;
                     }
                     , WalletClient.METHOD_DMYMFI_ISSUENEWCARD);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// 残高を加算・減算する
        /// </summary>
        /// <param name="cid">会員ID</param>
        /// <param name="amount">利用額情報</param>
        public async Task UpdateBalance(
            String cid,
            Int32 amount)
        {
            try
            {
                await this.OnlineOperation(
                     async () =>
                     {
                         // Same develop-mode guard and failure path as the dummy IssueNewCard.
                         if (this.MfiUtil is not WalletJsonMFIUtil walletJsonMFIUtil)
                         {
                             throw new NotSupportedException("This method suppoted on Develop Mode.");
                         }
                         _logger.WillCallFelicaApi("UpdateBalance(WalletJson)", cid, amount);
                         await walletJsonMFIUtil.UpdateBalance(cid, amount);
                         _logger.DidCallFelicaApi("UpdateBalance(WalletJson)");
                         return Unit.Default;
                     }
                     , WalletClient.METHOD_DMYMFI_UPDATEBALANCE);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        /// <summary>
        /// ダミーデータのグリーン棒取得処理
        /// </summary>
        /// <returns>ダミーデータまたはnull</returns>
        public async Task<int?> GetDummyGroupUserNumberAsync()
        {
            // Unlike the other dummy methods, this one neither connects nor activates, and its
            // exception does not pass through HandleFeliCaError.
            if (this.MfiUtil is WalletJsonMFIUtil walletJsonMFIUtil)
            {
                _logger.WillCallFelicaApi("GetDummyUserGroupNumberAsync(Develop)");
                var result = await walletJsonMFIUtil.GetDummyUserGroupNumberAsync();
                _logger.DidCallFelicaApi("GetDummyUserGroupNumberAsync(Develop)");
                return result;
            }
            else
            {
                throw new NotSupportedException("This method suppoted on Develop Mode.");
            }
        }

        /// <summary>
        /// サービスコードより、カードサービスとカードの状態を取得する
        /// </summary>
        /// <param name="serviceId">サービスID</param>
        /// <returns>取得したカードサービス情報</returns>
        public async Task<List<ICardInfoWithSpStatus>> GetSpStatus(String serviceId)
        {
            try
            {
                return await this.OnlineOperation(
                    async () =>
                    {
                        _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("GetCardInfoListWithSpStatus"), serviceId);
                        // In CardDelete, serviceId comes from GetServiceId and can be null when no
                        // usable card was listed.
                        var rtn = await this.MfiUtil.GetCardInfoListWithSpStatus(serviceId);
                        _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("GetCardInfoListWithSpStatus"), rtn);
                        return rtn;
                    }
                     , WalletClient.METHOD_MFI_GETSPSTATUS);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        public async Task<string?> GetCurrentAccountHash()
        {
            try
            {
                return await this.Activate(
                     async () =>
                     {
                         _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("GetCurrentAccountHash"));
                         var rtn = await this.MfiUtil.GetCurrentAccountHash();
                         // Stores the result in CachedCurrentAccountHash, the same field
                         // GetCardListCache compares against when it decides to reuse the card
                         // list.
                         this.CachedCurrentAccountHash = rtn;
                         _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("GetCurrentAccountHash"), rtn);
                         return rtn;
                     }
                , WalletClient.METHOD_MFI_GETCURRENTACCOUNTHASH);
            }
            catch (Exception e)
            {
                await HandleFeliCaError(e);
                throw;
            }
        }

        #endregion ダミー発行

        /// <summary>
        /// GP対応端末かを判定する
        /// </summary>
        /// <returns>GP対応端末の場合True</returns>
        public async Task<Boolean> IsGPSupportedDevice()
        {
            var seInfo = await GetSeInfo();
            // Goes through GetSeInfo, so after the first success it uses the cached SeInfo. SeType
            // is compared as the exact string "10", and a null SeInfo yields false.
            return seInfo?.SeType == "10";
        }
        #endregion // パブリックメソッド

        #region プライベートメソッド

        /// <summary>
        /// サービス接続
        /// </summary>
        /// <returns>戻り値</returns>
        private async Task ConnectInner()
        {
            // サービス接続
            if (!this.IsConnected)
            {
                // Connects at most once while IsConnected is true. Every wrapper calls this first,
                // and only Disconnect resets the flag.
                var ctx = this.MfiDelegate.GetContext();
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("Connect"), ctx);
                await this.MfiUtil.Connect(ctx);
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("Connect"));
                // Set only after Connect returns, so a failed Connect is attempted again by the
                // next wrapper call.
                this.IsConnected = true;
            }
        }

        /// <summary>
        /// 開通
        /// 上位層からは隠蔽しFeliCa内部で使用する
        /// </summary>
        /// <returns>戻り値</returns>
        private async Task ActivateInner()
        {
            try
            {
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("Activate"));
                await this.MfiUtil.Activate();
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("Activate"));
            }
            catch (FelicaException e)
            {
                var rethrow = true;
                // An already-activated state is not treated as an error, so repeated activations
                // go on. Every other FelicaException clears the card list and hash and propagates.
                // Exceptions of other types pass through without clearing.
                if (e.ID == FelicaException.IdIllegalStateError && e.Type == FelicaException.TypeAlreadyActivated)
                {
                    // Already use exception
                    rethrow = false;
                }
                // Activateの結果がNGの場合はキャッシュを無効とする
                if (rethrow)
                {
                    this.ClearCache();
                    throw;
                }
            }
        }

        /// <summary>
        /// 選択
        /// 上位層からは隠蔽しFeliCa内部で使用する
        /// </summary>
        /// <param name="cid">会員ID</param>
        private async Task Select(String cid)
        {
            _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("Select"), cid);
            // Chooses the card that the following ReadRandomData and ReadCyclicData calls address;
            // callers run it inside an open offline session.
            await this.MfiUtil.Select(cid);
            _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("Select"));
        }

        /// <summary>
        /// サイレントスタート
        /// </summary>
        private async Task SilentStart(int code, Func<Intent, IObservable<int>> startActivity)
        {
            try
            {
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("SilentStart"), code, startActivity);
                // startActivity lets the back end launch an Intent and report an int back through
                // an observable.
                await this.MfiUtil.SilentStart(code, startActivity);
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("SilentStart"));
            }
            catch (MfiClientException ex)
            {
                var rethrow = true;
                // An MfiClientException with ID 2 and Type 159 or 160 is tolerated so the online
                // step can go on. Any other MfiClientException clears the cache and propagates to
                // the caller.
                if (ex.ID == 2)
                {
                    if (ex.Type == 160 || ex.Type == 159)
                    {
                        // Type 159, 160 の場合は処理継続可能とする
                        rethrow = false;
                    }
                }
                // それ以外のエラーの場合はキャッシュを無効とする
                if (rethrow)
                {
                    this.ClearCache();
                    throw;
                }
            }
        }

        /// <summary>
        /// サービス接続後に業務処理を実行する
        /// </summary>
        /// <typeparam name="TResult">業務処理の戻り値の型</typeparam>
        /// <param name="func">業務処理</param>
        /// <param name="errorMethodNum">エラーが発生するメソッドの番号</param>
        /// <returns>業務処理の戻り値</returns>
        private async Task<TResult> Connect<TResult>(
            Func<Task<TResult>> func,
            String errorMethodNum)
        {
            // サービス接続
            await ConnectInner();

            // Leaves the service connected and does not activate or inactivate around func.
            return await func.Invoke();
        }

        /// <summary>
        /// サービス接続、開通後に業務処理を実行する
        /// </summary>
        /// <typeparam name="TResult">業務処理の戻り値の型</typeparam>
        /// <param name="func">業務処理</param>
        /// <param name="errorMethodNum">エラーが発生するメソッドの番号</param>
        /// <returns>業務処理の戻り値</returns>
        private async Task<TResult> Activate<TResult>(
            Func<Task<TResult>> func,
            String errorMethodNum)
        {
            try
            {
                // サービス接続
                await ConnectInner();

                // 開通
                await this.ActivateInner();

                // Inactivate runs on both paths. SafeInactivate swallows its own errors, so func's
                // exception is the one rethrown.
                var result = await func.Invoke();

                // 停止
                await this.SafeInactivate();

                return result;
            }
            catch
            {
                // 停止
                await this.SafeInactivate();

                throw;
            }
        }

        /// <summary>
        /// Drops only the card list and the account hash; SeInfo, ServiceId and the per-cid caches
        /// survive. An empty hash still blocks reuse of the list, because GetCardListCache requires
        /// a non-empty previous hash.
        /// </summary>
        private void ClearCache()
        {
            this.CachedCurrentAccountHash = String.Empty;
            this.CardListCache = null;
        }

        /// <summary>
        /// オフライン業務
        /// </summary>
        /// <typeparam name="TResult">業務処理の戻り値の型</typeparam>
        /// <param name="func">業務処理</param>
        /// <param name="errorMethodNum">エラーが発生するメソッドの番号</param>
        /// <returns>業務処理の戻り値</returns>
        private async Task<TResult> OfflineOperation<TResult>(
            Func<Task<TResult>> func,
            String errorMethodNum)
        {
            try
            {
                // サービス接続
                await ConnectInner();

                // 開通
                await this.ActivateInner();

                // 選択したカードをパワーオンにする
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("Open"));
                // Open powers on the chip so the reads in func can work. Close and then Inactivate
                // undo the session in reverse order on both paths.
                await this.MfiUtil.Open();
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("Open"));

                // オフライン業務の実行
                var result = await func.Invoke();

                // 閉局
                await this.SafeClose();

                // 停止
                await this.SafeInactivate();

                // SafeClose and SafeInactivate ignore their own errors, so a successful func
                // result is always returned.
                return result;
            }
            catch (Exception e)
            {
                // 閉局
                await this.SafeClose();

                // 停止
                await this.SafeInactivate();

                // A failure in Connect, Activate, Open or func also lands here; the cleanup runs
                // and the original exception is rethrown.
                throw;
            }
        }

        /// <summary>
        /// オンライン業務
        /// </summary>
        /// <typeparam name="TResult">業務処理の戻り値の型</typeparam>
        /// <param name="func">業務処理</param>
        /// <param name="errorMethodNum">エラーが発生するメソッドの番号</param>
        /// <returns>業務処理の戻り値</returns>
        private async Task<TResult> OnlineOperation<TResult>(
            Func<Task<TResult>> func,
            String errorMethodNum)
        {
            // Flow: connect, activate, then up to five server-touch attempts. Each attempt runs
            // SilentStart, func, Stop(false) and Inactivate.
            try
            {
                // サービス接続
                await ConnectInner();

                // 開通
                await this.ActivateInner();

                // ネットワーク接続を定義回数行うため、上限回数の設定
                var limit = 5;

                // Trace: each expired-session failure lowers limit 5→4→3→2→1→0, and the fifth such
                // failure throws, so func runs at most five times. Any side effect in func can
                // therefore repeat.
                while (limit > 0)
                {
                    try
                    {
                        // サーバータッチ
                        await this.SilentStart(0, this.MfiDelegate.StartActivity);

                        // オンライン業務の実行
                        var result = await func.Invoke();

                        // ネットワーク断も正常な処理の流れなので閉局,停止する
                        await this.SafeStop(false);

                        // 停止
                        await this.SafeInactivate();

                        // Stop(false) is called without a server logout, so a successful online
                        // step does not clear the cache.
                        return result;
                    }
                    catch (AndroidFeliCaException ex)
                    {
                        // 通信系のエラーが出たのでキャッシュを無効とする
                        this.ClearCache();
                        // 上限のネットワーク接続回数を超えたらthrow
                        if (ex.Type == BaseMfiEventCallback.TypeExpiredMfi)
                        {
                            // Only the expired-session type is retried; any other
                            // AndroidFeliCaException is rethrown at once to the outer catch.
                            limit--;
                            if (limit <= 0)
                            {
                                throw;
                            }
                        }
                        else
                        {
                            throw;
                        }
                        _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("Stop"), false);
                        // Called directly, not through SafeStop, so if Stop throws, that exception
                        // leaves the loop and the outer catch cleans up and rethrows it.
                        await this.MfiUtil.Stop(false);
                        _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("Stop"));
                    }
                }

                throw new InvalidOperationException("想定外のブロックに到達しました");
            }
            catch (Exception e)
            {
                // エラーが出たのでキャッシュを無効とする
                this.ClearCache();

                // Cleanup after any failure, including running out of attempts: cache cleared,
                // stop without server logout, inactivate. Both steps ignore their own errors.
                await this.SafeStop(false);

                // 停止
                await this.SafeInactivate();

                // The original exception goes to the public method, which passes it to
                // HandleFeliCaError.
                throw;
            }
        }

        /// <summary>
        /// 安全にアプリケーションを閉局状態とする
        /// </summary>
        /// <returns>戻り値</returns>
        private async Task SafeClose()
        {
            // Swallows every exception, so this cleanup never hides the caller's own exception or
            // result.
            try
            {
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("Close"));
                await this.MfiUtil.Close();
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("Close"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 安全にアプリケーションを運用停止状態とする
        /// </summary>
        /// <param name="autoMfiServerLogout">アプリ停止時に自動的にサーバログアウトするか</param>
        /// <returns>戻り値</returns>
        private async Task SafeStop(Boolean autoMfiServerLogout)
        {
            try
            {
                // With true the cache is cleared before stopping; both wrapper calls in this class
                // pass false.
                if (autoMfiServerLogout)
                {
                    this.ClearCache();
                }
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("Stop"), autoMfiServerLogout);
                await this.MfiUtil.Stop(autoMfiServerLogout);
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("Stop"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 安全に開通を停止する
        /// </summary>
        /// <returns>戻り値</returns>
        private async Task SafeInactivate()
        {
            // Errors are ignored so that this step can run in both the success path and the
            // failure path of every wrapper.
            try
            {
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("Inactivate"));
                await this.MfiUtil.Inactivate();
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("Inactivate"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// 安全にプロビジョンサーバーオペレーションを実行する
        /// </summary>
        /// <returns>True：サーバー通信成功/False：サーバー通信失敗</returns>
        private async Task<Boolean> SafeProvisionServerOperation()
        {
            try
            {
                // プロビジョンサーバーゲートサービス
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("ProvisionServerOperation"));
                await this.MfiUtil.ProvisionServerOperation();
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("ProvisionServerOperation"));
                return true;
            }
            catch
            {
                // Any exception becomes false, so neither ClearCache nor HandleFeliCaError sees a
                // provisioning failure.
                return false;
            }
        }

        /// <summary>
        /// Felicaバージョンチェック取得
        /// </summary>
        /// <param name="mfiLowestVersion">MFiクライアントの最低バージョン</param>
        /// <returns>Felicaバージョンチェック結果</returns>
        /// <exception cref="ArgumentException">最低バージョンの書式が不正な場合に発生します</exception>
        private async Task<FelicaVersionCheckResult> GetFelicaVersionCheckResult(String mfiLowestVersion)
        {
            // チェック結果の初期値を代入する
            var felicaVersionCheckResult = eFelicaVersionCheckResult.OK;
            // The defaults describe a successful check. The version strings stay empty when the
            // code never reaches the version queries.
            var isFelicaSupported = true;
            var mfcVersion = "";
            var mfiClientVersion = "";

            // 引数のMFiクライアント最低バージョンの初期化
            if (mfiLowestVersion == null)
            {
                // 未指定の場合(null)はデフォルト値を設定する
                mfiLowestVersion = WalletClient.MFI_LOWEST_VERSION_DEFAULT;
            }

            // Holds an unrecognized exception so it can be rethrown after the catch blocks, while
            // recognized ones become result codes.
            Exception? exception = null;

            try
            {
                // Android端末がFelicaをサポートしているか判定する
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("IsFelicaSupported"));
                isFelicaSupported = await this.MfiUtil.IsFelicaSupported();
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("IsFelicaSupported"), isFelicaSupported);

                // サポートしていない場合は、処理を終了する
                if (isFelicaSupported == false)
                {
                    // On an unsupported device no version is queried, and the result reports
                    // FelicaNotSupported with empty version strings.
                    felicaVersionCheckResult = eFelicaVersionCheckResult.FelicaNotSupported;
                }
                else
                {
                    // Contextを取得する
                    var context = this.MfiDelegate.GetContext();

                    // MFCバージョンを取得する
                    _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("GetMFCVersion"), context);
                    mfcVersion = await this.MfiUtil.GetMFCVersion(context);
                    _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("GetMFCVersion"), mfcVersion);

                    // MFiクライアントバージョンを取得する
                    _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("GetMfiClientVersion"), context);
                    mfiClientVersion = await this.MfiUtil.GetMfiClientVersion(context);
                    _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("GetMfiClientVersion"), mfiClientVersion);

                    // 最低バージョンのフォーマット検証
                    if (!WalletClient.ParseVersionString(mfiLowestVersion, out var majorVersion, out var minorVersion, out var buildNumber))
                    {
                        // A malformed minimum version throws ArgumentException. It is not a
                        // FelicaException or an ICCardFeliCaEventException, so neither catch below
                        // handles it and it reaches CheckFelicaVersion's caller.
                        throw new ArgumentException("MfiLowestVersion Illegal format:" + mfiLowestVersion);
                    }

                    // MFiクライアントのバージョンチェック実施
                    if (WalletClient.ParseVersionString(mfiClientVersion, out var mfiClientMajorVersion, out var mfiClientMinorVersion, out var mfiClientBuildNumber))
                    {
                        // Compares major, then minor, then build. With minimum 5.2.3, client 5.2.1
                        // is old because build 1 < 3. Clients 5.3.0 and 6.0.0 pass because a
                        // higher minor or major decides before the build is checked.
                        if (!(mfiClientMajorVersion >= majorVersion &&
                            (mfiClientMajorVersion > majorVersion || mfiClientMinorVersion >= minorVersion) &&
                            (mfiClientMajorVersion > majorVersion || mfiClientMinorVersion > minorVersion || mfiClientBuildNumber >= buildNumber)))
                        {
                            // MFiクライアントのバージョンが古い場合
                            felicaVersionCheckResult = eFelicaVersionCheckResult.OldMfiClient;
                        }
                    }
                    else
                    {
                        // MFiクライアントのバージョンの表現が異なる場合
                        felicaVersionCheckResult = eFelicaVersionCheckResult.OldMfiClient;
                    }
                }
            }
            catch (FelicaException ex)
            {
                // Recognized codes become result values and are not rethrown. Versions read before
                // the exception stay in the result, for example mfcVersion set while
                // mfiClientVersion is still empty.
                if ((ex.ID == 3) && (ex.Type == 60))
                {
                    // MFCが未インストールの場合
                    felicaVersionCheckResult = eFelicaVersionCheckResult.MfcNotFound;
                }
                else if ((ex.ID == 3) && (ex.Type == 151))
                {
                    // MFiクライアントが未インストールの場合
                    felicaVersionCheckResult = eFelicaVersionCheckResult.MfiClientNotFound;
                }
                else
                {
                    // その他のエラーが発生した場合
                    exception = ex;
                }
            }
            catch (ICCardFeliCaEventException aef)
            {
                // IDs 100 and 8 also appear in RequireUnbindServiceErrorIds. Here they are turned
                // into results, so HandleFeliCaError never sees them and no disconnect follows.
                if (aef.ID == 100)
                {
                    // MFiクライアントのバージョンが古い場合
                    felicaVersionCheckResult = eFelicaVersionCheckResult.OldMfiClient;
                }
                else if (aef.ID == 8)
                {
                    // MFCのバージョンが古い場合
                    felicaVersionCheckResult = eFelicaVersionCheckResult.OldMfc;
                }
                else
                {
                    // その他のエラーが発生した場合
                    exception = aef;
                }
            }

            // 例外が発生していた場合は改めてthrowする
            if (exception != null)
            {
                // Rethrown here, so CheckFelicaVersion's catch passes it to HandleFeliCaError.
                throw exception;
            }

            // Felicaバージョンチェック結果を戻す
            return new FelicaVersionCheckResult(felicaVersionCheckResult, isFelicaSupported, mfcVersion, mfiClientVersion);
        }

        /// <summary>
        /// カードプロパティ取得
        /// </summary>
        /// <param name="cid">会員ID</param>
        /// <returns>カードのプロパティ情報</returns>
        private async Task<CardProperty> GetCardProperty(String cid)
        {
            // 残額を取得する SystemCode: 0003, ServiceCode: 008B
            await this.Select(cid);
            _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("ReadRandomData"), WalletClient.SERVICE_CODE_R_008B, 0);
            // Record 0 of the balance service supplies the amount and the flag set; record 0 of
            // the gate-log service supplies the entry state and the last-use time.
            var sfAccessCheckData = await this.MfiUtil.ReadRandomData(WalletClient.SERVICE_CODE_R_008B, 0);
            _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("ReadRandomData"), sfAccessCheckData);
            var sfAccessCheckInfo = SFAccessCheckInfo.Parse(sfAccessCheckData);

            // 残額以外を取得する SystemCode: 0003, ServiceCode: 108F
            _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("ReadCyclicData"), WalletClient.SERVICE_CODE_C_108F, 0);
            var ticketGateLogData = await this.MfiUtil.ReadCyclicData(WalletClient.SERVICE_CODE_C_108F, 0);
            _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("ReadCyclicData"), ticketGateLogData);
            var ticketGateLogInfo = TicketGateLogInfo.Parse(ticketGateLogData);

            // カードプロパティ情報
            var amount = sfAccessCheckInfo.Amount;
            var isEnter = ticketGateLogInfo.IsEnter;
            var isBulletTrain = ticketGateLogInfo.IsBulletTrain;
            var dateTime = ticketGateLogInfo.DateTime;
            var isBalanceAllowedForCommute = sfAccessCheckInfo.IsBalanceAllowedForCommute;
            var isLowBalanceGateNotificationEnabled = sfAccessCheckInfo.IsLowBalanceGateNotificationEnabled;
            var isTouchDeGoShinkansenEnabled = sfAccessCheckInfo.IsTouchDeGoShinkansenEnabled;
            var isBlacklisted = sfAccessCheckInfo.IsBlacklisted;

            // Merges both reads into one CardProperty. GetAccessCheckInfo builds its result from
            // the balance read alone.
            return new CardProperty()
            {
                Cid = cid,
                Balance = amount,
                IsInStation = isEnter,
                IsInBulletTrainStation = isBulletTrain,
                LastUseDateTime = dateTime,
                IsBalanceAllowedForCommute = isBalanceAllowedForCommute,
                IsLowBalanceGateNotificationEnabled = isLowBalanceGateNotificationEnabled,
                IsTouchDeGoShinkansenEnabled = isTouchDeGoShinkansenEnabled,
                IsBlacklisted = isBlacklisted
            };
        }

        /// <summary>
        /// カードアクセス状態情報の取得
        /// </summary>
        /// <param name="cid">会員ID</param>
        /// <returns>カードアクセス状態情報</returns>
        private async Task<AccessCheckInfo> GetAccessCheckInfo(String cid)
        {
            // Reads only the balance service, one read fewer than GetCardProperty.
            await this.Select(cid);
            _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("ReadRandomData"), WalletClient.SERVICE_CODE_R_008B, 0);
            var data = await this.MfiUtil.ReadRandomData(WalletClient.SERVICE_CODE_R_008B, 0);
            _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("ReadRandomData"), data);
            var sfAccessCheckInfo = SFAccessCheckInfo.Parse(data);

            // アクセス状態情報
            var amount = sfAccessCheckInfo.Amount;
            var isBalanceAllowedForCommute = sfAccessCheckInfo.IsBalanceAllowedForCommute;
            var isLowBalanceGateNotificationEnabled = sfAccessCheckInfo.IsLowBalanceGateNotificationEnabled;
            var isTouchDeGoShinkansenEnabled = sfAccessCheckInfo.IsTouchDeGoShinkansenEnabled;
            var isBlacklisted = sfAccessCheckInfo.IsBlacklisted;

            // IsBlacklisted is exposed here under the name NegaState.
            return new AccessCheckInfo
            {
                Cid = cid,
                TransitBalance = amount,
                IsBalanceAllowedForCommute = isBalanceAllowedForCommute,
                IsLowBalanceGateNotificationEnabled = isLowBalanceGateNotificationEnabled,
                IsTouchDeGoShinkansenEnabled = isTouchDeGoShinkansenEnabled,
                NegaState = isBlacklisted,
            };
        }
        /// <summary>
        /// カード履歴情報取得
        /// </summary>
        /// <param name="cid">会員ID</param>
        /// <returns>カード履歴情報</returns>
        private async Task<CardHistory> GetCardHistory(String cid)
        {
            // 利用履歴情報の取得
            await this.Select(cid);
            const int loopMax = 20;
            var historyDataList = new List<String>();
            // All 20 record indexes are read, even after an undated one. Records whose parsed
            // ProcessDate is null are dropped and the rest keep index order, so a card with 7
            // dated records yields 7 hex strings.
            for (var i = 0; i < loopMax; i++)
            {
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("ReadCyclicData"), WalletClient.SERVICE_CODE_C_090F, i);
                var historyData = await this.MfiUtil.ReadCyclicData(WalletClient.SERVICE_CODE_C_090F, i);
                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("ReadCyclicData"), historyData);
                var nextSFLogInfo = SFLogInfo.Parse(historyData);
                if (nextSFLogInfo.ProcessDate != null)
                {
                    // Stored as uppercase hex with two characters per byte; for example {0x0A,
                    // 0xFF} becomes "0AFF".
                    historyDataList.Add(WalletClient.FormatByteArray(historyData));
                }
            }
            return new CardHistory
            {
                Cid = cid,
                HistoryDataList = historyDataList
            };
        }


        /// <summary>
        /// Returns the cached list only when useCache is set, a list is cached, and the previous
        /// account hash is non-empty and equal to the one just read. Otherwise it reads the list
        /// from the back end and caches it.
        /// </summary>
        private async Task<List<ICard>?> GetCardListCache(Boolean useCache)
        {
            // Captured before the refresh, so an account change between two calls can be detected.
            var beforeCardAccount = this.CachedCurrentAccountHash;

            {
                _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("GetCurrentAccountHash"));
                // The hash is queried on every call, cached or not, so even a cache hit costs one
                // back-end call.
                var rtn = await this.MfiUtil.GetCurrentAccountHash();
                this.CachedCurrentAccountHash = rtn;

                _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("GetCurrentAccountHash"), this.CachedCurrentAccountHash);
            }

            if (useCache && this.CardListCache != null)
            {
                // Example: a previous hash equal to the current one reuses the list. A previous
                // hash left empty by ClearCache, or a different current hash, forces a reload.
                if (!string.IsNullOrEmpty(beforeCardAccount) && string.Compare(beforeCardAccount, this.CachedCurrentAccountHash) == 0)
                {
                    _logger.Debug("Return Cached CardList.");
                    return this.CardListCache;
                }
                else
                {
                    this.CardListCache = null;
                }
            }

            _logger.Debug("Cleared CardListCache. Executing GetCardList.");

            _logger.WillCallFelicaApi(WalletUtils.MapMfiApiName("GetCardList"));
            var cardList = await this.MfiUtil.GetCardList();
            _logger.DidCallFelicaApi(WalletUtils.MapMfiApiName("GetCardList"), cardList);
            // The fresh list replaces the cache even when useCache was false, so a forced read
            // also refreshes later cached reads.
            this.CardListCache = cardList;
            return cardList;
        }

        /// <summary>
        /// serviceIdを取得
        /// </summary>
        /// <returns>ServiceId</returns>
        private async Task<String?> GetServiceId()
        {
            // A null or empty ServiceId triggers a full GetCardList, which sets ServiceId as a
            // side effect. When no card passes that method's status filter, null is returned.
            if (String.IsNullOrEmpty(this.ServiceId))
            {
                await this.GetCardList(true);
            }
            return this.ServiceId;
        }

        /// <summary>
        /// Format a byte array in a hex string.
        /// </summary>
        /// <param name="data">Array</param>
        /// <returns>hex string</returns>
        private static String FormatByteArray(Byte[] data)
        {
            // Null becomes an empty string; otherwise each byte becomes two uppercase hex digits,
            // joined with no separator.
            return data == null ? "" : String.Concat(data.Select(x => x.ToString("X2")));
        }

        /// <summary>
        /// Parse version string.
        /// </summary>
        /// <param name="version">Version string</param>
        /// <param name="majorVersion">Parsed Major version</param>
        /// <param name="minorVersion">>Parsed Minor version</param>
        /// <param name="buildNumber">>Parsed Build version</param>
        /// <returns>True if success, otherwise False</returns>
        private static Boolean ParseVersionString(String version, out Int32 majorVersion, out Int32 minorVersion, out Int32 buildNumber)
        {
            // The outputs are zeroed first, so a failed parse returns false with 0, 0, 0.
            majorVersion = 0;
            minorVersion = 0;
            buildNumber = 0;

            Regex regex = new Regex(@"^(\d+)\.(\d+)\.(\d+)$");
            Match match = regex.Match(version);

            if (match.Success)
            {
                // A digit run too large for Int32, such as ten nines, makes Int32.Parse throw
                // OverflowException instead of returning false.
                majorVersion = Int32.Parse(match.Groups[1].Value);
                minorVersion = Int32.Parse(match.Groups[2].Value);
                buildNumber = Int32.Parse(match.Groups[3].Value);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// サービス切断条件
        /// </summary>
        private static int[] RequireUnbindServiceErrorIds = new[]
        {
            9, // 内部管理データ異常(ID:9)
            8, // FeliCaチップエラー(ID:8)
            100, // 正常バージョン以外(ID:100)
        };

        /// <summary>
        /// Checked against the Type of three exception kinds in UnbindServiceIfNeeded. Any tests
        /// membership, so an entry listed twice matches the same as once.
        /// </summary>
        private static int[] RequireUnbindServiceErrorTypes = new[]
        {
            31, // ログイン認証エラー(31)
            31, // ログイン認証エラー(31)
            60, // FeliCaトークンチェックエラー(60)
            60, // FeliCaトークンチェックエラー(60)
            151, // FeliCaクライアントアプリ未インストール(151)
        };

        private async System.Threading.Tasks.Task HandleFeliCaError(Exception ex)
        {
            // Its only effect is a possible Disconnect; each caller rethrows the original
            // exception afterwards.
            await UnbindServiceIfNeeded(ex);
        }

        private async System.Threading.Tasks.Task UnbindServiceIfNeeded(Exception ex)
        {
            // Event exceptions are matched by ID, the other three kinds by Type. The checks are
            // separate ifs, not else-ifs, so one exception can pass more than one of them.
            if (ex is ICCardFeliCaEventException fee)
            {
                if (RequireUnbindServiceErrorIds.Any(id => id == fee.ID))
                {
                    // Disconnect resets IsConnected, so the next operation reconnects from
                    // scratch.
                    await Disconnect();
                }
            }
            if (ex is ICCardFeliCaException fe)
            {
                if (RequireUnbindServiceErrorTypes.Any(type => type == fe.Type))
                {
                    await Disconnect();
                }
            }
            if (ex is ICCardMfiClientException mce)
            {
                if (RequireUnbindServiceErrorTypes.Any(type => type == mce.Type))
                {
                    await Disconnect();
                }
            }
            if (ex is ICCardBaseMfiEventException bmee)
            {
                if (RequireUnbindServiceErrorTypes.Any(type => type == bmee.Type))
                {
                    await Disconnect();
                }
            }
        }
    }
    #endregion // プライベートメソッド
}
