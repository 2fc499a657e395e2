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
        /// 払戻証発行取得
        /// </summary>
        public async Task RefundCommuterPassFareAsync()
        {
            RefundCommuterPassFareResult? refundCommuterPassFareResult = null;
            try
            {
                refundCommuterPassFareResult = await this.BusinessManager.MitSdkProxy.RefundCommuterPassFareAsync(false, false, true);
            }
            catch (Exception ex)
            {
                LogError("払戻証発行取得に失敗しました。", ex, "RefundCommuterPassFareAsync");
                throw new CscBC.Exceptions.AppAbortException();
            }
            this.BusinessManager.CallBusinessLogicErrorHandling(refundCommuterPassFareResult.ServerBusinessException);
        }

        /// <summary>
        /// 登録区間の定期券情報取得
        /// </summary>
        public async Task<GetCommuterPassInfoOfKnownRouteResult> GetCommuterPassInfoOfKnownRouteAsync()
        {
            GetCommuterPassInfoOfKnownRouteResult? getCommuterPassInfoOfKnownRouteResult = null;
            try
            {
                getCommuterPassInfoOfKnownRouteResult =
                    await this.BusinessManager.MitSdkProxy.GetCommuterPassInfoOfKnownRouteAsync();
            }
            catch (Exception ex)
            {
                LogError("登録区間の定期券情報取得に失敗しました。", ex, "GetCommuterPassInfoOfKnownRouteAsync");
                throw new CscBC.Exceptions.AppAbortException();
            }
            this.BusinessManager.CallBusinessLogicErrorHandling(getCommuterPassInfoOfKnownRouteResult.ServerBusinessException);
            return getCommuterPassInfoOfKnownRouteResult;
        }
    }
}
