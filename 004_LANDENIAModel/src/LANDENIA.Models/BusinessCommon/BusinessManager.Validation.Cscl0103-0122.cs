/*
 * Guards front navigation in the issue, service-setting and refund flows by checking that the
 * session already holds the values each screen needs. Each ValidateDataClassCsclNNNN(eventName)
 * method runs its _FrontNavigate check only when eventName equals EventFrontNavigate, and does
 * nothing for any other event. Each _FrontNavigate method reads the app, user and business session
 * objects through Session.Get, and for some screens also stored API results, then tests them in a
 * fixed order. The first failing test throws AppAbortException with MessageManager.MECL000050001
 * and code "9003", so later tests are skipped and every failure looks identical to the caller.
 */
using System.Linq;
using TorvaRia.MitSdk;
using LANDENIA.Common;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.DataModel;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.BusinessCommon

{
    public partial class BusinessManager :  ISingletonService
    {
        #region 入力検証

        /// <summary>
        /// Only AddIssue and NewIssue pass. Both need a terminal OS, NewIssue also needs AuthCode,
        /// Nonce and CodeVerifier, and AddIssue needs a usable IC card with an identifier. For
        /// example, NewIssue with AuthCode set but Nonce null passes the first three tests and
        /// aborts at the Nonce test.
        /// </summary>
        private void ValidateDataClassCscl0103_FrontNavigate()
        {
            // セッション情報の取得
            AppInfo appInfo = Session.Get<IAppSessionStore, AppInfo>();
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();
            BizSessionInfo bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // The kind test comes first, so each later test only has to tell apart the two allowed
            // kinds.
            if (bizInfo.BusinessKbn != BusinessKbn.AddIssue && bizInfo.BusinessKbn != BusinessKbn.NewIssue)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // TerminalInfo is read here without a null-conditional, so the app session is expected
            // to hold it.
            if (appInfo.TerminalInfo.TerminalOs == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // The next three tests apply only to NewIssue. AddIssue skips them through the
            // short-circuiting && and goes on to the card tests below.
            if (bizInfo.BusinessKbn == BusinessKbn.NewIssue && appInfo.AuthCode == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.BusinessKbn == BusinessKbn.NewIssue && appInfo.Nonce == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (bizInfo.BusinessKbn == BusinessKbn.NewIssue && appInfo.CodeVerifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // userInfo is fetched for every kind but only consulted here, for AddIssue; a NoneData
            // code means no usable card is recorded.
            if (bizInfo.BusinessKbn == BusinessKbn.AddIssue && userInfo.AvailableIcCardInfo.AvailableIcCardCode == AvailableICCardCode.NoneData)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (bizInfo.BusinessKbn == BusinessKbn.AddIssue && userInfo.AvailableIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// Requires a NewIssue session object for both NewIssue and AddIssue, then checks the
        /// credit card fields that a Deversion registration needs and a card name for every case.
        /// For example, AddIssue with Deversion, CreditCardType set and CreditCardNum null aborts
        /// at the CreditCardNum test.
        /// </summary>
        private void ValidateDataClassCscl0104_FrontNavigate()
        {
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();
            BizSessionInfo bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // This comes before the kind test because every test after the kind checks
            // dereferences bizInfo.NewIssue.
            if (bizInfo.NewIssue == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (!Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NewIssue, BusinessKbn.AddIssue }))
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.BusinessKbn == BusinessKbn.AddIssue && userInfo.AvailableIcCardInfo.AvailableIcCardCode == AvailableICCardCode.NoneData)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.BusinessKbn == BusinessKbn.AddIssue && userInfo.AvailableIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // CreditCardType and CreditCardNum are required only when the registration info is
            // Deversion; other registration values skip both tests.
            if (bizInfo.NewIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.Deversion &&
                bizInfo.NewIssue.CreditCardType == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.NewIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.Deversion &&
                bizInfo.NewIssue.CreditCardNum == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.NewIssue.CardName == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        /// <summary>
        /// The only dispatch is on EventFrontNavigate; any other event name returns without running
        /// a check.
        /// </summary>
        private void ValidateDataClassCscl0104(string eventName)
        {
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0104_FrontNavigate();
            }
        }

        /// <summary>
        /// Allows only AddIssue and checks the card, settlement and registration data collected
        /// before this screen. It also reads the stored 3-D Secure result, which matters only for a
        /// NewRegist registration.
        /// </summary>
        private void ValidateDataClassCscl0105_FrontNavigate()
        {
            AppInfo appInfo = Session.Get<IAppSessionStore, AppInfo>();
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();
            BizSessionInfo bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            // Fetched up front but read only by the NewRegist test below. Because of &&, a session
            // without this result still passes when the registration is not NewRegist.
            Get3DSecureAuthenticationInfoResult  get3DSecureAuthenticationInfoResult = Session.Get<IBusinessSessionStore, Get3DSecureAuthenticationInfoResult>();

            if (bizInfo.BusinessKbn != BusinessKbn.AddIssue)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.NewIssue == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // The null-conditional lets a missing AvailableIcCardInfo pass this test, since null
            // does not equal NoneData. Such a session is then caught by the identifier test that
            // follows.
            if (userInfo.AvailableIcCardInfo?.AvailableIcCardCode == AvailableICCardCode.NoneData)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (userInfo.AvailableIcCardInfo?.CardInfo?.MitCardIdentifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.NewIssue.CardName == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Unlike the 0104 check, Deversion here needs CardUserNum rather than the credit card
            // type and number.
            if (bizInfo.NewIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.Deversion && bizInfo.NewIssue.CardUserNum == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // SettlementInfo is dereferenced directly. A token is demanded only in Apple Pay mode,
            // and other modes pass with a null token.
            if (bizInfo.SettlementInfo.SettlementMode == BizSessionInfo.SettlementInfoInnerClass.SettlementModeApplePay && bizInfo.SettlementInfo.SettlementToken == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.NewIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.NewRegist && get3DSecureAuthenticationInfoResult.CreditCardRegisterInfo.CreditCardRegisterNumber == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            // Checked last and with null-conditionals, so a missing TerminalInfo aborts just like
            // a missing TerminalOs.
            if (appInfo.TerminalInfo?.TerminalOs == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        private void ValidateDataClassCscl0105(string eventName)
        {
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0105_FrontNavigate();
            }
        }

        /// <summary>
        /// Allows only ServiceInfoSetting and requires an identifier on the selected IC card, not
        /// the available card used in the issue checks. The null-conditionals make a missing
        /// SelectedIcCardInfo or CardInfo abort too.
        /// </summary>
        private void ValidateDataClassCscl0106_FrontNavigate()
        {
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();
            BizSessionInfo bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            if (bizInfo.BusinessKbn != BusinessKbn.ServiceInfoSetting)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (userInfo.SelectedIcCardInfo?.CardInfo?.MitCardIdentifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        private void ValidateDataClassCscl0106(string eventName)
        {
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0106_FrontNavigate();
            }
        }

        /// <summary>
        /// Checks only that the kind is one of the seven refund or section-change kinds passed to
        /// Contains; no session field beyond the kind is examined.
        /// </summary>
        private void ValidateDataClassCscl0112_FrontNavigate()
        {
            BizSessionInfo bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            if (!Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.UploadedCardRefund,
                BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund, BusinessKbn.CommuterPassRefund,
                BusinessKbn.ReservedCommuterPassRefund, BusinessKbn.CommuterPassSectionChange,
                BusinessKbn.ReservedCommuterPassSectionChange }))
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        private void ValidateDataClassCscl0112(string eventName)
        {
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0112_FrontNavigate();
            }
        }

        /// <summary>
        /// Accepts the same seven kinds as the 0112 check and then requires bank name and branch
        /// name. The card identifier comes from the selected IC card for the six card-based kinds,
        /// and from the Refund record for UploadedCardRefund.
        /// </summary>
        private void ValidateDataClassCscl0113_FrontNavigate()
        {
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();
            BizSessionInfo bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            if (!Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.UploadedCardRefund,
                BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund, BusinessKbn.CommuterPassRefund,
                BusinessKbn.ReservedCommuterPassRefund, BusinessKbn.CommuterPassSectionChange,
                BusinessKbn.ReservedCommuterPassSectionChange }))
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // The null-conditional makes a missing RefundAccountInformation abort here rather than
            // at the member access.
            if (bizInfo.RefundAccountInformation?.BankName == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.RefundAccountInformation?.BankBranchName == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // Every kind except UploadedCardRefund is listed. For example,
            // CommuterPassSectionChange with bank data set but a null selected-card identifier
            // aborts here.
            if (Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund,
                BusinessKbn.CommuterPassRefund, BusinessKbn.ReservedCommuterPassRefund, BusinessKbn.CommuterPassSectionChange,
                BusinessKbn.ReservedCommuterPassSectionChange }) && userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // UploadedCardRefund takes its identifier from bizInfo.Refund instead of the selected
            // card, since it is the one kind left out of the list above.
            if (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && bizInfo.Refund.MitCardIdentifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        private void ValidateDataClassCscl0113(string eventName)
        {
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0113_FrontNavigate();
            }
        }

        /// <summary>
        /// Accepts the same seven kinds and requires bank name and bank code. Branch name, which
        /// the 0113 check demands, is not tested here.
        /// </summary>
        private void ValidateDataClassCscl0117_FrontNavigate()
        {
            BizSessionInfo bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            if (!Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.UploadedCardRefund,
                BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund, BusinessKbn.CommuterPassRefund,
                BusinessKbn.ReservedCommuterPassRefund, BusinessKbn.CommuterPassSectionChange,
                BusinessKbn.ReservedCommuterPassSectionChange }))
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.RefundAccountInformation?.BankName == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.RefundAccountInformation?.BankCode == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
        }

        private void ValidateDataClassCscl0117(string eventName)
        {
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0117_FrontNavigate();
            }
        }

        /// <summary>
        /// Narrows the allowed kinds to UploadedCardRefund, NoFeesRefund and CardRefund. The
        /// uploaded kind is checked through bizInfo.Refund and the other two through the selected
        /// IC card.
        /// </summary>
        private void ValidateDataClassCscl0119_FrontNavigate()
        {
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();
            BizSessionInfo bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();

            if (bizInfo.BusinessKbn != BusinessKbn.UploadedCardRefund &&
                bizInfo.BusinessKbn != BusinessKbn.NoFeesRefund && bizInfo.BusinessKbn != BusinessKbn.CardRefund)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && bizInfo.Refund.MitCardIdentifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // UserNumber is nullable, so HasValue is the test; any value, zero included, passes.
            if (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund)
            {
                if (!bizInfo.Refund.UserNumber.HasValue)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // Refund is not consulted for these two kinds, so only the selected card's identifier
            // has to be present.
            if (bizInfo.BusinessKbn == BusinessKbn.NoFeesRefund || bizInfo.BusinessKbn == BusinessKbn.CardRefund)
            {
                if (userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }
        }

        private void ValidateDataClassCscl0119(string eventName)
        {
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0119_FrontNavigate();
            }
        }

        /// <summary>
        /// Runs the final refund check across three kinds in two branches. NoFeesRefund and
        /// CardRefund are checked against GetRefundInfoResult and CheckRefundStatusResult, and
        /// UploadedCardRefund against GetRefundInfoOfUploadedICCardResult. When the matching status
        /// reports BankAccountInput, it then requires the entered account fields and the holder
        /// names returned by CheckDestinationBankAccountResult.
        /// </summary>
        private void ValidateDataClassCscl0121_FrontNavigate()
        {
            AppInfo appInfo = Session.Get<IAppSessionStore, AppInfo>();
            UserInfo userInfo = Session.Get<IUserSessionStore, UserInfo>();
            BizSessionInfo bizInfo = Session.Get<IBusinessSessionStore, BizSessionInfo>();
            CheckRefundStatusResult checkRefundStatusResult = Session.Get<IBusinessSessionStore, CheckRefundStatusResult>();
            GetRefundInfoResult getRefundInfoResult = Session.Get<IBusinessSessionStore, GetRefundInfoResult>();
            GetRefundInfoOfUploadedICCardResult getRefundInfoOfUploadedICCardResult = Session.Get<IBusinessSessionStore, GetRefundInfoOfUploadedICCardResult>();
            CheckDestinationBankAccountResult checkDestinationBankAccountResult = Session.Get<IBusinessSessionStore, CheckDestinationBankAccountResult>();


            if (!Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.UploadedCardRefund,
                BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund }))
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund }) && userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // The status from CheckRefundStatusResult is required only when the device holds
            // exactly one card. With two cards, Count() is 2 and this test is skipped.
            if (Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund })
                && appInfo.DeviceCardList.Count() == 1
                && checkRefundStatusResult.CardList.UserInfo.Status == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // For the two card kinds, stored-fare contents are always required, while the pass
            // block is optional; the pass test below applies only when a pass is present.
            if (Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund })
                && getRefundInfoResult.CardList.RefundInfo.Sf.Contents == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund })
                && getRefundInfoResult.CardList.RefundInfo.Pass != null)
            {
                if (getRefundInfoResult.CardList.RefundInfo.Pass.Contents == null)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // This test must stay ahead of the bank-account tests, because their conditions read
            // Status.BankAccountInput for these kinds.
            if (Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund })
                && getRefundInfoResult.CardList.UserInfo.Status == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && bizInfo.Refund.MitCardIdentifier == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            if (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund)
            {
                if (!bizInfo.Refund.UserNumber.HasValue)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // For the uploaded kind, this plays the role the check above plays for the card kinds:
            // it makes the Status read by the bank-account tests non-null.
            if (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }

            // For the uploaded kind, RefundInfo, Sf and Pass may each be absent. Contents are
            // required only on a block that exists, and the chained && tests stop before any null
            // member is read.
            if (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo != null && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo.Sf != null && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo.Sf.Contents == null )
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }
            if (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo != null && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo.Pass != null && getRefundInfoOfUploadedICCardResult.CardList.RefundInfo.Pass.Contents == null)
            {
                throw new AppAbortException(MessageManager.MECL000050001, "9003");
            }


            // The next five tests share this condition and only the required field changes. The
            // flag comes from the result that matches the kind, and && short-circuits, so the card
            // kinds never read the uploaded result and the uploaded kind never reads the other.
            // For example, CardRefund with BankAccountInput true, bank code set and branch code
            // null passes here and aborts at the next test. When the flag is false, all five tests
            // are skipped.
            if ((Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund })
                && getRefundInfoResult.CardList.UserInfo.Status.BankAccountInput)
                || (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status.BankAccountInput))
            {
                if (bizInfo.RefundAccountInformation.BankCode == null)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            if ((Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund })
                && getRefundInfoResult.CardList.UserInfo.Status.BankAccountInput)
                         || (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status.BankAccountInput))
            {
                if (bizInfo.RefundAccountInformation.BankBranchCode == null)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }


            if ((Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund })
                && getRefundInfoResult.CardList.UserInfo.Status.BankAccountInput)
                         || (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status.BankAccountInput))
            {
                if (bizInfo.RefundAccountInformation.AccountNumber == null)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            // The holder names come from the bank-account check result, not from the data entered
            // in bizInfo.RefundAccountInformation.
            if ((Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund })
                && getRefundInfoResult.CardList.UserInfo.Status.BankAccountInput)
                         || (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status.BankAccountInput))
            {
                if (checkDestinationBankAccountResult.CardList.RefundInfo.BankAccount.AccountLastName == null)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }

            if ((Contains(bizInfo.BusinessKbn, new[] { BusinessKbn.NoFeesRefund, BusinessKbn.CardRefund })
                && getRefundInfoResult.CardList.UserInfo.Status.BankAccountInput)
                         || (bizInfo.BusinessKbn == BusinessKbn.UploadedCardRefund && getRefundInfoOfUploadedICCardResult.CardList.UserInfo.Status.BankAccountInput))
            {
                if (checkDestinationBankAccountResult.CardList.RefundInfo.BankAccount.AccountFirstName == null)
                {
                    throw new AppAbortException(MessageManager.MECL000050001, "9003");
                }
            }
        }

        /// <summary>
        /// Non-navigation events return without validation, as with the other dispatchers.
        /// </summary>
        private void ValidateDataClassCscl0121(string eventName)
        {
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0121_FrontNavigate();
            }
        }

        /// <summary>
        /// Dispatches the 0122 front-navigation check under the same rule: it runs only when
        /// eventName equals EventFrontNavigate.
        /// </summary>
        private void ValidateDataClassCscl0122(string eventName)
        {
            if (eventName == EventFrontNavigate)
            {
                ValidateDataClassCscl0122_FrontNavigate();
            }
        }

        #endregion
    }
}
