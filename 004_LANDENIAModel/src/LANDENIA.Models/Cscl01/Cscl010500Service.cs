/*
 * Assembles the parameters for issuing a member IC card from three session stores, passes them to
 * the inherited issuing call, and writes completion state into the user and business sessions.
 * ItemTransferToIssueMemberICCardAsync reads the business, user and app session objects. It fills
 * the card, credit card registration, settlement and iOS-only display sections depending on the
 * registration choice, the charge amount and the terminal OS. IssueMemberICCardAsync runs that
 * builder and awaits the base call with its output. ItemTransferToUpdateDate and
 * ItemTransferToUserSession each overwrite a list-info object with a completion code and the view
 * id CSCL0105, and neither calls the issuing methods.
 */
using System;
using TorvaRia.MitSdk;
using LANDENIA.Models;
using LANDENIA.Models.DataModel;
using LANDENIA.Models.DataModel.DataClass;
using System.Globalization;
using System.Threading.Tasks;
using static LANDENIA.Models.DataModel.DataClass.BizSessionInfo;
using static LANDENIA.Models.DataModel.DataClass.UserInfo;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl010500モデルクラス
    /// </summary>
    public class Cscl010500Service : BaseModelService
    {

        /// <summary>
        /// Cscl010500新規発行情報転送
        /// </summary>
        /// <returns>IssueMemberICCardパラメーターデータ</returns>
        public TorvaRia.MitSdk.IssueMemberICCardParameters ItemTransferToIssueMemberICCardAsync()
        {
            // セッション情報を取得
            var bizSessionInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, BizSessionInfo>();
            // The user session supplies the card identifier; AvailableIcCardInfo and CardInfo are
            // dereferenced directly below, so they must already be populated.
            var userInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IUserSessionStore, UserInfo>();
            // The app session is consulted only for the terminal OS, which decides whether the
            // purchase-details section is added at the end.
            var appInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IAppSessionStore, AppInfo>();

            // Card name and card identifier are always set here; every other section is added
            // conditionally below.
            var issueMemberICCardParameters = new IssueMemberICCardParameters()
            {
                CardList = new IssueMemberICCardParameters.CardListItem()
                {
                    UserInfo = new IssueMemberICCardParameters.CardListItem.UserGroupInfo()
                    {
                        Group = new IssueMemberICCardParameters.CardListItem.UserGroupInfo.GroupInfo()
                        {
                            ICCardName = bizSessionInfo.NewIssue.CardName
                        }
                    },
                    MitCardIdentifier = userInfo.AvailableIcCardInfo.CardInfo.MitCardIdentifier
                }
            };

            // Only the Deversion choice adds the other-credit-card entry. int.Parse turns the
            // session's string CardUserNum into a number, so "3" becomes 3, and it throws if the
            // string is null or not an integer.
            if (bizSessionInfo.NewIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.Deversion)
            {
                issueMemberICCardParameters.CardList.UserInfo.OtherCreditCardList = new IssueMemberICCardParameters.CardListItem.UserGroupInfo.OtherCreditCardListItem()
                {
                    CardUserNumber = int.Parse(bizSessionInfo.NewIssue.CardUserNum)
                };
            }

            // A zero charge leaves both the settlement section and the stored-value amount
            // unassigned; any nonzero amount, such as 1000, sets both.
            if (bizSessionInfo.NewIssue.ChargeAmount != 0)
            {
                issueMemberICCardParameters.CardList.SettlementInfo = new IssueMemberICCardParameters.CardListItem.SettlementModeInfo()
                {
                    Mode = bizSessionInfo.SettlementInfo.SettlementMode
                };

                issueMemberICCardParameters.CardList.SfInfo = new IssueMemberICCardParameters.CardListItem.SfAmountInfo()
                {
                    ChargedAmount = bizSessionInfo.NewIssue.ChargeAmount
                };

                // The settlement token is copied only in the Apple Pay mode; other modes send the
                // mode without a token.
                if (bizSessionInfo.SettlementInfo.SettlementMode == SettlementInfoInnerClass.SettlementModeApplePay)
                {
                    issueMemberICCardParameters.CardList.SettlementInfo.Token = bizSessionInfo.SettlementInfo.SettlementToken;
                }
            }

            // The register flag is true for NewRegist or Deversion and false for any other choice,
            // so it is set even when no register number follows.
            issueMemberICCardParameters.CreditCardRegisterInfo = new IssueMemberICCardParameters.CreditCardRegisterInfoData()
            {
                CreditCardRegisterSelect = bizSessionInfo.NewIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.NewRegist ||
                                              bizSessionInfo.NewIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.Deversion
            };

            // Only NewRegist attaches a register number, read from a 3D Secure result object that
            // an earlier step must have stored in the business session.
            if (bizSessionInfo.NewIssue.CreditCardRegistInfomation == CreditCardRegistInfomation.NewRegist)
            {
                var get3DSecureAuthenticationInfoResult = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, TorvaRia.MitSdk.Get3DSecureAuthenticationInfoResult>();
                issueMemberICCardParameters.CreditCardRegisterInfo.CreditCardRegisterNumber = get3DSecureAuthenticationInfoResult.CreditCardRegisterInfo.CreditCardRegisterNumber;
            }

            // The purchase-details section is built only for iOS terminals; other OS values leave
            // IssuedCardInfo unassigned.
            if (appInfo.TerminalInfo.TerminalOs == AppInfo.TerminalInfoInnerClass.TerminalOsIOs)
            {
                var cardDetailsItems = new IssueMemberICCardParameters.IssuedCardDetailsInfo.CardDetailsItem();
                var amountDetailsItem = new IssueMemberICCardParameters.IssuedCardDetailsInfo.CardDetailsItem();

                cardDetailsItems.Title = BusinessManager.GetMessage("MICL000000294");
                cardDetailsItems.Value = bizSessionInfo.NewIssue.CardName;

                amountDetailsItem.Title = BusinessManager.GetMessage("MICL000000295");
                int amount = bizSessionInfo.NewIssue.ChargeAmount;
                // Formats with thousands separators and two decimals, then strips the ".00": 1500
                // gives "1,500.00", then "1,500", followed by the suffix message text.
                amountDetailsItem.Value = amount.ToString("N", CultureInfo.InvariantCulture).Replace(".00", "") + BusinessManager.GetMessage("MICL000000441");

                issueMemberICCardParameters.IssuedCardInfo = new IssueMemberICCardParameters.IssuedCardDetailsInfo()
                {
                    CardDescription = BusinessManager.GetMessage("MICL000000293"), // ご購入いただく製品
                    CardDetails = new System.Collections.Generic.List<IssueMemberICCardParameters.IssuedCardDetailsInfo.CardDetailsItem>()
                    {
                        // 製品名
                        cardDetailsItems,
                        // 購入金額
                        amountDetailsItem
                    }
                };
            }

            return issueMemberICCardParameters;
        }

        /// <summary>
        /// 会員ICカード発行
        /// </summary>
        /// <returns>-</returns>
        public async Task IssueMemberICCardAsync()
        {
            // Builds the parameters synchronously from the current session, then awaits the
            // inherited issuing call with them.
            var result = await base.IssueMemberICCardAsync(ItemTransferToIssueMemberICCardAsync());
        }

        /// <summary>
        /// ICOCAリスト情報をユーザーセッションへ設定
        /// </summary>
        public void ItemTransferToUpdateDate()
        {
            var userInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IUserSessionStore, UserInfo>();
            // Replaces any existing list info wholesale, so earlier code, view id and message
            // values are lost; the message is left null.
            userInfo.LandeniaListInfo = new LandeniaListInfoInnerClass
            {
                LandeniaListCode = LandeniaListCode.Completion,
                ViewId = "CSCL0105",
                ResultMessage = null
            };

        }

        /// <summary>
        /// 画面リスト情報を業務セッションへ設定
        /// </summary>
        public void ItemTransferToUserSession()
        {
            var bizSessionInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, BizSessionInfo>();
            // Follows the same pattern as the user-session update, but on the business session and
            // with a message text looked up by id instead of null.
            bizSessionInfo.ViewsListInfo = new ViewsListInfoInnerClass()
            {
                ViewsListCode = ViewsListCode.Completion,
                ViewId = "CSCL0105",
                ResultMessage = BusinessManager.GetMessage("MICL000000284")
            };
        }
    }
}
