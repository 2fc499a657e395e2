/*
 * Checks the entered refund account against the server and reduces the outcome to one of three
 * strings. CheckDestinationBankAccountAsync first sends a name-matching check built by
 * ItemTransferToView7, with a callback that catches only ResultCode "3201". A name mismatch
 * (detail "2001") triggers a second check built by ItemTransferToView8, which differs only in
 * taking the card identifier from the business session's Refund instead of the selected IC card.
 * Both builders take the account number from the business session's RefundAccountInformation, not
 * from entity.AccountNumber, so it must be stored there before the call.
 */
using TorvaRia.MitSdk;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl011300(払い戻し金銀行口座振込-口座情報入力)サービスクラス
    /// </summary>
    public class Cscl011300Service : BaseModelService
    {
        /// <summary>
        /// The three possible results of CheckDestinationBankAccountAsync, which callers compare as
        /// strings.
        /// </summary>
        public static readonly string NO_CONTINUE = "NO_CONTINUE";
        public static readonly string ASK_CONTINUE = "ASK_CONTINUE";
        public static readonly string CONTINUE = "CONTINUE";
        #region 公開-メソッド

        /// <summary>
        /// 入力内容チェック
        /// </summary>
        /// <param name="entity"></param>
        /// <returns>タスク</returns>
        public async Task<string> CheckDestinationBankAccountAsync(Cscl011300Entity entity)
        {
            // CONTINUE is kept when the first check raises no "3201" error, and also when the
            // second check succeeds or fails with anything other than "3201".
            string returnMessage = CONTINUE;

            // 入力内容のチェック
            var (_, exception) = await BusinessManager.CheckDestinationBankAccountAsync(this.ItemTransferToView7(entity),
                                                                                         errArgs =>
                                                                                         {
                                                                                             // Only "3201" errors are marked handled and handed
                                                                                             // back as the second tuple element; for every other
                                                                                             // error the callback returns null.
                                                                                             if (errArgs.Exception is ServerBusinessException serverBusinessException &&
                                                                                                 serverBusinessException.ResultCode == "3201")
                                                                                             {
                                                                                                 errArgs.Handled = true;
                                                                                                 return serverBusinessException;
                                                                                             }

                                                                                             return null;
                                                                                         });

            // Traced outcomes: a first call with 3201/2001 followed by a second with 3201/2001
            // gives ASK_CONTINUE. A first 3201/2001 followed by a second 3201 with another detail
            // gives NO_CONTINUE. A first 3201 with any other detail gives NO_CONTINUE with no
            // second call.
            if (exception is ServerBusinessException serverBusinessException &&
                serverBusinessException.ResultCode == "3201")
            {
                // ResultDetailCode = 2001 : 名義人検査エラー：口座名義が一致しません
                if (serverBusinessException.ResultDetailCode == "2001")
                {
                    //　確認処理
                    var (result, exceptionInfo) = await BusinessManager.CheckDestinationBankAccountAsync(this.ItemTransferToView8(entity));

                    // The second call passes no error callback; only an exception object that is a
                    // "3201" ServerBusinessException changes the answer here.
                    if (exceptionInfo is ServerBusinessException serverBusinessException2 &&
                        serverBusinessException2.ResultCode == "3201")
                    {
                        // ResultDetailCode = 2001 : 名義人検査エラー：
                        if (serverBusinessException2.ResultDetailCode == "2001")
                        {
                            // The name still does not match after the second check, so the caller
                            // is told to ask whether to go on.
                            returnMessage = ASK_CONTINUE;
                        }
                        else
                        {
                            return returnMessage = NO_CONTINUE;
                        }
                    }
                }
                else
                {
                    // A "3201" with a detail other than "2001" stops the flow at once, with no
                    // retry.
                    return returnMessage = NO_CONTINUE;
                }
            }
            return returnMessage;
        }
        #endregion
        #region 内部メソッド

        /// <summary>
        ///入力値判定(1-7)
        /// </summary>
        /// <param name="entity"></param>
        private CheckDestinationBankAccountParameters ItemTransferToView7(Cscl011300Entity entity)
        {
            // セッション情報取得
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, UserInfo>();
            // The user session supplies the card identifier and the business session supplies the
            // account number.
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 銀行口座情報を設定
            var cardListItem = new CheckDestinationBankAccountParameters.CardListItem
            {
                RefundInfo = new CheckDestinationBankAccountParameters.CardListItem.RefundDetailsInfo()
            };

            cardListItem.MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier;

            // If the first type item is selected it wins even when the second is selected too;
            // with neither selected, AccountType is left unset.
            cardListItem.RefundInfo.BankAccount = new CheckDestinationBankAccountParameters.CardListItem.RefundDetailsInfo.BankAccountInfo();
            // 口座種別
            if (entity.AccountTypeList[0].ItemIsSelected)
            {
                cardListItem.RefundInfo.BankAccount.AccountType = CheckDestinationBankAccountParameters.CardListItem.RefundDetailsInfo.BankAccountInfo.AccountTypes.SAVINGS_ACCOUNT;
            }
            else if (entity.AccountTypeList[1].ItemIsSelected)
            {
                cardListItem.RefundInfo.BankAccount.AccountType = CheckDestinationBankAccountParameters.CardListItem.RefundDetailsInfo.BankAccountInfo.AccountTypes.CHECKING_ACCOUNT;
            }
            // 口座番号
            cardListItem.RefundInfo.BankAccount.AccountNumber = bizSessionInfo.RefundAccountInformation.AccountNumber;
            // 口座名義(姓)
            cardListItem.RefundInfo.BankAccount.AccountLastName = entity.AccountLastName;
            // 口座名義(名)
            if (entity.AccountFirstName != null)
            {
                // A null first name is not copied and the field is left unset; an empty string is
                // copied as is.
                cardListItem.RefundInfo.BankAccount.AccountFirstName = entity.AccountFirstName;
            }

            // 引数セット
            return new CheckDestinationBankAccountParameters()
            {
                //種別 3:銀行口座の存在チェック、名義の該当チェック実施
                BusinessType = CheckDestinationBankAccountParameters.BusinessTypes.WITH_CHECK_NAME_MATCHING,
                CardList = cardListItem
            };
        }

        /// <summary>
        /// 払い戻し入力値判定
        /// </summary>
        /// <param name="entity"></param>
        private CheckDestinationBankAccountParameters ItemTransferToView8(Cscl011300Entity entity)
        {
            // セッション情報取得
            var bizSessionInfo = BusinessManager.Session.Get<IBusinessSessionStore, BizSessionInfo>();

            // 銀行口座情報を設定
            var cardListItem = new CheckDestinationBankAccountParameters.CardListItem
            {
                RefundInfo = new CheckDestinationBankAccountParameters.CardListItem.RefundDetailsInfo()
            };

            // The card identifier comes from the business session's Refund here, not from the user
            // session's selected IC card as in ItemTransferToView7; the rest of the request is
            // built the same way.
            cardListItem.MitCardIdentifier = bizSessionInfo.Refund.MitCardIdentifier;

            cardListItem.RefundInfo.BankAccount = new CheckDestinationBankAccountParameters.CardListItem.RefundDetailsInfo.BankAccountInfo();
            // 口座種別
            if (entity.AccountTypeList[0].ItemIsSelected)
            {
                cardListItem.RefundInfo.BankAccount.AccountType = CheckDestinationBankAccountParameters.CardListItem.RefundDetailsInfo.BankAccountInfo.AccountTypes.SAVINGS_ACCOUNT;
            }
            else if (entity.AccountTypeList[1].ItemIsSelected)
            {
                cardListItem.RefundInfo.BankAccount.AccountType = CheckDestinationBankAccountParameters.CardListItem.RefundDetailsInfo.BankAccountInfo.AccountTypes.CHECKING_ACCOUNT;
            }
            // 口座番号
            cardListItem.RefundInfo.BankAccount.AccountNumber = bizSessionInfo.RefundAccountInformation.AccountNumber;
            // 口座名義(姓)
            cardListItem.RefundInfo.BankAccount.AccountLastName = entity.AccountLastName;
            // 口座名義(名)
            if (entity.AccountFirstName != null)
            {
                cardListItem.RefundInfo.BankAccount.AccountFirstName = entity.AccountFirstName;
            }

            // 引数セット
            return new CheckDestinationBankAccountParameters()
            {
                //種別 3:銀行口座の存在チェック、名義の該当チェック実施
                BusinessType = CheckDestinationBankAccountParameters.BusinessTypes.WITH_CHECK_NAME_MATCHING,
                CardList = cardListItem
            };
        }
        #endregion 内部メソッド
    }
}
