/*
 * Runs the data-class checks that guard front navigation into screen Cscl0218 and screens Cscl0301
 * through Cscl0403. Each shown ValidateDataClassCsclNNNN dispatcher takes an event name and, only
 * when it equals EventFrontNavigate, calls its _FrontNavigate partner. Each _FrontNavigate method
 * reads the app, user and business session objects through Session.Get. It then runs a fixed
 * series of guards, and the first failing guard throws AppAbortException with
 * MessageManager.MECL000050001 and code "9003". The guards check that BizSessionInfo.BusinessKbn
 * is in the set the screen accepts and that the session fields the screen needs are non-null; some
 * guards apply only to certain business types or to a particular previous screen id.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.DataModel.DataClass;
using System;
using System.Linq;
using static TorvaRia.MitSdk.CardListResult;

namespace LANDENIA.Models.BusinessCommon
{
    /// <summary>
    /// 業務共通
    /// </summary>
    public partial class BusinessManager : ISingletonService
    {
        #region データクラス検定

        /// <summary>
        /// データクラス検定 画面ID:Cscl0218 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0218_FrontNavigate()
        {
            // Both session objects are fetched before any guard runs, so the checks below see
            // whatever the app and business stores hold at the moment of navigation.
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // BusinessInfoがcscl0201DataSourceでない
            if (bizSessionInfo.BusinessKbn != BusinessKbn.AccountSuccession)
            {
                // Only BusinessKbn.AccountSuccession is accepted, and any other business type
                // aborts here before the terminal is looked at.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 端末OSがnull
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                // TerminalInfo is dereferenced without a separate null test, so this guard covers
                // only a missing TerminalOs value.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0301
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0301(string eventName)
        {
            // The pattern `string value when value == EventFrontNavigate` never matches null, so a
            // null eventName skips validation entirely, as does any name other than
            // EventFrontNavigate.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0301_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0301 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        private void ValidateDataClassCscl0301_FrontNavigate()
        {
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The card list result is read for every business type, but it is inspected only when
            // BusinessKbn is AddIssue.
            var cardListResult = Session.Get<IBusinessSessionStore, CardListResult>();

            // BusinessInfoがcscl0301DataSourceでない
            if (!Contains(bizSessionInfo.BusinessKbn, new[] { BusinessKbn.NewIssue, BusinessKbn.AddIssue, BusinessKbn.MenuCommuterPass }))
            {
                // Accepted types are NewIssue, AddIssue and MenuCommuterPass. Each of the next two
                // guards applies to only one of these, so NewIssue passes on this check alone.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 業務区分が追加発行
            if (bizSessionInfo.BusinessKbn == BusinessKbn.AddIssue)
            {
                // 券面下4桁番号検定用一覧情報がnull
                if (cardListResult.CardList == null)
                {
                    // For AddIssue, only the presence of CardList is tested, so an empty but
                    // non-null list passes.
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // メニュー_通勤定期情報業務
            if (bizSessionInfo.BusinessKbn == BusinessKbn.MenuCommuterPass)
            {
                // カード識別情報がnull
                if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
                {
                    // For MenuCommuterPass, the selected card must carry an identifier; the other
                    // accepted types skip this test.
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0302
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0302(string eventName)
        {
            // Any event other than EventFrontNavigate, including a null name, falls through with
            // no checks for Cscl0302.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0302_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0302 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0302_FrontNavigate()
        {
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // BusinessInfoがcscl0302DataSourceでない
            if (!Contains(bizSessionInfo.BusinessKbn, [BusinessKbn.NewCommuterPassPurchace, BusinessKbn.ReservedNewCommuterPassPurchace, BusinessKbn.NewIssue, BusinessKbn.AddIssue, BusinessKbn.CommuterPassHistoryPurchace, BusinessKbn.SchoolCommuterPassHistoryPurchace, BusinessKbn.CommuterPassContinuePurchace, BusinessKbn.SchoolCommuterPassContinuePurchace]))
            {
                // Eight business types are accepted. The later guards split them: the reserved,
                // history and continue purchases (five types) need a start-date period, while
                // NewCommuterPassPurchace, NewIssue and AddIssue need a generated token.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 業務区分が新規_通勤定期予約購入、通勤定期履歴購入、学割通勤定期履歴購入、新規_通勤定期継続購入、新規_学割通勤定期継続購入
            if (Contains(bizSessionInfo.BusinessKbn, new[] { BusinessKbn.ReservedNewCommuterPassPurchace, BusinessKbn.CommuterPassHistoryPurchace, BusinessKbn.SchoolCommuterPassHistoryPurchace, BusinessKbn.CommuterPassContinuePurchace, BusinessKbn.SchoolCommuterPassContinuePurchace }))
            {
                // 通勤定期発売開始日範囲モデル > 発売開始年月日モデルがnull
                if (bizSessionInfo.CommuterPassStartDatePeriod.StartDate == null)
                {
                    // StartDate and Period are tested in two separate blocks with the same type
                    // list, so a missing StartDate is reported before Period is looked at.
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // 業務区分が新規_通勤定期予約購入、通勤定期履歴購入、学割通勤定期履歴購入、新規_通勤定期継続購入、新規_学割通勤定期継続購入
            if (Contains(bizSessionInfo.BusinessKbn, new[] { BusinessKbn.ReservedNewCommuterPassPurchace, BusinessKbn.CommuterPassHistoryPurchace, BusinessKbn.SchoolCommuterPassHistoryPurchace, BusinessKbn.CommuterPassContinuePurchace, BusinessKbn.SchoolCommuterPassContinuePurchace }))
            {
                // 通勤定期発売開始日範囲モデル > 期モデルがnull
                if (bizSessionInfo.CommuterPassStartDatePeriod.Period == null)
                {
                    // Example: for CommuterPassContinuePurchace with StartDate set and Period
                    // null, the StartDate block passes and this one aborts.
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // 業務区分が新規_通勤定期購入、新規発行、追加発行
            if (Contains(bizSessionInfo.BusinessKbn, new[] { BusinessKbn.NewCommuterPassPurchace, BusinessKbn.NewIssue, BusinessKbn.AddIssue }))
            {
                // トークン生成結果クラス > カード一覧[0] > カード情報 > トークン情報 > トークンがnull
                var generateCommuterPassTokenResult = Session.Get<IBusinessSessionStore, GenerateCommuterPassTokenResult>();
                // The token result is read from the session only for these three types. Only the
                // first CardList entry's token is tested, and the indexing assumes the list holds
                // at least one entry.
                if (generateCommuterPassTokenResult.CardList[0].TokenInfo.Token == null)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // 端末情報 > 端末OSがnull
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                // Every accepted business type needs a terminal OS value, whichever of the earlier
                // branches it took.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 選択中ICカード情報 > カード情報 > カード識別情報がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // The selected card identifier is required for all eight accepted types.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 選択中ICカード情報 > カード情報 > 会員情報 > ステータス情報 > クレジット未登録 == true 且つ カード情報 > 会員情報 > クレジットカードがnull
            if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Status.CreditCardRegistered && userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardType == null)
            {
                // The && short-circuits: when CreditCardRegistered is false, CreditCard is never
                // dereferenced and its fields go unchecked; when it is true, CardType must be
                // non-null.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 選択中ICカード情報 > カード情報 > 会員情報 > ステータス情報 > クレジット未登録 == true 且つ カード情報 > 会員情報 > クレジットカードがnull
            if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Status.CreditCardRegistered && userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardNumber == null)
            {
                // This guard repeats the same condition for CardNumber. For a registered card with
                // CardType set and CardNumber null, the CardType guard passes and this one aborts.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0303
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0303(string eventName)
        {
            // The dispatcher for Cscl0303 only acts on EventFrontNavigate; every other event name
            // passes untouched.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0303_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0303 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0303_FrontNavigate()
        {
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Unlike Cscl0302, the token result is read before any check and for every business
            // type, although only three types go on to inspect it.
            var generateCommuterPassTokenResult = Session.Get<IBusinessSessionStore, GenerateCommuterPassTokenResult>();

            // BusinessInfoがcscl0303DataSourceでない
            if (!Contains(bizSessionInfo.BusinessKbn, [BusinessKbn.NewCommuterPassPurchace, BusinessKbn.ReservedNewCommuterPassPurchace, BusinessKbn.NewIssue, BusinessKbn.AddIssue, BusinessKbn.CommuterPassHistoryPurchace, BusinessKbn.SchoolCommuterPassHistoryPurchace, BusinessKbn.CommuterPassContinuePurchace, BusinessKbn.SchoolCommuterPassContinuePurchace]))
            {
                // The set of accepted types is the same eight that Cscl0302 accepts.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 決済情報モデル > 決済方法がnull
            if (bizSessionInfo.SettlementInfo.SettlementMode == null)
            {
                // Every accepted type must have a settlement mode chosen before any mode-specific
                // check runs.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 決済情報モデル > 決済方法がクレジット（Apple Pay）で決済用トークンがnull
            if (bizSessionInfo.SettlementInfo.SettlementMode == BizSessionInfo.SettlementInfoInnerClass.SettlementModeApplePay && bizSessionInfo.SettlementInfo.SettlementToken == null)
            {
                // A settlement token is required only when the mode equals SettlementModeApplePay.
                // Any other non-null mode passes with SettlementToken still null.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // カード識別情報がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // The card identifier is required regardless of settlement mode or business type.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 業務区分が新規_通勤定期購入、新規発行、追加発行
            if (Contains(bizSessionInfo.BusinessKbn, new[] { BusinessKbn.NewCommuterPassPurchace, BusinessKbn.NewIssue, BusinessKbn.AddIssue }))
            {
                // トークン生成結果クラス > カード一覧[0] > カード情報 > トークン情報 > トークンがnull
                if (generateCommuterPassTokenResult.CardList[0].TokenInfo.Token == null)
                {
                    // As in Cscl0302, only CardList[0] is examined, and that entry must exist for
                    // the index to succeed.
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // 端末情報 > 端末OSがnull
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                // The terminal OS is checked last, after the settlement, card and token guards
                // have passed.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0305
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0305(string eventName)
        {
            // For Cscl0305, only front navigation triggers checks.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0305_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0305 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0305_FrontNavigate()
        {
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The menu result is compared against null as a whole object, not through any of its
            // fields.
            var getCommuterPassMenuResult = Session.Get<IBusinessSessionStore, GetCommuterPassMenuResult>();

            // 選択中ICカード情報 > カード情報 > カード識別情報がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // Here the card identifier is checked before the business type, so a session
                // without an identifier aborts at this guard whatever its BusinessKbn is.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // BusinessInfoがcscl0305DataSourceでない
            if (!Contains(bizSessionInfo.BusinessKbn, [BusinessKbn.TicketTypeIndefiniteHistoryPurchace, BusinessKbn.CommuterPassContinuePurchace, BusinessKbn.SchoolCommuterPassContinuePurchace, BusinessKbn.ReservedNewCommuterPassPurchace, BusinessKbn.ReservedCommuterPassSectionChange]))
            {
                // Five types are accepted: indefinite-ticket history purchase, the two continue
                // purchases, the reserved new purchase and the reserved section change.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // MitSDK通勤定期情報取得結果 = nullの場合
            if (getCommuterPassMenuResult == null)
            {
                // This guard tests the fetched result object itself, so a present result with
                // empty contents passes.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0307
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0307(string eventName)
        {
            // Events other than EventFrontNavigate do nothing for Cscl0307.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0307_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0307 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0307_FrontNavigate()
        {
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The fare result is fetched alongside BizSessionInfo; only its existence is checked
            // below.
            var getCommuterPassFareResult = Session.Get<IBusinessSessionStore, GetCommuterPassFareResult>();

            // MitSDK通勤定期運賃取得結果がnull
            if (getCommuterPassFareResult == null)
            {
                // The fare result must exist, but none of its contents are inspected.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 発売開始年月日 == null
            if (bizSessionInfo.CommuterPassStartDatePeriod.StartDate == null)
            {
                // StartDate and Period are required for every business type here, because these
                // guards run before the type test.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 期間 == null
            if (bizSessionInfo.CommuterPassStartDatePeriod.Period == null)
            {
                // A period value is required as well; the start date and the period are each
                // checked on their own.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 業務区分がBusinessInfoがcscl0202DataSourceでない
            if (!Contains(bizSessionInfo.BusinessKbn, [BusinessKbn.SchoolCommuterPassContinuePurchace, BusinessKbn.SchoolCommuterPassHistoryPurchace]))
            {
                // Only the two student commuter pass types, continue and history, are accepted.
                // Because this test runs last, a session with the wrong type and missing dates
                // aborts at a date guard instead, with the same exception either way.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0308
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0308(string eventName)
        {
            // For Cscl0308, front navigation is the only event that is validated.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0308_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0308 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0308_FrontNavigate()
        {
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // BusinessInfoがcscl0202DataSourceでない
            if (!Contains(bizSessionInfo.BusinessKbn, [BusinessKbn.SchoolCommuterPassContinuePurchace, BusinessKbn.SchoolCommuterPassHistoryPurchace]))
            {
                // Cscl0308 accepts the same two student pass types as Cscl0307, but here the type
                // is checked first.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // カード識別情報がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // The card identifier must be present before the student application fields are
                // examined.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 通勤学生用情報モデル > 学校名がnull
            if (bizSessionInfo.SchoolCommuterPassApplicationInfo.SchoolName == null)
            {
                // The four SchoolCommuterPassApplicationInfo fields are each required, and the
                // first null one aborts. SchoolCommuterPassApplicationInfo itself is dereferenced
                // without its own test.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 通勤学生用情報モデル > 学校所在地がnull
            if (bizSessionInfo.SchoolCommuterPassApplicationInfo.SchoolAddress == null)
            {
                // The school address is required in addition to the school name.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 通勤学生用情報モデル > 学生住所がnull
            if (bizSessionInfo.SchoolCommuterPassApplicationInfo.StudentAddress == null)
            {
                // The student's home address is required in addition to the school fields.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 通勤学生用情報モデル > 学生証券面データ(HEAD部)がnull
            if (bizSessionInfo.SchoolCommuterPassApplicationInfo.StudentIdCardDataHead == null)
            {
                // Only the head part of the student ID card data is tested; no other part of that
                // data is checked here.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0312
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0312(string eventName)
        {
            // For Cscl0312, only front navigation is validated.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0312_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0312 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0312_FrontNavigate()
        {
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            var generateCommuterPassTokenResult = Session.Get<IBusinessSessionStore, GenerateCommuterPassTokenResult>();
            var getCommuterPassMenuResult = Session.Get<IBusinessSessionStore, GetCommuterPassMenuResult>();
            // All six session objects are read before the first guard. The menu result is
            // dereferenced only for ReservedCommuterPassSectionChange, and the bank account result
            // only when the previous screen id is CSCL0113.
            var checkDestinationBankAccountResult = Session.Get<IBusinessSessionStore, CheckDestinationBankAccountResult>();

            // BusinessInfoがcscl0312DataSourceでない
            if (!Contains(bizSessionInfo.BusinessKbn, [BusinessKbn.CommuterPassSectionChange, BusinessKbn.ReservedCommuterPassSectionChange]))
            {
                // Only the two section-change types are accepted, plain and reserved.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 画面遷移履歴がついていないわ
            if (bizSessionInfo.ViewIdHistory.Count <= 0)
            {
                // With Count <= 0, only an empty history fails. This guard runs before every
                // GetLastViewId comparison below.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // カード識別情報がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // The card identifier is required for both section-change types.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 業務区分が区間変更（通勤定期）
            if (bizSessionInfo.BusinessKbn == BusinessKbn.CommuterPassSectionChange)
            {
                // カード一覧[0] > カード情報 > トークン情報 > トークンがnull
                if (generateCommuterPassTokenResult.CardList[0].TokenInfo.Token == null)
                {
                    // Only CommuterPassSectionChange needs a token in the first CardList entry;
                    // the reserved variant is checked through the menu result instead.
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // 予約済区分変更可フラグがtrue
            if (bizSessionInfo.BusinessKbn == BusinessKbn.ReservedCommuterPassSectionChange)
            {
                // For ReservedCommuterPassSectionChange, the menu result's
                // ReservationChangeSectionFlag must be true, and false aborts. CardList is used
                // here as a single object, not indexed.
                if (!getCommuterPassMenuResult.CardList.CommuterPassInfo.Condition.ReservationChangeSectionFlag)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // 業務区分が予約済区分変更（通勤定期）
            if (bizSessionInfo.BusinessKbn == BusinessKbn.ReservedCommuterPassSectionChange)
            {
                // 通勤定期発売開始日範囲モデル > 発売開始年月日モデルがnull
                if (bizSessionInfo.CommuterPassStartDatePeriod.StartDate == null)
                {
                    // The reserved section change needs a start date, much as the reserved
                    // purchases do in Cscl0302.
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // 業務区分が予約済区分変更（通勤定期）
            if (bizSessionInfo.BusinessKbn == BusinessKbn.ReservedCommuterPassSectionChange)
            {
                // 通勤定期発売開始日範囲モデル > 期モデルがnull
                if (bizSessionInfo.CommuterPassStartDatePeriod.Period == null)
                {
                    // The period is checked separately, so a reserved change with StartDate set
                    // and Period null aborts here.
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // 選択中ICカード情報 > カード情報 > 会員情報 > ステータス情報 > クレジット未登録 == true　且つ　選択中ICカード情報 > カード情報 > 会員情報 > クレジットカード > カード社がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Status.CreditCardRegistered && userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardType == null)
            {
                // When CreditCardRegistered is false, the && stops before CreditCard is touched;
                // only registered cards must carry a CardType.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 選択中ICカード情報 > カード情報 > 会員情報 > ステータス情報 > クレジット未登録 == true　且つ　選択中ICカード情報 > カード情報 > 会員情報 > クレジットカード > カード番号 == null
            if (userInfo.SelectedIcCardInfo.CardInfo.UserInfo.Status.CreditCardRegistered && userInfo.SelectedIcCardInfo.CardInfo.UserInfo.CreditCard.CardNumber == null)
            {
                // For a registered card, CardNumber must also be non-null; it is tested after
                // CardType.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 遷移元画面IDがCSCL0113の場合
            if (GetLastViewId() == "CSCL0113" && bizSessionInfo.RefundAccountInformation.BankCode == null)
            {
                // GetLastViewId() is called again for each refund guard. When it returns
                // "CSCL0113", the five RefundAccountInformation fields and the two account-holder
                // names must all be non-null; for any other previous screen, the && skips them.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 遷移元画面IDがCSCL0113の場合
            if (GetLastViewId() == "CSCL0113" && bizSessionInfo.RefundAccountInformation.BankName == null)
            {
                // The bank name is required when the previous screen is CSCL0113, in addition to
                // the bank code.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 遷移元画面IDがCSCL0113の場合
            if (GetLastViewId() == "CSCL0113" && bizSessionInfo.RefundAccountInformation.BankBranchCode == null)
            {
                // The branch code is checked only for navigation that comes from CSCL0113.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 遷移元画面IDがCSCL0113の場合
            if (GetLastViewId() == "CSCL0113" && bizSessionInfo.RefundAccountInformation.BankBranchName == null)
            {
                // When the previous screen is CSCL0113, the branch name must be present as well.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 遷移元画面IDがCSCL0113の場合
            if (GetLastViewId() == "CSCL0113" && bizSessionInfo.RefundAccountInformation.AccountNumber == null)
            {
                // The account number is the last field taken from RefundAccountInformation.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 遷移元画面IDがCSCL0113の場合
            if (GetLastViewId() == "CSCL0113" && checkDestinationBankAccountResult.CardList.RefundInfo.BankAccount.AccountLastName == null)
            {
                // The account-holder names come from the bank account check result in the session,
                // not from RefundAccountInformation, so that result must be populated when the
                // previous screen is CSCL0113.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 遷移元画面IDがCSCL0113の場合
            if (GetLastViewId() == "CSCL0113" && checkDestinationBankAccountResult.CardList.RefundInfo.BankAccount.AccountFirstName == null)
            {
                // The first-name guard mirrors the last-name guard and reads the same
                // RefundInfo.BankAccount path.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 端末情報 > 端末OSがnull
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                // The terminal OS is checked last, after the card, token, credit and
                // refund-account guards.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0314
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0314(string eventName)
        {
            // For Cscl0314, only front navigation runs the checks.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0314_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0314 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0314_FrontNavigate()
        {
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // BusinessInfoがcscl0314DataSourceでない
            if (bizSessionInfo.BusinessKbn != BusinessKbn.CommuterPassReissue)
            {
                // Only CommuterPassReissue is accepted.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // カード識別情報がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // For a reissue, the one remaining requirement is the card identifier.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0316
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0316(string eventName)
        {
            // For Cscl0316, only the front navigation event is validated.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0316_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0316 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0316_FrontNavigate()
        {
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // BusinessInfoがcscl0311DataSourceでない
            if (!Contains(bizSessionInfo.BusinessKbn, new[] { BusinessKbn.CommuterPassSectionChange, BusinessKbn.ReservedCommuterPassSectionChange }))
            {
                // This guard accepts the same two section-change types as Cscl0312, but this
                // screen then requires only a history entry and a card identifier.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 画面遷移履歴がついていないわ
            if (bizSessionInfo.ViewIdHistory.Count <= 0)
            {
                // As elsewhere, only an empty view history fails this test.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // カード識別情報がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // The card identifier is the last requirement for this screen.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0401
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0401(string eventName)
        {
            // For Cscl0401, front navigation is the only event that is checked.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0401_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0401 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0401_FrontNavigate()
        {
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // BusinessInfoがcscl0401DataSourceでない
            if (bizSessionInfo.BusinessKbn != BusinessKbn.SfCharge)
            {
                // Only SfCharge is accepted.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // カード識別情報がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // The card identifier is checked before the card condition, so a missing
                // identifier aborts first.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // カード状態がALL(OK)
            if (userInfo.SelectedIcCardInfo.CardInfo.CardCondition != CardListItem.CardConditions.AVAILABLE)
            {
                // CardCondition must equal CardListItem.CardConditions.AVAILABLE; any other
                // condition aborts, even when an identifier is present.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0402
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0402(string eventName)
        {
            // For Cscl0402, only front navigation triggers the checks.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0402_FrontNavigate();
                    break;
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0402 Front遷移
        /// </summary>
        /// <exception cref="AppAbortException"></exception>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="InvalidCastException"></exception>
        private void ValidateDataClassCscl0402_FrontNavigate()
        {
            var userInfo = Session.Get<IUserSessionStore, UserInfo>();
            var bizSessionInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // The debug entry is issued before any guard runs, so it is emitted even when a later
            // check aborts.
            _logger.Debug(GetType().FullName, "データクラス検定 画面ID:Cscl0402", nameof(ValidateDataClassCscl0402_FrontNavigate));

            // BusinessInfoがcscl0402DataSourceでない
            if (!Contains(bizSessionInfo.BusinessKbn, new[] { BusinessKbn.UnreceivedPoint, BusinessKbn.PointCharge }))
            {
                // UnreceivedPoint and PointCharge are the only accepted types.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 画面遷移履歴がついていないわ
            if (bizSessionInfo.ViewIdHistory.Count <= 0)
            {
                // A non-empty view history is required, the same rule as in Cscl0312 and Cscl0316.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // カード識別情報がnull
            if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // The card identifier is the final guard for the point screens.
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0403
        /// </summary>
        /// <param name="eventName">イベント名</param>
        private void ValidateDataClassCscl0403(string eventName)
        {
            // Routes front navigation for Cscl0403 to ValidateDataClassCscl0403_FrontNavigate; any
            // other event name, or null, passes without checks.
            switch (eventName)
            {
                case string value when value == EventFrontNavigate:
                    ValidateDataClassCscl0403_FrontNavigate();
                    break;
            }
        }
        #endregion
    }
}
