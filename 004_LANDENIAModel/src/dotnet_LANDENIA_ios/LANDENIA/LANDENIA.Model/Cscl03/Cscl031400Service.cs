using TorvaRia.MitSdk;
using LANDENIA.Common.Application;
using LANDENIA.Common.Extension;
using LANDENIA.Common.Navigation;
using LANDENIA.Common.Navigation.Extension;
using LANDENIA.Common.Session;
using LANDENIA.Common.Session.Extension;
using LANDENIA.Common.Spinner;
using LANDENIA.Common.Style;
using LANDENIA.Common.UI.Command;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.Repository.UserDataSetting.Cscl010100;
using LANDENIA.Resx;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace LANDENIA.Models.Cscl03
{
    public class Cscl031400Service: BaseModelService
    {
        /// <summary>
        /// 利用者が明示的に指定した区間の通学証明書情報を取得する
        /// </summary>
        public async Task GetCommuterPassInfoOfKnownRouteAsync()
        {
            var result = ProcessingResultCategory.Success;
            CommuterPassInfo commuterPassInfo = null;
            GetCommuterPassInfoOfKnownRouteResult mitGetCommuterPassInfoOfKnownRouteResult = null;

            mitGetCommuterPassInfoOfKnownRouteResult = await BusinessManager.MitSdkService.GetCommuterPassInfoOfKnownRouteAsync(new GetCommuterPassInfoOfKnownRouteParameters() { });

            BusinessManager.OcaEsASequenceManager.SaveSuicaApiResponse(mitGetCommuterPassInfoOfKnownRouteResult);

            if (mitGetCommuterPassInfoOfKnownRouteResult.ResultStatus == GetCommuterPassInfoOfKnownRouteResult.ResultStatuses.NORMAL_COMPLETE)
            {
                commuterPassInfo = BusinessManager.SuicaApiTransfersService.ConvertToCommuterPassInfo(mitGetCommuterPassInfoOfKnownRouteResult);
                commuterPassInfo.CreateTime = DateTime.Now;
                BusinessManager.Session.Put<IUserSessionStore<TokenHeld>, CommuterPassInfo>(SessionProperties.CommuterPassInfo.ToString(), commuterPassInfo); // 出力先(参照用)
            }
            else
            {
                result = ProcessingResultCategory.Failure;
            }
        }

        /// <summary>
        /// 利用者が明示的に指定した区間の通学証明書を購入する
        /// </summary>
        public async Task PurchaseCommuterPassAsync()
        {
            var result = ProcessingResultCategory.Success;
            PurchaseCommuterPassResult mitPurchaseCommuterPassResult = null;
            RevisjonSertificateInfo revisjonSertificateInfo = default;

            mitPurchaseCommuterPassResult = await BusinessManager.MitSdkService.PurchaseCommuterPassAsync(new PurchaseCommuterPassParameters() { });

            BusinessManager.OcaEsASequenceManager.SaveSuicaApiResponse(mitPurchaseCommuterPassResult);

            if (mitPurchaseCommuterPassResult.ResultStatus == PurchaseCommuterPassResult.ResultStatuses.NORMAL_COMPLETE)
            {
                LANDENIA.Models.DataModel.DataClass.UserInfo userInfo = BusinessManager.Session.Get<IUserSessionStore, LANDENIA.Models.DataModel.DataClass.UserInfo>();
                revisjonSertificateInfo = new DataModel.DataClass.RevisjonSertificateInfo();
                List<RevisjonSertificateInfo> revisjonSertificateInfoList = new List<DataModel.DataClass.RevisjonSertificateInfo>();
                revisjonSertificateInfo = BusinessManager.SuicaApiTransfersService.ConvertToCommutePassPurchaseInfo(mitPurchaseCommuterPassResult);

                // 発券した表示内容をSessionに保存
                revisjonSertificateInfoList.Add(revisjonSertificateInfo);
                BusinessManager.Session.Put<TokenHeld, List<RevisjonSertificateInfo>>(SessionProperties.RevisjonSertificateInfoList.ToString(), revisjonSertificateInfoList);

                // 定期券情報newをSessionに保存 → 発券後の情報をSessionに保存する。次画面の復帰機能をONにする設定
                CommutePassInfo commutePassInfo = BusinessManager.SuicaApiTransfersService.ConvertToCommutePassInfo(mitPurchaseCommuterPassResult);
                commutePassInfo.StartTime = DateTime.Now;
                userInfo.CommutePassInfoList.Add(commutePassInfo);
                userInfo.DisplayCommutePassInfo = commutePassInfo;
                BusinessManager.Session.Put<IUserSessionStore, UserInfo>(userInfo);
            }
            else
            {
                result = ProcessingResultCategory.Failure;
            }
        }
    }
}
