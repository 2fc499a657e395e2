/*
 * Builds the state of the IC card list screen from the device's IC cards, their server card
 * information and chip information, and the notices kept in the local DB.
 * OnFrontNavigatingInitialize can re-read the device card identifiers through the SDK. It then
 * requests the card list with chip info, reads the local card info and refreshes the selected and
 * available card information in the user session. After that it calls UpdateViewState,
 * UpdateSelectedCardIndex and UpdateViewToView in that order, each building on what the previous
 * one set on the entity. UpdateViewState and GetSelectedCardInfo read CardListResult and
 * ReadDeviceLocalICCardInfoResult back from the business session store, not from parameters, so
 * the SDK calls must run first. When the device has no usable cards, DisplayNotAvailable shows one
 * disabled placeholder, clears the tokens and resets the user session. SuppressPublicNoticePopup
 * marks a public notice as suppressed so that later builds skip its popup.
 */
namespace LANDENIA.Models.Cscl01
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using TorvaRia.MitSdk;
    using LANDENIA.Common.LocalDb;
    using LANDENIA.Common.Session;
    using LANDENIA.Common.Utility;
    using LANDENIA.Models.DataModel.DataClass;
    using LANDENIA.Models.DataModel.LocalDb;
    using LANDENIA.Models.BusinessCommon;

    #endregion

    /// <summary>
    /// Cscl010100サービス
    /// </summary>
    public class Cscl010100Service : BaseModelService
    {
        /// <summary>
        /// DBアクセス機能のインスタンス
        /// </summary>
        private readonly IDbAccessService _dbAccess;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="dbAccess">DBアクセス機能のインスタンス</param>
        public Cscl010100Service(IDbAccessService dbAccess)
        {
            // Used for the FindAll reads of the notice tables during initialization and for the
            // transaction in SuppressPublicNoticePopup.
            this._dbAccess = dbAccess;
        }

        #region -- bussinessObject initialize --

        /// <summary>
        /// 画面初期化（端末内ICカードの一覧・チップ情報をSDKから取得し、ローカルDBのお知らせと合わせて表示情報を作成する）
        /// </summary>
        /// <param name="entity">エンティティ</param>
        /// <param name="isFront">前方遷移時はtrue、画面更新時はfalse</param>
        public async Task OnFrontNavigatingInitialize(Cscl010100Entity entity, bool isFront)
        {
            // appInfo holds the device card list that later steps filter on; userInfo carries the
            // handoff info from the calling screen and the selected card.
            AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // 連携元画面の処理制御が再取得の場合は端末内ICカード識別情報を読み直す（払いもどし・追加発行・会員登録・更新後）
            if (BusinessManager.IsAcquireICCardList(userInfo.LandeniaListInfo))
            {
                // A null result or a null card list becomes an empty array, so an SDK result with
                // no data ends in the not-available display below rather than a null dereference.
                // When no re-read is requested, the DeviceCardList already held in appInfo is used
                // as is.
                ReadDeviceICCardIdentifiersResult deviceCards = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.ReadDeviceICCardIdentifiersAsync);
                appInfo.DeviceCardList = deviceCards?.CardList?.ToArray() ?? [];
            }

            // 端末内にICカードがない場合は利用不可表示
            if (appInfo.DeviceCardList == null || appInfo.DeviceCardList.Length == 0)
            {
                // The return skips every later step, so UpdateViewState never runs without the
                // card list and local info it reads from the session.
                await DisplayNotAvailable(entity);
                return;
            }

            // カード情報・チップ情報を取得（業務セッションに保存される）
            CardListResult cardList = await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetCardListAsync, new CardListRequestParameters
            {
                BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                CardList = appInfo.DeviceCardList.Select(item => new CardListRequestParameters.CardListItem { MitCardIdentifier = item.MitCardIdentifier }).ToList(),
                Target = [CardListRequestParameters.Targets.ALL],
                IsChipInfoResponse = true
            });
            // No cards from the server is handled like no cards on the device: placeholder, token
            // clear and session reset.
            if (cardList?.CardList == null || cardList.CardList.Count == 0)
            {
                await DisplayNotAvailable(entity);
                return;
            }
            // Reads chip information for exactly the cards returned. UpdateViewState and
            // GetSelectedCardInfo look up an entry for each card identifier in this result and use
            // First, which throws when one is missing.
            await BusinessManager.ReadDeviceLocalICCardInfoAsync(cardList.CardList);

            // 選択中カードの情報は取得し直した一覧のものにする（更新・戻り時のお知らせ表示）
            string selectedMitCardIdentifier = userInfo.SelectedIcCardInfo?.CardInfo?.MitCardIdentifier;
            // The guard is needed because GetSelectedCardInfo uses First, which throws
            // InvalidOperationException when the identifier is not in the refreshed list. A
            // selected card that disappeared keeps its old info.
            if (cardList.CardList.Any(card => card.MitCardIdentifier == selectedMitCardIdentifier))
            {
                UpdateSelectedCardInfo(selectedMitCardIdentifier);
            }

            // 利用可能カード・パーソナルお知らせ抑止情報を更新
            BusinessManager.UpdateAvailableIcCardInfo();
            // Personal notice suppression is refreshed only when UpdateAvailableIcCardInfo found
            // an available card with card info.
            if (userInfo.AvailableIcCardInfo?.CardInfo != null)
            {
                await BusinessManager.UpdateSuppressedPersonalNoticePopup();
            }

            // 表示情報
            UpdateViewState(entity,
                await _dbAccess.FindAll<PublicaNoticeRealm>(),
                await _dbAccess.FindAll<SuppressedPublicNoticePopupRealm>(),
                await _dbAccess.FindAll<SuppressedPersonalNoticePopupRealm>());

            // カードセレクターの選択位置（中断カード＞選択中カード＞先頭カード）
            entity.LandeniaDisplayType = !string.IsNullOrEmpty(userInfo.LandeniaListInfo?.ExtensionInfo?.InterruptedMitCardIdentifier) ? LANDENIADispCardCode.IndexInterruptedCard
                : userInfo.SelectedIcCardInfo?.CardInfo != null ? LANDENIADispCardCode.IndexSelectedCard
                : LANDENIADispCardCode.IndexFirstCard;
            // Must run after UpdateViewState because it searches entity.ICCards, which that method
            // builds and sorts. For example, with no interrupted card and a selected card, the
            // type is IndexSelectedCard and the selector lands on that card's sorted position.
            UpdateSelectedCardIndex(entity);
            // Runs last because it combines the flags set by UpdateViewState with
            // IsDisabledCardList and fills the per-card texts.
            UpdateViewToView(entity);
        }

        /// <summary>
        /// Puts the screen in its unavailable state: one NeedDelete card face, which
        /// UpdateViewToView skips, and IsDisabledCardList true, which hides the member, add card
        /// and announcement items. The view is finished before the tokens and session are cleared.
        /// </summary>
        private async Task DisplayNotAvailable(Cscl010100Entity entity)
        {
            // Set before UpdateViewToView, which ANDs every button and link visibility with its
            // negation.
            entity.IsDisabledCardList = true;
            AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            // The terminal OS still decides the help button even in the disabled state.
            entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;
            entity.ICCards = new List<Cscl010100CardFace>()
            {
                new Cscl010100CardFace
                {
                    DisplayType = Cscl010100CardFace.DisplayTypes.NeedDelete
                }
            };

            UpdateViewToView(entity);

            // アクセストークン破棄
            await BusinessManager.ClearAllToken();

            // セッション初期化
            BusinessManager.Session.InitializeSession<IUserSessionStore>();
            // The user session is reinitialized and then given a new empty UserInfo, so the next
            // screen starts with no selected card or list info.
            BusinessManager.Session.Put<IUserSessionStore>(new UserInfo(), false);
        }

        #endregion

        #region -- MIC --

        #region Update Method

        /// <summary>
        /// カードリスト画面のカードセレクターの選択位置を更新
        /// </summary>
        /// <param name="entity"></param>
        public void UpdateSelectedCardIndex(Cscl010100Entity entity)
        {
            // Picks the identifier to focus from the display type chosen by the caller, then finds
            // its position in the sorted entity.ICCards.
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // Stays empty for IndexFirstCard and any type without a branch below, so the search
            // misses and the position falls back to 0.
            string mitCardIdentifier = "";

            // 非接触クレジットカード識別情報を取得
            if (entity.LandeniaDisplayType == LANDENIADispCardCode.IndexInterruptedCard)
            {
                // Expects LandeniaListInfo and ExtensionInfo to be present; the initializer picks
                // this type only when the interrupted identifier is non-empty.
                mitCardIdentifier = userInfo.LandeniaListInfo.ExtensionInfo.InterruptedMitCardIdentifier;
            }
            else if (entity.LandeniaDisplayType == LANDENIADispCardCode.IndexAddedCard)
            {
                // For IndexAddedCard the identifier comes from the entity, which the caller must
                // have filled with the newly added card.
                mitCardIdentifier = entity.NewCardIdentifer;
            }
            else if (entity.LandeniaDisplayType == LANDENIADispCardCode.IndexProcessedCard || entity.LandeniaDisplayType == LANDENIADispCardCode.IndexSelectedCard)
            {
                // Expects SelectedIcCardInfo to be non-null for these two types; only CardInfo is
                // null-checked.
                mitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo?.MitCardIdentifier;
            }

            // Indexを検索
            int idx = -1;
            if (entity.LandeniaDisplayType != LANDENIADispCardCode.IndexTappedCard)
            {
                // Find returns null when nothing matches, and IndexOf(null) then gives -1.
                // Example: sorted identifiers A, B, C with B selected gives idx 1.
                idx = entity.ICCards.IndexOf(entity.ICCards.Find(s => s.MitCardIdentifier == mitCardIdentifier));
            }

            // カードセレクターの選択位置
            if (entity.LandeniaDisplayType != LANDENIADispCardCode.IndexTappedCard && idx != -1)
            {
                // A match selects that card directly and skips the fallback.
                entity.SelectedCardPosition = idx;
                return;
            }
            // A tapped card, or a search that found nothing, selects index 0. That is the first
            // card of the order set by the sort keys in UpdateViewState.
            if (entity.LandeniaDisplayType == LANDENIADispCardCode.IndexTappedCard || (entity.LandeniaDisplayType != LANDENIADispCardCode.IndexTappedCard && idx == -1))
            {
                // 一時停止中カードを含む対象カードについて、以下の優先度　で一番上に並んでいるカードの名称
                //［利用可能券面優先度の優先順位］
                //１．状態（BR-260 23.14項『券面状態のソート順』）
                //２．主たる券面の券面
                //３．定期券の有無
                //４．券面持ち順登録情報.ＩＤｉ
                //５．BR - 260 1.6項『内部管理番号の定義』
                entity.SelectedCardPosition = 0;
            }

            return;
        }

        /// <summary>
        /// 選択したICカードの情報を共有情報に格納
        /// </summary>
        /// <param name="mitCardIdentifier"></param>
        public void UpdateSelectedCardInfo( string mitCardIdentifier )
        {
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();

            // Replaces the whole selected card entry with a fresh card and chip pair taken from
            // the current business session results.
            userInfo.SelectedIcCardInfo = this.GetSelectedCardInfo(mitCardIdentifier);
        }

        /// <summary>
        /// 選択したICカードの情報
        /// </summary>
        /// <param name="mitCardIdentifier"></param>
        private UserInfo.SelectedIcCardInfoInnerClass GetSelectedCardInfo( string mitCardIdentifier )
        {
            // Both results are read from the business session store, so this works only after
            // GetCardListAsync and ReadDeviceLocalICCardInfoAsync have run in this session.
            var apiCardList = BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>().CardList;
            var apiLocalIcc = BusinessManager.Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>().CardList;

            // First throws when the identifier is absent from either list. Callers must pass an
            // identifier present in both.
            CardListResult.CardListItem apiCard = apiCardList.First(x => x.MitCardIdentifier == mitCardIdentifier);
            ReadDeviceLocalICCardInfoResult.CardListItem apiIcc = apiLocalIcc.First(x => x.MitCardIdentifier == mitCardIdentifier);

            return new UserInfo.SelectedIcCardInfoInnerClass
            {
                CardInfo = apiCard,
                ChipInfo = apiIcc
            };
        }

        /// <summary>
        /// 画面の表示情報を更新
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="publicNoticeRealms"></param>
        /// <param name="suppressedPublicNoticePopupRealms"></param>
        /// <param name="suppressedPersonalNoticePopupRealms"></param>
        private void UpdateViewState(Cscl010100Entity entity, List<PublicaNoticeRealm> publicNoticeRealms, List<SuppressedPublicNoticePopupRealm> suppressedPublicNoticePopupRealms, List<SuppressedPersonalNoticePopupRealm> suppressedPersonalNoticePopupRealms)
        {
            // Card and chip results come from the session rather than the caller. The notice lists
            // arrive as parameters because they are read from the local DB.
            UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            AppInfo appInfo = BusinessManager.Session.Get<IAppSessionStore, AppInfo>();
            CardListResult cardListApi = BusinessManager.Session.Get<IBusinessSessionStore, CardListResult>();
            ReadDeviceLocalICCardInfoResult localApi = BusinessManager.Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>();

            // Card faces are collected unsorted here and ordered by their sort keys after the
            // loop.
            List<Cscl010100CardFace> cards = new List<Cscl010100CardFace>();

            // 端末情報
            entity.TerminalOs = appInfo.TerminalInfo.TerminalOs;

            // カード面情報
            foreach (CardListResult.CardListItem card in cardListApi.CardList)
            {
                // Each server card must have matching local chip info and a device card entry, or
                // First throws. The card list was requested with identifiers from DeviceCardList,
                // so the device entry is expected to exist.
                var apiLocalIccItem = localApi.CardList.First(x => x.MitCardIdentifier == card.MitCardIdentifier);
                var apiDeviceCardIccItem = appInfo.DeviceCardList.ToList().First(x => x.MitCardIdentifier == card.MitCardIdentifier);

                var cardFace = new Cscl010100CardFace();

                // Only UserInfo is null-checked; Group is dereferenced directly when UserInfo is
                // present.
                cardFace.Name = card.UserInfo?.Group.ICCardName;
                cardFace.ICCardType = card.UserInfo?.Group.ICCardType;
                // The "is var" pattern always matches and only captures the type, possibly null.
                // The flag is true only for COMMUTER_PASS1 or COMMUTER_PASS2 with a ticket face,
                // so a COMMUTER_PASS1 card without TicketFace is not shown as a commuter pass.
                cardFace.IsAvailableCommuterPass = card.UserInfo?.Group.ICCardType is var icCardType && (icCardType == CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1 || icCardType == CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2) && card.CommuterPassInfo?.TicketFace != null;

                if (cardFace.IsAvailableCommuterPass)
                {
                    // Both values were already required by IsAvailableCommuterPass, so inside this
                    // block this check always passes.
                    if (card.CommuterPassInfo != null && card.CommuterPassInfo.TicketFace != null)
                    {
                        var ticketFace = card.CommuterPassInfo.TicketFace;

                        // Both sections are always filled from the ticket face. UpdateViewToView
                        // makes Section2 visible only for COMMUTER_PASS2.
                        cardFace.Section1 = new Cscl010100CardFace.Section
                        {
                            DepartureStation = ticketFace.DepartureStationName1,
                            ArrivalStation = ticketFace.ArrivalStationName1
                        };
                        cardFace.Section2 = new Cscl010100CardFace.Section
                        {
                            DepartureStation = ticketFace.DepartureStationName2,
                            ArrivalStation = ticketFace.ArrivalStationName2
                        };
                    }

                    // 通学定期ラベル
                    if (card.CommuterPassInfo.TicketFace.PassType ==
                        CardListResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_RAILWAY_PASS
                        ||
                        card.CommuterPassInfo.TicketFace.PassType ==
                        CardListResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.TWO_ZONE_STUDENT_RAILWAY_PASS
                        ||
                        card.CommuterPassInfo.TicketFace.PassType ==
                        CardListResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.PassTypes.STUDENT_COMMUTER_RAILWAY_PASS)
                    {
                        // Set for any of the three student pass types; otherwise left at its
                        // initial value.
                        cardFace.IsStudentPass = true;
                    }

                    // 継続定期(乗継定期)の表示
                    cardFace.IsContinuationPass = card.CommuterPassInfo.TicketFace.ContinuedPassFlag;

                    // 有効期限欄の編集
                    string expirationDate1;
                    string expirationDate2;
                    string expirationDate3;
                    // EditValidPeriod splits the start and end dates into three display strings;
                    // the third input is passed as null.
                    BusinessManager.EditValidPeriod(card.CommuterPassInfo.TicketFace.StartDate, card.CommuterPassInfo.TicketFace.EndDate, null, out expirationDate1, out expirationDate2, out expirationDate3);
                    cardFace.ExpirationDate1 = expirationDate1;
                    cardFace.ExpirationDate2 = expirationDate2;
                    cardFace.ExpirationDate3 = expirationDate3;

                    // 開始前
                    if (card.CommuterPassInfo.TicketFace.Expired == CardListResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.ExpiredTypes.WITHIN_PERIOD && DateTimeUtility.Compare(card.CommuterPassInfo.TicketFace.StartDate, "yyyy-MM-dd", BusinessManager.GetBusinessDateString(true), "yyyyMMdd") > 0 && !card.CommuterPassInfo.TicketFace.ContinuedPassFlag)
                    {
                        // Before start needs all three conditions: WITHIN_PERIOD, start date
                        // (yyyy-MM-dd) later than the business date (yyyyMMdd), and not a
                        // continued pass. A continued pass whose start is in the future falls to
                        // Using.
                        cardFace.ExpiredType = Cscl010100CardFace.ExpiredTypes.BeforeStart;
                    }
                    else if (card.CommuterPassInfo.TicketFace.Expired == CardListResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.ExpiredTypes.EXPIRES_SOON)
                    {
                        // The server's EXPIRES_SOON and EXPIRED values map directly; the link or
                        // plain text for them is chosen in UpdateViewToView.
                        cardFace.ExpiredType = Cscl010100CardFace.ExpiredTypes.ExpiresSoon;
                    }
                    else if (card.CommuterPassInfo.TicketFace.Expired == CardListResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.ExpiredTypes.EXPIRED)
                    {
                        cardFace.ExpiredType = Cscl010100CardFace.ExpiredTypes.Expired;
                    }
                    else
                    {
                        // Also covers WITHIN_PERIOD passes that have started, and continued
                        // passes.
                        cardFace.ExpiredType = Cscl010100CardFace.ExpiredTypes.Using;
                    }

                    // 経由表示
                    cardFace.Via = card.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay;
                    // The via line is shown only when the routed stations summary is non-empty.
                    if (!String.IsNullOrEmpty(cardFace.Via))
                    {
                        cardFace.IsVisibleVia = true;
                    }
                }

                // 払い戻し予約ありの表示制御情報
                cardFace.IsRefund = false;
                // Any banner with a refund reservation sets the flag, and later banners cannot
                // clear it. UpdateViewToView then shows the refund text over any expiry text.
                if (card.BannerList != null)
                {
                    foreach (CardListResult.CardListItem.BannerListItem item in card.BannerList)
                    {
                        if (item.NoticeContents == CardListResult.CardListItem.BannerListItem.NoticeContentsTypes.PASS_REFUND_RESERVATION)
                        {
                            cardFace.IsRefund = true;
                        }
                    }
                }

                cardFace.MitCardIdentifier = card.MitCardIdentifier;
                cardFace.CardCondition = card.CardCondition;
                cardFace.UnfinishedState = card.UnfinishedState;

                // Stays false on iOS; only Android takes the blacklist flag, from the local chip
                // info.
                cardFace.IsBlacklisted = false;

                // ブラックリスト、及びカードステータス(For iOS)の情報は、２００２Responseから取得する。
                // ただし、Android端末の場合は、２００１のローカルカード情報の情報を優先して設定する。
                if (entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid)
                {
                    cardFace.IsBlacklisted = apiLocalIccItem.IsBlacklisted;
                }

                cardFace.IsProcessing = false;
                
                // Processing means an Android card status other than 1, or an iOS card status
                // other than 0, from the device card entry.
                if ((entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && apiDeviceCardIccItem.CardStatusAndroid != 1)
               || (entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && apiDeviceCardIccItem.CardStatusIOS != 0))
                {
                    cardFace.IsProcessing = true;
                }

                // ２００１のローカル残額
                cardFace.Amount = apiLocalIccItem.Balance;

                // リモートパス発行済みフラグ
                cardFace.IsAppleWatch = apiLocalIccItem.IsRemortPass ?? false;

                // 1 for COMMUTER_PASS1 or COMMUTER_PASS2 with CommuterPassInfo present, else 2.
                // Unlike IsAvailableCommuterPass, a missing TicketFace does not matter here.
                int seqNo = 2;
                if (card.UserInfo?.Group.ICCardType == CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS1 || card.UserInfo?.Group.ICCardType == CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
                {
                    if (card.CommuterPassInfo != null)
                    {
                        seqNo = 1;
                    }
                }

                // Lower values sort first. Example: an AVAILABLE main commuter card gets keys 1,
                // 1, 1 and precedes an AVAILABLE non-main card without a pass (1, 2, 2). After
                // these keys, higher Idi and then higher identifier come first.
                cardFace.SortKey = new Cscl010100CardFace.CardFaceSortKey
                {
                    // 利用可能（IC残額相違リストに含まれているカードは利用不可となる）
                    // !== カードリストに色マークが付いている / CardListResult.CardListItem.CardCondition == D740
                    CardState = card.CardCondition == CardListResult.CardListItem.CardConditions.AVAILABLE ? 1 : 2,
                    // 主たる券面の券面（優先カードフラグが1とは、true）
                    IsPreferential =  apiDeviceCardIccItem.IsMainCard == true ? 1 : 2,
                    // 定期券の有無
                    // ※ICCardTypeが1,2で、CommuterPassInfoが取得できているものを優先させる
                    HasCommuterPass = seqNo,
                    // ＩＤｉ（発行時に支払い手段情報管理一覧[CRI3844]を新規追加し登録する。）
                    Idi = card.UserInfo?.ICCardID
                };

                // Must follow the assignments of IsProcessing, IsBlacklisted and CardCondition,
                // which the message choice reads.
                cardFace.CardFaceErrorText = GetCardFaceErrorText(cardFace, entity.TerminalOs, apiDeviceCardIccItem.CardStatusIOS);

                cards.Add(cardFace);
            }

            // 表示順
            entity.ICCards = cards.OrderBy(x => x.SortKey.CardState).ThenBy(x => x.SortKey.IsPreferential).ThenBy(x => x.SortKey.HasCommuterPass).ThenByDescending(x => x.SortKey.Idi).ThenByDescending(x => x.MitCardIdentifier).ToList();

            // おしらせ取得件数
            entity.AnnouncementCount = BusinessManager.AppMasterInfo.PublicaNoticeUnReadCount;

            // おしらせ名称取得
            List<BusinessManager.NotificationTitle> notificationTitles = BusinessManager.GetNotificationTitle(BusinessKbn.MenuLANDENIAList);
            // Only the first title is used; no titles gives an empty text, which hides the link in
            // UpdateViewToView.
            if (notificationTitles != null && notificationTitles.Count > 0)
            {
                entity.AnnouncementLinkText = notificationTitles[0].Title;
            }
            else
            {
                entity.AnnouncementLinkText = "";
            }

            // 汎用データ機能マスタ情報取得.会員データ管理機能を許諾済み.会員ＩＤ（取り出して、空文字でない場合、表示する）
            entity.IsVisibleMemberManagement = false;

            // Expects UpdateAvailableIcCardInfo to have set AvailableIcCardInfo, since it is
            // dereferenced without a null check.
            if (userInfo.AvailableIcCardInfo.AvailableIcCardCode == AvailableICCardCode.ActiveCardExist || userInfo.AvailableIcCardInfo.AvailableIcCardCode == AvailableICCardCode.ActiveCardExistNoAgreed)
            {
                entity.IsVisibleMemberManagement = true;
            }

            // Re-enables the list; DisplayNotAvailable is the only place in this class that sets
            // it to true.
            entity.IsDisabledCardList = false;

            // 更新日時
            entity.UpdateTime = DateTimeUtility.ParseDateTimeOffset(BusinessManager.GetBusinessDateString(false), "yyyyMMddHHmmss");
            // UpdateTime is parsed from the business date in yyyyMMddHHmmss form and shown as
            // HH:mm. It is also the moment the public notice windows are checked against.
            entity.UpdateTimeStr = DateTimeUtility.ParseDateString(entity.UpdateTime, "HH:mm");

            // カードを追加字ボタン
            entity.IsVisibleCardAddButton = false;

            // The add card button also shows for NoneActiveCard, while the member button requires
            // an active card.
            if (userInfo.AvailableIcCardInfo.AvailableIcCardCode == AvailableICCardCode.ActiveCardExist || userInfo.AvailableIcCardInfo.AvailableIcCardCode == AvailableICCardCode.ActiveCardExistNoAgreed || userInfo.AvailableIcCardInfo.AvailableIcCardCode == AvailableICCardCode.NoneActiveCard)
            {
                entity.IsVisibleCardAddButton = true;
            }

            foreach (Cscl010100CardFace elem in entity.ICCards)
            {
                // Precedence is error text first, then commuter pass. A commuter card with an
                // error text is Invalid, which also disables its button in UpdateViewToView.
                elem.DisplayType = Cscl010100CardFace.DisplayTypes.NonDef;

                if (elem.CardFaceErrorText != null)
                {
                    elem.DisplayType = Cscl010100CardFace.DisplayTypes.Invalid;
                }
                // ICCardTypeが1,2で、CommuterPassInfoが取得できているものを優先させる
                else if (elem.IsAvailableCommuterPass)
                {
                    elem.DisplayType = Cscl010100CardFace.DisplayTypes.CommuterPass;
                }
                else
                {
                    elem.DisplayType = Cscl010100CardFace.DisplayTypes.NoCommuterPass;
                }
            }

            //個人おしらせポップアップ表示情報取得.情報取得完了フラグ.falsの場合
            entity.PrivateNoticeDialogInfos = null;
            // Null leaves no private notice. Otherwise the list is sorted by Order and suppressed
            // entries are dropped, and only the first remaining one becomes the dialog.
            if (suppressedPersonalNoticePopupRealms != null)
            {
                //1．ステートマシン制御DBから、ポップアップ抑止リストの情報を抽出し、表示順で並び替える。
                suppressedPersonalNoticePopupRealms = suppressedPersonalNoticePopupRealms.OrderBy(x => x.Order).ToList();
                suppressedPersonalNoticePopupRealms = suppressedPersonalNoticePopupRealms.FindAll(x => x.IsSuppressed == false).ToList();
                if (suppressedPersonalNoticePopupRealms != null && suppressedPersonalNoticePopupRealms.Count > 0)
                {
                    entity.PrivateNoticeDialogInfos = new Cscl010100Entity.PrivateNoticeDialogInfo
                    {
                        Id = suppressedPersonalNoticePopupRealms[0].Id,
                        Title = suppressedPersonalNoticePopupRealms[0].Title
                    };
                }
            }

            // おしらせポップアップ表示
            entity.PublicNoticeDialogInfos = null;
            // If either list is null, PublicNoticeDialogInfos stays null rather than becoming
            // empty.
            if (publicNoticeRealms != null && suppressedPublicNoticePopupRealms != null)
            {
                publicNoticeRealms = publicNoticeRealms.OrderBy(x => x.OrderRow).ToList();
                entity.PublicNoticeDialogInfos = new List<Cscl010100Entity.PublicNoticeDialogInfo>();
                foreach(PublicaNoticeRealm publicNotice in publicNoticeRealms)
                {
                    // A notice without a suppression record is skipped, so only notices with an
                    // unsuppressed record can pop up.
                    SuppressedPublicNoticePopupRealm suppress = suppressedPublicNoticePopupRealms.Find(x => x.Id == publicNotice.Id);
                    if (suppress != null)
                    {
                        if (suppress.IsSuppressed == false)
                        {
                            Cscl010100Entity.PublicNoticeDialogInfo publicNoticeDialogInfo = new Cscl010100Entity.PublicNoticeDialogInfo
                            {
                                Id = publicNotice.Id,
                                Title = publicNotice.Title
                            };
                            // Both bounds are inclusive: the notice is added when StartDate <=
                            // UpdateTime <= EndDate, in OrderRow order.
                            if (entity.UpdateTime.CompareTo(publicNotice.StartDate) >= 0)
                            {
                                if (entity.UpdateTime.CompareTo(publicNotice.EndDate) <= 0)
                                {
                                    entity.PublicNoticeDialogInfos.Add(publicNoticeDialogInfo);
                                }
                            }
                        }
                    }
                }
            }

            // 処理中ダイアログタイトル
            entity.DialogTitle = userInfo.LandeniaListInfo?.ResultMessage;
        }

        /// <summary>
        /// ICリーダライタのエラーメッセージを表示
        /// </summary>
        /// <param name="cardFace"></param>
        /// <param name="terminalType"></param>
        /// <param name="cardStatusIOS"></param>
        /// <returns></returns>
        private string GetCardFaceErrorText( Cscl010100CardFace cardFace, string terminalType, int? cardStatusIOS)
        {
            // Null means no error, so UpdateViewState leaves the card out of the Invalid display
            // type.
            string errorMessage = null;

            // The first matching branch wins. Processing checks come before blacklist and card
            // condition checks, and an Android card that is processing always stops here. An iOS
            // card that is processing but has a status other than 1, 2 or 3 falls through to the
            // condition checks.
            if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && cardFace.IsProcessing)
            {
                // <!-- BR-53 -->
                errorMessage = BusinessManager.GetMessage("MICL000000189");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && cardFace.IsProcessing && cardStatusIOS == 2)
            {
                // <!-- BR-53 -->
                // ※カードステータス = 2（途中データあり）
                errorMessage = BusinessManager.GetMessage("MICL000000149");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && cardFace.IsProcessing && cardStatusIOS == 1)
            {
                // <!-- BR-235/ BR-242 / BR-244 / BR-245 -->
                // ※カードステータス=1(ePurse写し途中あり)
                errorMessage = BusinessManager.GetMessage("MICL000000449");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && cardFace.IsProcessing && cardStatusIOS == 3)
            {
                // <!-- BR-53, BR 236 / BR 243 / BR 246 -->
                // ※カードステータス=3(１００％処理中)
                errorMessage = BusinessManager.GetMessage("MICL000000450");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && !cardFace.IsProcessing && cardFace.IsBlacklisted)
            {
                // <!-- BR-196 -->
                // Condition.【端末.OS】＝2　and Condition.【１００％処理中】＝false and Condition.【ブラックリストフラグ　as Boolean】＝true
                errorMessage = BusinessManager.GetMessage("MICL000000187");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && !cardFace.IsProcessing && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.IDM_NONE)
            {
                // Condition.【端末.OS】＝2　and Condition.【１００％処理中】＝false and Condition.【カード状態】＝D93（カード状態＝IDｍ未取得）
                errorMessage = BusinessManager.GetMessage("MICL000000182");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && !cardFace.IsProcessing && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.IDM_NONE)
            {
                // The same condition on iOS uses a different message; this pairing by OS repeats
                // for each card condition below.
                errorMessage = BusinessManager.GetMessage("MICL000000129");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.IC_CHIP_GENERATION_EXCHANGE)
            {
                // <!-- BR-53 -->
                // カード状態＝D01（ＩＣチップ世代切替）
                errorMessage = BusinessManager.GetMessage("MICL000000130");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.IC_CHIP_GENERATION_EXCHANGE)
            {
                // The condition branches below do not test IsProcessing, but on Android a
                // processing card has already matched the first branch.
                errorMessage = BusinessManager.GetMessage("MICL000000183");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.NEGA_RECOVERY)
            {
                // カード状態＝D20（Negaリカバリ実施済み）
                errorMessage = BusinessManager.GetMessage("MICL000000184");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.NEGA_RECOVERY)
            {
                errorMessage = BusinessManager.GetMessage("MICL000000131");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.NEGA)
            {
                // カード状態＝D21（Nega）
                errorMessage = BusinessManager.GetMessage("MICL000000185");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.NEGA)
            {
                errorMessage = BusinessManager.GetMessage("MICL000000132");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.REISSUE)
            {
                // <!-- BR-53 -->
                // カード状態＝D40（紛失補償済み）
                errorMessage = BusinessManager.GetMessage("MICL000000133");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.REISSUE)
            {
                errorMessage = BusinessManager.GetMessage("MICL000000134");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.MODEL_CHANGE)
            {
                // カード状態＝D87（機種変更完了）
                errorMessage = BusinessManager.GetMessage("MICL000000188");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.MODEL_CHANGE)
            {
                errorMessage = BusinessManager.GetMessage("MICL000000135");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.QUIT)
            {
                // <!-- BR-53 -->
                // カード状態＝D90（退会済み）
                errorMessage = BusinessManager.GetMessage("MICL000000136");
            }
            else if (terminalType == AppInfo.TerminalInfoInnerClass.TerminalOsIOs && cardFace.CardCondition == CardListResult.CardListItem.CardConditions.QUIT)
            {
                errorMessage = BusinessManager.GetMessage("MICL000000186");
            }

            // On iOS a blacklisted card never gets the blacklist message, because UpdateViewState
            // sets IsBlacklisted only on Android.
            return errorMessage;
        }

        /// <summary>
        /// カードリスト画面の各表示項目の表示状態を更新
        /// </summary>
        /// <param name="entity"></param>
        private void UpdateViewToView(Cscl010100Entity entity)
        {
            // ヘルプボタン
            entity.IsVisibleHelpButton = entity.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsAndroid;

            // 会員ボタン
            entity.IsVisibleMemberManagement = !entity.IsDisabledCardList && entity.IsVisibleMemberManagement;

            // カード追加ボタン
            entity.IsVisibleCardAddButton = !entity.IsDisabledCardList && entity.IsVisibleCardAddButton;

            // おしらせリンク
            entity.IsVisibleAnnouncementLinkText = !entity.IsDisabledCardList && !String.IsNullOrEmpty(entity.AnnouncementLinkText);
            // Each visibility here is ANDed with the list being enabled, so the disabled state
            // hides the badge even when the count is positive.
            entity.IsVisibleAnnouncementBadge = !entity.IsDisabledCardList && entity.AnnouncementCount > 0;

            // 期限切れテキスト制御
            foreach (Cscl010100CardFace elem in entity.ICCards)
            {
                // The NeedDelete placeholder from DisplayNotAvailable has no sort key or card
                // data, so it is left untouched.
                if (elem.DisplayType != Cscl010100CardFace.DisplayTypes.NeedDelete)
                {
                    // A main card is one whose device entry had IsMainCard true, through the
                    // IsPreferential key of 1.
                    elem.IsMainCard = elem.SortKey.IsPreferential == 1;

                    elem.IsUnfinished = elem.UnfinishedState == CardListResult.CardListItem.UnfinishedStates.UNFINISHED;

                    // The button needs an AVAILABLE card in NORMAL state, and an Invalid display
                    // type turns it off even then.
                    elem.IsEnableButton = elem.CardCondition == CardListResult.CardListItem.CardConditions.AVAILABLE && elem.UnfinishedState == CardListResult.CardListItem.UnfinishedStates.NORMAL;
                    if (elem.DisplayType == Cscl010100CardFace.DisplayTypes.Invalid)
                    {
                        elem.IsEnableButton = false;
                    }

                    // Visible for any value other than Using; the branch below sets the same
                    // result again and clears the link.
                    elem.IsVisibleExpierdText = !(elem.ExpiredType == Cscl010100CardFace.ExpiredTypes.Using);

                    if (elem.ExpiredType != Cscl010100CardFace.ExpiredTypes.Using)
                    {
                        elem.IsVisibleExpierdText = true;
                        elem.IsLinkExpierdText = false;

                        // Using never reaches this switch, so no expiry text is set for cards in
                        // use.
                        switch (elem.ExpiredType)
                        {
                            case Cscl010100CardFace.ExpiredTypes.BeforeStart:
                                elem.ExpiredText = BusinessManager.GetMessage("MICL000000147");
                                break;
                            case Cscl010100CardFace.ExpiredTypes.ExpiresSoon:
                                // Only an expiring soon card in NORMAL state gets the linked text;
                                // an unfinished card gets a plain message.
                                if (elem.UnfinishedState == CardListResult.CardListItem.UnfinishedStates.NORMAL)
                                {
                                    elem.ExpiredText = BusinessManager.GetMessage("MICL000000148");
                                    elem.IsLinkExpierdText = true; // リンクにする
                                }
                                else
                                {
                                    elem.ExpiredText = BusinessManager.GetMessage("MICL000000137");
                                }
                                break;
                            case Cscl010100CardFace.ExpiredTypes.Expired:
                                elem.ExpiredText = BusinessManager.GetMessage("MICL000000128");
                                break;
                        }
                    }

                    // 払い戻し予約ありの表示の場合は上書きする
                    if (elem.IsRefund)
                    {
                        // Applied after the expiry handling, so a refund reservation replaces any
                        // expiry text and link, even on a card in use.
                        elem.IsVisibleExpierdText = true;
                        elem.IsLinkExpierdText = false;
                        elem.ExpiredText = BusinessManager.GetMessage("MICL000000138");
                    }

                    if (elem.ICCardType == CardListResult.CardListItem.UserInfoResponse.GroupResponse.ICCardTypes.COMMUTER_PASS2)
                    {
                        // Only sets true; a card face built fresh by UpdateViewState starts from
                        // its initial value.
                        elem.IsVisibleSection2 = true;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Sets IsSuppressed on the record with this id inside a DB transaction, so UpdateViewState
        /// no longer adds its popup. An unknown id returns false from the transaction delegate and
        /// changes nothing.
        /// </summary>
        public async Task SuppressPublicNoticePopup(string id)
        {
            await _dbAccess.ExecDbTransaction(  crudProvider =>
            {
                SuppressedPublicNoticePopupRealm suppressedPublicNoticePopupRealm = crudProvider.FindById<SuppressedPublicNoticePopupRealm>(id);
                if( suppressedPublicNoticePopupRealm != null )
                {
                    suppressedPublicNoticePopupRealm.IsSuppressed = true;
                    return crudProvider.Update<SuppressedPublicNoticePopupRealm>(suppressedPublicNoticePopupRealm);
                }
                return false;
            } );
        }

        #endregion
    }
}
