using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// CSCL0122(払いもどし内容最終確認)のサービス
    /// </summary>
    public class Cscl012200Service : BaseModelService
    {
        /// <summary>
        /// 払いもどし対象ICカード(アップロード済み)の払いもどし情報を取得します(結果は業務セッションに保存されます)。
        /// </summary>
        /// <returns>払いもどし情報</returns>
        public async Task<GetRefundInfoOfUploadedICCardResult> GetRefundInfoAsync()
        {
            var bizSessionInfo = this.Session.Get<IBusinessSessionStore, BizSessionInfo>();
            return await this.BusinessManager.CallGetRefundInfoOfUploadedICCard(new GetRefundInfoOfUploadedICCardParameters
            {
                CardList = new GetRefundInfoOfUploadedICCardParameters.CardListItem
                {
                    MitCardIdentifier = bizSessionInfo.Refund.MitCardIdentifier,
                    UserInfo = new GetRefundInfoOfUploadedICCardParameters.CardListItem.UserDetaisInfo
                    {
                        UserNumber = bizSessionInfo.Refund.UserNumber ?? 0
                    }
                }
            });
        }
    }
}
