/*
 * Runs two SDK calls for the card selected in the user session: a commuter pass refund, and a
 * known-route pass lookup under the REFUND business type. The selected card's identifier is read
 * through a property on each use. Both methods log any failure and raise AppAbortException.
 */
namespace LANDENIA.Models.Cscl01
{
    using LANDENIA.Common.Session;
    using CscBC = LANDENIA.Models.BusinessCommon;
    using LANDENIA.Models.DataModel;
    using System.Threading.Tasks;
    using System;
    using TorvaRia.MitSdk;

    public class Cscl012800Service : BaseModelService
    {
        /// <summary>
        /// 選択中ICカードのMiTカード識別子
        /// </summary>
        private string SelectedMitCardIdentifier => this.BusinessManager.Session.Get<IUserSessionStore, DataModel.DataClass.UserInfo>().SelectedIcCardInfo.CardInfo.MitCardIdentifier;

        /// <summary>
        /// 払戻証発行取得
        /// </summary>
        public async Task RefundCommuterPassFareAsync()
        {
            RefundCommuterPassFareResult? refundCommuterPassFareResult = null;
            try
            {
                var account = this.BusinessManager.Session.Get<IBusinessSessionStore, DataModel.DataClass.BizSessionInfo>()?.RefundAccountInformation;
                // A non-empty BankCode selects a bank-account refund that carries the account
                // details. Otherwise the type is CREDIT_CARD and no bank account is sent, which is
                // also the path when the session object or account is missing.
                var isBankAccount = !string.IsNullOrEmpty(account?.BankCode);
                // SelectedMitCardIdentifier is evaluated here inside the try, so a missing
                // selected card surfaces as the abort below; a null AccountType is sent as 0.
                refundCommuterPassFareResult = await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.RefundCommuterPassFareAsync, new RefundCommuterPassFareParameters
                {
                    CardList = new()
                    {
                        MitCardIdentifier = this.SelectedMitCardIdentifier,
                        RefundInfo = new()
                        {
                            Pass = new() { Contents = new() { RefundType = isBankAccount ? RefundCommuterPassFareParameters.CardListItem.RefundPassInfo.PassInfo.ContentsInfo.RefundTypes.BANK_ACCOUNT : RefundCommuterPassFareParameters.CardListItem.RefundPassInfo.PassInfo.ContentsInfo.RefundTypes.CREDIT_CARD } },
                            BankAccount = isBankAccount ? new() { BankCode = account.BankCode, BranchCode = account.BankBranchCode, AccountType = (int)(account.AccountType ?? 0), AccountNumber = account.AccountNumber, AccountLastName = account.AccountLastName, AccountFirstName = account.AccountFirstName } : null
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                // The refund result is not returned, so callers learn of a failure only through
                // the exception.
                LogError("払戻証発行取得に失敗しました。", ex, "RefundCommuterPassFareAsync");
                throw new CscBC.Exceptions.AppAbortException();
            }
        }

        /// <summary>
        /// 登録区間の定期券情報取得
        /// </summary>
        public async Task<GetCommuterPassInfoOfKnownRouteResult> GetCommuterPassInfoOfKnownRouteAsync()
        {
            GetCommuterPassInfoOfKnownRouteResult? getCommuterPassInfoOfKnownRouteResult = null;
            try
            {
                // The lookup uses the same selected card and the REFUND business type.
                getCommuterPassInfoOfKnownRouteResult =
                    await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.GetCommuterPassInfoOfKnownRouteAsync, new GetCommuterPassInfoOfKnownRouteParameters
                    {
                        BusinessType = GetCommuterPassInfoOfKnownRouteParameters.BusinessTypes.REFUND,
                        CardList = new() { MitCardIdentifier = this.SelectedMitCardIdentifier }
                    });
            }
            catch (Exception ex)
            {
                LogError("登録区間の定期券情報取得に失敗しました。", ex, "GetCommuterPassInfoOfKnownRouteAsync");
                throw new CscBC.Exceptions.AppAbortException();
            }
            // This is reached only when the call did not throw, so callers get the SDK's result
            // directly.
            return getCommuterPassInfoOfKnownRouteResult;
        }
    }
}
