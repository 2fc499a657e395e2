/*
 * Sends two refund-related requests for the current card, each built from session data rather than
 * from screen input. CheckRefundStatusAsync takes the identifier of the IC card selected in the
 * user session store. GetRefundInfoOfUploadedICCardAsync takes the identifier and user number
 * stored under Refund in the business session store. Each awaits its BusinessManager call and
 * returns nothing to its caller.
 */
using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// 払戻・解約結果確認画面サービス
    /// </summary>
    public class Cscl011900Service : BaseModelService
    {
        /// <summary>
        ///  カード払戻可否確認実行する
        /// </summary>
        public async Task CheckRefundStatusAsync()
        {
            //APIのIN項目をセットする
            var param = ItemTransferToView1();
            // Because the call is awaited here, callers see any exception from it when they await
            // this method.
            var result = await BusinessManager.CallCheckRefundStatus(param);
        }
        /// <summary>
        ///払戻詳細情報取得を実行する
        /// </summary>
        public async Task GetRefundInfoOfUploadedICCardAsync()
        {
            //APIのIN項目をセットする
            var param = ItemTransferToView2();
            var result = await BusinessManager.CallGetRefundInfoOfUploadedICCard(param);
        }

        /// <summary>
        /// モデルからSDKインターフェースに変換するメソッド
        /// </summary>
        /// <returns></returns>
        private CheckRefundStatusParameters ItemTransferToView1()
        {
            //セッション▼払戻対象ICOCAカード情報取得
            var userInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IUserSessionStore, UserInfo>();
            // The request wraps a single card entry. The selected card and its CardInfo must
            // already be in the user session, since they are dereferenced directly.
            var param = new CheckRefundStatusParameters.CardListeItem();
            param.MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier;     //払戻対象ICOCAカード識別子
            return new CheckRefundStatusParameters
            {
                CardList = param
            };
        }

        /// <summary>
        ///払戻詳細情報取得のパラメータを作成する
        /// </summary>
        /// <returns></returns>
        private GetRefundInfoOfUploadedICCardParameters ItemTransferToView2()
        {
            //セッション契約情報取得
            var bizSessionInfo = BusinessManager.Session.Get<LANDENIA.Common.Session.IBusinessSessionStore, BizSessionInfo>();

            var param = new GetRefundInfoOfUploadedICCardParameters.CardListItem();
            // Unlike ItemTransferToView1, the identifier here comes from the business session's
            // Refund data, not from the selected card in the user session.
            param.MitCardIdentifier = bizSessionInfo.Refund.MitCardIdentifier;      //払戻対象情報.入場券識別子

            //条件付き免除証明証（世帯）回数回収免除対応
            param.UserInfo = new GetRefundInfoOfUploadedICCardParameters.CardListItem.UserDetaisInfo();
            // The explicit cast converts the stored user number to the int the request field
            // takes.
            param.UserInfo.UserNumber = (int)bizSessionInfo.Refund.UserNumber;      //払戻対象情報.利用者通番

            return new GetRefundInfoOfUploadedICCardParameters
            {
                CardList = param
            };
        }
    }
}
