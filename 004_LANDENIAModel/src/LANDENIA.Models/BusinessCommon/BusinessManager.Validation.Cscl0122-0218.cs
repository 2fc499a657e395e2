/*
 * Checks, on forward navigation to each of several screens, that the session data the screen
 * depends on is present and fits the current business kind. Each per-screen dispatcher takes an
 * event name and calls its FrontNavigate checker only when that name equals EventFrontNavigate;
 * any other event returns without checking anything. The checkers read the user, business and app
 * session stores through Session.Get, and some also read SDK result objects kept in the business
 * session. They test their guard conditions in a fixed order and throw AppAbortException with
 * MECL000050001 and "9003" at the first one that fails, so later guards never run after a failure.
 * Some guards apply only when GetLastViewId returns "CSCL0113", and several others depend on the
 * business kind.
 */
using System;
using System.Linq;
using TorvaRia.MitSdk;
using LANDENIA.Common;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using static TorvaRia.MitSdk.StartupResult.StartupInfoResponse;

namespace LANDENIA.Models.BusinessCommon
{
    // 業務処理マネージャークラス
    public partial class BusinessManager : ISingletonService
    {
        #region データクラス検定

        /// <summary>
        /// データクラス検定 画面ID:Cscl0122
        /// </summary>
        private void ValidateDataClassCscl0122_FrontNavigate()
        {
            // アプリセッション 利用者の一時保存情報
            var userData = Session.Get<IUserSessionStore, UserInfo>();
            // アプリセッション 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 情報取得照会情報取得結果
            var getRefundInfoOfUploadedICCardResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.GetRefundInfoOfUploadedICCardResult>();
            // 払戻口座情報登録結果
            var checkDestinationBankAccountResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.CheckDestinationBankAccountResult>();


            // Passes only when Contains finds the business kind among UploadedCardRefund,
            // NoFeesRefund and CardRefund. Because this guard runs first, every kind-specific
            // guard below sees only these three kinds.
            if (!Contains(bizSessionData.BusinessKbn, new[] { BusinessKbn.UploadedCardRefund, BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund }))
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Any() makes an empty view history abort here, before the checks that call
            // GetLastViewId.
            if (!bizSessionData.ViewIdHistory.Any())
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Short-circuiting && means the selected card's identifier is read only for
            // NoFeesRefund and CardRefund. For UploadedCardRefund, SelectedIcCardInfo is never
            // touched.
            if (Contains(bizSessionData.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund }) && userData.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Applies only to UploadedCardRefund, which must have a display status for the stored
            // value in the uploaded-card refund result. Refund kinds that use the selected card
            // skip this guard.
            if (bizSessionData.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status.SfValueDisplayStatus == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // The null checks make RefundInfo and its Sf part optional. A null RefundInfo or a
            // null Sf passes. Only a present Sf whose Contents is null aborts.
            if (bizSessionData.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo != null
                    && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo.Sf != null && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo.Sf.Contents == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // When a Pass refund block is present, a refund type is needed only if money is
            // refunded. For example, RefundAmount 0 with a null RefundType passes, but
            // RefundAmount 500 with a null RefundType aborts. Contents itself is read without a
            // null test once Pass is non-null.
            if (bizSessionData.BusinessKbn == BusinessKbn.UploadedCardRefund
                && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo != null && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo.Pass != null
                    && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo.Pass.Contents.RefundAmount != 0 && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo.Pass.Contents.RefundType == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && checkDestinationBankAccountResult.CardList.RefundInfo.BankAccount.AccountLastName == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && checkDestinationBankAccountResult.CardList.RefundInfo.BankAccount.AccountFirstName == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && bizSessionData.RefundAccountInformation.BankName == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && bizSessionData.RefundAccountInformation.BankBranchName == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && bizSessionData.RefundAccountInformation.AccountNumber == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0123
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0123(string eventName)
        {
            // Cscl0123 validates only on EventFrontNavigate. With any other event name the method
            // returns at once and nothing is checked.
            if (eventName == EventFrontNavigate)
            {
                // The checker needs one of four business kinds, a nonzero member number, a known
                // terminal OS and a non-empty view history, in that order.
                ValidateDataClassCscl0123_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0123 FrontNavigate
        /// </summary>
        private void ValidateDataClassCscl0123_FrontNavigate()
        {
            // アプリセッション
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Cscl0123 accepts four business kinds: MenuUploadedICCard, both ModelChangeAndReissue
            // variants, and UploadedCardRefund. Any other kind aborts before the remaining guards
            // run.
            if (!Contains(bizSessionData.BusinessKbn, new[] { BusinessKbn.MenuUploadedICCard, BusinessKbn.ModelChangeAndReissue, BusinessKbn.ModelChangeAndReissueLogin, BusinessKbn.UploadedCardRefund }))
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The member number comes from AppMasterInfo, not from the session stores read above.
            // Only an exact value of 0 aborts; any other value passes.
            if (AppMasterInfo.MemberNumber == 0)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // TerminalInfo is dereferenced directly here, unlike the Cscl0201 guard, which uses ?.
            // for the same check.
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Count <= 0 aborts exactly when the history is empty, the same condition as the Any()
            // test in the Cscl0122 checker.
            if (bizSessionData.ViewIdHistory.Count <= 0)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0128
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0128(string eventName)
        {
            // Cscl0128 validates only on EventFrontNavigate. Other events skip every guard.
            if (eventName == EventFrontNavigate)
            {
                // The checker needs a view history and a selected card identifier. When the
                // previous screen was CSCL0113, it also needs the refund account fields and the
                // account holder names.
                ValidateDataClassCscl0128_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0128 FrontNavigate
        /// </summary>
        private void ValidateDataClassCscl0128_FrontNavigate()
        {
            // アプリセッション 利用者の一時保存情報
            var userData = Session.Get<IUserSessionStore, UserInfo>();
            // アプリセッション 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // The debug entry is written before any guard runs, so the log shows the check was
            // reached even when one of the guards below throws.
            _logger.Debug(GetType().FullName, "データクラス検定 画面ID:Cscl0128", "ValidateDataClassCscl0128_FrontNavigate");
            // Empty history aborts before any guard that calls GetLastViewId.
            if (bizSessionData.ViewIdHistory.Count <= 0)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Cscl0128 has no business-kind guard, so every kind must supply a selected card
            // identifier.
            if (userData.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && bizSessionData.RefundAccountInformation.BankCode == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && bizSessionData.RefundAccountInformation.BankName == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && bizSessionData.RefundAccountInformation.BankBranchCode == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && bizSessionData.RefundAccountInformation.BankBranchName == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113" && bizSessionData.RefundAccountInformation.AccountNumber == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // 直前の画面ID=Ccscl0113
            if (GetLastViewId() == "CSCL0113")
            {
                // 振込口座情報チェックIF 結果セット
                var checkDestinationBankAccountResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.CheckDestinationBankAccountResult>();
                // The bank-account check result is fetched only inside the CSCL0113 branch.
                // Navigation from any other screen never reads it. The holder last name is checked
                // only after all five refund-account fields above have passed.
                if (checkDestinationBankAccountResult.CardList.RefundInfo.BankAccount.AccountLastName == null)
                {
                    // LC000050001_搬送エラー
                    throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
                }
                // The first name is checked after the last name, so a result missing both aborts
                // on the last-name guard.
                if (checkDestinationBankAccountResult.CardList.RefundInfo.BankAccount.AccountFirstName == null)
                {
                    // LC000050001_搬送エラー
                    throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0131
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0131(string eventName)
        {
            // Cscl0131 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker allows only ModelChangeAndReissue, with a known terminal OS.
                ValidateDataClassCscl0131_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0131
        /// </summary>
        private void ValidateDataClassCscl0131_FrontNavigate()
        {
            // アプリセッション
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Exactly one business kind is allowed here. The ModelChangeAndReissueLogin variant
            // accepted by Cscl0123 aborts on this screen.
            if (bizSessionData.BusinessKbn != BusinessKbn.ModelChangeAndReissue)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The kind guard runs first, so the terminal OS is checked only for
            // ModelChangeAndReissue.
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0132
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0132(string eventName)
        {
            // Cscl0132 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker covers commuter-pass refunds and needs the selected card plus a
                // condition from the commuter-pass menu result.
                ValidateDataClassCscl0132_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0132
        /// </summary>
        private void ValidateDataClassCscl0132_FrontNavigate()
        {
            // アプリセッション 利用者の一時保存情報
            var userData = Session.Get<IUserSessionStore, UserInfo>();
            // アプリセッション 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 通勤定期払戻メニュー表示IF 結果セット
            var getCommuterPassMenuResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.GetCommuterPassMenuResult>();
            // Only the two commuter-pass refund kinds pass. Both then face the same card and
            // condition guards, with no difference between them.
            if (!Contains(bizSessionData.BusinessKbn, new[] { BusinessKbn.CommuterPassRefund, BusinessKbn.ReservedCommuterPassRefund }))
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The identifier comes from SelectedIcCardInfo, as in the refund and card-name
            // checkers, not from AvailableIcCardInfo.
            if (userData.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The condition is read from the GetCommuterPassMenuResult stored in the business
            // session. A null Condition aborts even when the card identifier passed above.
            if (getCommuterPassMenuResult.CardList.CommuterPassInfo.Condition == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0201
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0201(string eventName)
        {
            // Cscl0201 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker needs a known terminal OS, no wallet startup flag, and a startup
                // screen of WELCOME or UPGRADE.
                ValidateDataClassCscl0201_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0201
        /// </summary>
        private void ValidateDataClassCscl0201_FrontNavigate()
        {
            // アプリセッション
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 起動IF 結果セット
            var startupResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.StartupResult>();

            // The null-conditional ?. turns a missing TerminalInfo into null, so that case aborts
            // here along with a null TerminalOs.
            if (appInfo.TerminalInfo?.TerminalOs == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // This guard is inverted: the wallet startup flag must still be unset. Any non-null
            // value, whatever it is, aborts.
            if (bizSessionData.NewIssue.WalletStartupFlag != null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The startup result's ScreenID must be WELCOME or UPGRADE. This screen has no
            // business-kind guard, so the startup screen is its only gate on how the app was
            // entered.
            if (!Contains(startupResult.StartupInfo.ScreenID, new[] { ScreenIDs.WELCOME, ScreenIDs.UPGRADE }))
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0202
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0202(string eventName)
        {
            // Cscl0202 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker needs an iOS terminal and the UserRegist or AddIssue kind;
                // UserRegist also needs the WELCOME startup screen.
                ValidateDataClassCscl0202_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0202
        /// </summary>
        private void ValidateDataClassCscl0202_FrontNavigate()
        {
            // アプリセッション
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 起動IF 結果セット
            var startupResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.StartupResult>();
            // Unlike the null checks elsewhere, this requires the terminal OS to equal
            // TerminalOsIOs, so any other OS value aborts. ?. compares null instead of
            // dereferencing a missing TerminalInfo.
            if (appInfo.TerminalInfo?.TerminalOs != AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // UserRegist and AddIssue are the only kinds accepted. The next guard narrows
            // UserRegist further.
            if (!Contains(bizSessionData.BusinessKbn, new[] { BusinessKbn.UserRegist, BusinessKbn.AddIssue }))
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // For UserRegist the startup screen must be exactly WELCOME, so UPGRADE aborts here
            // even though Cscl0201 accepts it. AddIssue passes with any ScreenID, because
            // short-circuiting skips the ScreenID read.
            if (bizSessionData.BusinessKbn == BusinessKbn.UserRegist && startupResult.StartupInfo.ScreenID != ScreenIDs.WELCOME)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0203
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0203(string eventName)
        {
            // Cscl0203 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker needs UserRegist, a WELCOME or UPGRADE startup screen, and a known
                // terminal OS.
                ValidateDataClassCscl0203_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0203
        /// </summary>
        private void ValidateDataClassCscl0203_FrontNavigate()
        {
            // アプリセッション
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 起動IF 結果セット
            var startupResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.StartupResult>();
            // Only UserRegist passes. This screen and Cscl0216 apply the same three guards in the
            // same order.
            if (bizSessionData.BusinessKbn != BusinessKbn.UserRegist)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Unlike Cscl0202, this screen accepts UPGRADE as well as WELCOME for UserRegist.
            if (!Contains(startupResult.StartupInfo.ScreenID, new[] { ScreenIDs.WELCOME, ScreenIDs.UPGRADE }))
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The terminal OS is only required to be non-null here; any OS value passes.
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0206
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0206(string eventName)
        {
            // Cscl0206 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker branches on UserUpgrade and NewIssue, and each kind has its own set
                // of required fields.
                ValidateDataClassCscl0206_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0206
        /// </summary>
        private void ValidateDataClassCscl0206_FrontNavigate()
        {
            // アプリセッション
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 一時利用者情報仮登録結果
            var registerTemporaryUserInfoAsLinkedUserResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.RegisterTemporaryUserInfoAsLinkedUserResult>();
            // ３Ｄセキュア認証情報取得
            var threedsecureAuthenticationInfoResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.Get3DSecureAuthenticationInfoResult>();

            // Only UserUpgrade and NewIssue pass. Every later guard is tied to one of these two
            // kinds, so each kind skips the other's guards.
            if (!Contains(bizSessionData.BusinessKbn, new[] { BusinessKbn.UserUpgrade, BusinessKbn.NewIssue }))
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // For UserUpgrade, an empty device card list aborts here. This must stay ahead of the
            // next guard, which indexes element 0 and could not do so on an empty array.
            if (bizSessionData.BusinessKbn == BusinessKbn.UserUpgrade && appInfo.DeviceCardList.Length < 1)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Only the first device card's identifier is checked; other entries in the list are
            // not examined.
            if (bizSessionData.BusinessKbn == BusinessKbn.UserUpgrade && appInfo.DeviceCardList[0].MitCardIdentifier == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // This guard and the next two require the auth code, nonce and code verifier, one at a
            // time, only for UserUpgrade. A NewIssue flow passes them even when all three are
            // null.
            if (bizSessionData.BusinessKbn == BusinessKbn.UserUpgrade && appInfo.AuthCode == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // A null nonce aborts only after the auth code guard above has passed.
            if (bizSessionData.BusinessKbn == BusinessKbn.UserUpgrade && appInfo.Nonce == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The code verifier guard closes the UserUpgrade checks. The remaining guards apply
            // only to NewIssue.
            if (bizSessionData.BusinessKbn == BusinessKbn.UserUpgrade && appInfo.CodeVerifier == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // A settlement token is required only when NewIssue uses the Apple Pay settlement
            // mode. Any other settlement mode passes with a null token.
            if (bizSessionData.BusinessKbn == BusinessKbn.NewIssue && bizSessionData.SettlementInfo.SettlementMode == BizSessionInfo.SettlementInfoInnerClass.SettlementModeApplePay
                        && bizSessionData.SettlementInfo.SettlementToken == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The one-time code comes from the temporary user registration result in the business
            // session and is required for every NewIssue.
            if (bizSessionData.BusinessKbn == BusinessKbn.NewIssue && registerTemporaryUserInfoAsLinkedUserResult.Authentication.ConfirmCode.OneTimeCode == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The one-time key is checked separately after the code, so a result missing both
            // aborts on the code guard.
            if (bizSessionData.BusinessKbn == BusinessKbn.NewIssue && registerTemporaryUserInfoAsLinkedUserResult.Authentication.ConfirmCode.OneTimeKey == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The 3-D Secure result is read only when NewIssue registers a new credit card. If
            // CreditCardRegistInfomation is any other value, the registration number is never
            // read, though the result was fetched above.
            if (bizSessionData.BusinessKbn == BusinessKbn.NewIssue
                        && bizSessionData.NewIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.NewRegist
                        && threedsecureAuthenticationInfoResult.CreditCardRegisterInfo.CreditCardRegisterNumber == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // For NewIssue the terminal OS is checked last, after all payment and authentication
            // guards. UserUpgrade never reaches a terminal OS check on this screen.
            if (bizSessionData.BusinessKbn == BusinessKbn.NewIssue && appInfo.TerminalInfo.TerminalOs == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0207
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0207(string eventName)
        {
            // Cscl0207 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker needs one of three menu kinds and an identifier for the available
                // card.
                ValidateDataClassCscl0207_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0207
        /// </summary>
        private void ValidateDataClassCscl0207_FrontNavigate()
        {
            // アプリセッション 利用者の一時保存情報
            var userData = Session.Get<IUserSessionStore, UserInfo>();
            // アプリセッション 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // CreditCardSetting, SfCharge and MenuCommuterPass share this screen; any other kind
            // aborts.
            if (!Contains(bizSessionData.BusinessKbn, new[] { BusinessKbn.CreditCardSetting, BusinessKbn.SfCharge, BusinessKbn.MenuCommuterPass }))
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // This screen reads AvailableIcCardInfo, whereas the other card guards in this region
            // read SelectedIcCardInfo. Filling only the selected card does not satisfy it.
            if (userData.AvailableIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0209
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0209(string eventName)
        {
            // Cscl0209 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker needs the CardNameSetting kind and a selected card identifier.
                ValidateDataClassCscl0209_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0209
        /// </summary>
        private void ValidateDataClassCscl0209_FrontNavigate()
        {
            // アプリセッション 利用者の一時保存情報
            var userData = Session.Get<IUserSessionStore, UserInfo>();
            // アプリセッション 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // CardNameSetting is the only accepted kind.
            if (bizSessionData.BusinessKbn != BusinessKbn.CardNameSetting)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // The kind guard runs first, so a wrong kind aborts even when the card identifier is
            // present.
            if (userData.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0211
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0211(string eventName)
        {
            // Cscl0211 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker needs MenuMemberManage, a known terminal OS and at least one device
                // card.
                ValidateDataClassCscl0211_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0211
        /// </summary>
        private void ValidateDataClassCscl0211_FrontNavigate()
        {
            // アプリセッション
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // MenuMemberManage is the only accepted kind.
            if (bizSessionData.BusinessKbn != BusinessKbn.MenuMemberManage)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // A null TerminalOs aborts before the device card list is examined.
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Length < 1 aborts on an empty list. Unlike Cscl0206, no card entry's identifier is
            // checked here.
            if (appInfo.DeviceCardList.Length < 1)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0214
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0214(string eventName)
        {
            // Cscl0214 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker has a single guard: the business kind must be BiometricSetting.
                ValidateDataClassCscl0214_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0214
        /// </summary>
        private void ValidateDataClassCscl0214_FrontNavigate()
        {
            // アプリセッション 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Only the business session is read; no user or app session data is required for this
            // screen.
            if (bizSessionData.BusinessKbn != BusinessKbn.BiometricSetting)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0215
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0215(string eventName)
        {
            // Cscl0215 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker needs the ModelChangeAndReissueLogin kind on an iOS terminal.
                ValidateDataClassCscl0215_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0215
        /// </summary>
        private void ValidateDataClassCscl0215_FrontNavigate()
        {
            // アプリセッション
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // The login variant is the only accepted kind. The plain ModelChangeAndReissue kind,
            // accepted by Cscl0131, aborts here.
            if (bizSessionData.BusinessKbn != BusinessKbn.ModelChangeAndReissueLogin)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // TerminalInfo is dereferenced without ?. here, and the OS must equal TerminalOsIOs
            // rather than merely be non-null.
            if (appInfo.TerminalInfo.TerminalOs != AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0216
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0216(string eventName)
        {
            // Cscl0216 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker applies the same three guards as Cscl0203: UserRegist, a WELCOME or
                // UPGRADE startup screen, and a known terminal OS.
                ValidateDataClassCscl0216_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0216 FrontNavigate
        /// </summary>
        private void ValidateDataClassCscl0216_FrontNavigate()
        {
            // アプリセッション
            var appInfo = Session.Get<IAppSessionStore, AppInfo>();
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // 起動IF 結果セット
            var startupResult = Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.StartupResult>();
            // UserRegist is the only accepted kind.
            if (bizSessionData.BusinessKbn != BusinessKbn.UserRegist)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Either WELCOME or UPGRADE satisfies this guard.
            if (!Contains(startupResult.StartupInfo.ScreenID, new[] { ScreenIDs.WELCOME, ScreenIDs.UPGRADE }))
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // A non-null TerminalOs of any value passes.
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0217
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0217(string eventName)
        {
            // Cscl0217 validates only for EventFrontNavigate.
            if (eventName == EventFrontNavigate)
            {
                // The checker's single guard requires the LisenceInfo business kind.
                ValidateDataClassCscl0217_FrontNavigate();
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0217 FrontNavigate
        /// </summary>
        private void ValidateDataClassCscl0217_FrontNavigate()
        {
            // 業務セッション
            var bizSessionData = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Only the business session is read, and no other field is required.
            if (bizSessionData.BusinessKbn != BusinessKbn.LisenceInfo)
            {
                // LC000050001_搬送エラー
                throw new Exceptions.AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// データクラス検定 画面ID:Cscl0218
        /// </summary>
        /// <param name="eventName"></param>
        private void ValidateDataClassCscl0218(string eventName)
        {
            // Cscl0218 validates only for EventFrontNavigate; other events return at once.
            if (eventName == EventFrontNavigate)
            {
                // Any abort thrown by the checker propagates out of this dispatcher unchanged,
                // since nothing here catches it.
                ValidateDataClassCscl0218_FrontNavigate();
            }
        }
        #endregion
    }
}
