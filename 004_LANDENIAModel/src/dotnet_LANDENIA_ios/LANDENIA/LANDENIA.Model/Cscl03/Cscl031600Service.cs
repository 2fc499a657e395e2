using System;
using Xamarin.Forms;
using Plugin.OcaEsA2DeviceChecker.Models;
using LANDENIA.Common;
using LANDENIA.Common.Session;
using LANDENIA.Common.Property;
using LANDENIA.Resx;
using LANDENIA.Common.Style;
using LANDENIA.Common.Extension;
using LANDENIA.Common.Session.Extension;
using LANDENIA.Common.Navigation;
using LANDENIA.Common.Navigation.Extension;
using System.Threading.Tasks;
using LANDENIA.Models.DataModel.PreferenceModel;
using LANDENIA.Models.Repository.UserDataSetting.Cscl010100;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;
using LANDENIA.Models.DataModel.SuicaApiModel;
using Newtonsoft.Json;
using Plugin.OcaEsB.OcaEsBTransfer;
using Plugin.OcaEsB.Models;
using LANDENIA.Models.Cscl05;
using LANDENIA.Common.Application;

namespace LANDENIA.Models.Cscl03
{
    public class Cscl031600Service : BaseModelService
    {
        /// <summary>
        /// 通学証明書トークンを生成する
        /// </summary>
        public async Task GenerateCommuterPassTokenAsync()
        {
            var result = ProcessingResultCategory.Success;
            GenerateCommuterPassTokenResult mitGenerateCommuterPassTokenResult = null;

            // Webサービス(通学証明書トークン生成API)を実行する
            var parameters = ItemTransfer2();
            mitGenerateCommuterPassTokenResult = await BusinessManager.MitSdkService.GenerateCommuterPassTokenAsync(parameters);

            // Webサービス(通学証明書トークン生成API)操作ログを保存する
            BusinessManager.OcaEsASequenceManager.SaveSuicaApiResponse(mitGenerateCommuterPassTokenResult);

            if (mitGenerateCommuterPassTokenResult.ResultStatus == GenerateCommuterPassTokenResult.ResultStatuses.NORMAL_COMPLETE)
            {
                // Webサービス(通学証明書トークン生成API)成功時の処理
            }
            else if (mitGenerateCommuterPassTokenResult.ResultStatus == GenerateCommuterPassTokenResult.ResultStatuses.HTTP_ERROR)
            {
                // 通信障害
                result = ProcessingResultCategory.Failure;
            }
            else
            {
                // その他の失敗
                result = ProcessingResultCategory.Failure;
            }
        }

        /// <summary>
        /// 通学証明書予約をキャンセルする
        /// </summary>
        public async Task CancelReservationAsync()
        {
            var result = ProcessingResultCategory.Success;
            GetCommuterPassFareResult mitGetCommuterPassFareResult = null;

            var userInfo = BusinessManager.Session.Get<IUserSessionStore, LANDENIA.Models.DataModel.DataClass.UserInfo>();
            BusinessKbn businessKbn = BusinessKbn.ChangeOrCancellationProcess;
            if (userInfo != null && userInfo.SelectedIcCardInfo != null && userInfo.SelectedIcCardInfo.MitBusinessType == MitSdk.MODIFY_PROCESSING)
            {
                // 変更手続き中の場合「変更」
                businessKbn = BusinessKbn.Change;
            }
            else if (userInfo != null && userInfo.SelectedIcCardInfo != null && userInfo.SelectedIcCardInfo.MitBusinessType == MitSdk.RENEW_PROCESSING)
            {

                // 更新手続き中の場合「更新」
                businessKbn = BusinessKbn.Renew;
            }

            if (businessKbn == BusinessKbn.ChangeOrCancellationProcess)
            {
                // 運賃取得
                var getCommuterPassFareparameters = ItemTransfer4();
                mitGetCommuterPassFareResult = await BusinessManager.MitSdkService.GetCommuterPassFareAsync(getCommuterPassFareparameters);

                // Webサービス操作ログを保存する
                BusinessManager.OcaEsASequenceManager.SaveSuicaApiResponse(mitGetCommuterPassFareResult);

                if (mitGetCommuterPassFareResult.ResultStatus == GetCommuterPassFareResult.ResultStatuses.NORMAL_COMPLETE)
                {
                    // 継続中の予約が変更の場合
                    if (mitGetCommuterPassFareResult.BusinessType == ((int)MitSdk.CHANGE))
                        businessKbn = BusinessKbn.Change;

                    // 継続中の予約が更新の場合
                    if (mitGetCommuterPassFareResult.BusinessType == ((int)MitSdk.RENEW))
                        businessKbn = BusinessKbn.Renew;
                }
                else
                {
                    result = ProcessingResultCategory.Failure;
                }
            }

            switch (businessKbn)
            {
                case BusinessKbn.Change:
                case BusinessKbn.Renew:
                    // アニメーション表示を停止してから遷移する
                    await BusinessManager.AnimationIndicator.Stop();

                    if (businessKbn == BusinessKbn.Change)
                    {
                        // CSCL0624の「お手続き中の情報を削除する」にビューを飛ばす
                        var forwardingNavigate = new ForwardingNavigate()
                        {
                            TransitionWay = ForwardingNavigate.TransitionWays.Push,
                            ExternalParameters = new ExternalParameters()
                            {
                                FileName = FileName.CSCL06,
                                Page = FormLayout.CSCL0624,
                                Command = FormCommand.DeleteCheckCscl0624,
                            }
                        };
                        // 遷移
                        await forwardingNavigate.Invoke();
                    }
                    else
                    {
                        // 通知メッセージを設定する
                        BusinessManager.NotificationInformation.Set(ApplicationMessageResource.CommonlyUsedText009, ApplicationMessageResource.CSCL0631_MsgREnc3);

                        // CSCL0631に遷移
                        var forwardingNavigate = new NotificationNavigate()
                        {
                            TransitionWay = NotificationNavigate.TransitionWays.Push,
                            ExternalParameters = new ExternalParameters()
                            {
                                FileName = FileName.CSCL06,
                                Page = FormLayout.CSCL0631,
                                Command = FormCommand.NoticeCscl0631R1,
                                NoticeDifferentOperationFlag = true
                            }
                        };
                        // 遷移
                        await forwardingNavigate.Invoke();
                    }
                    break;

                default:
                    await BusinessManager.AnimationIndicator.Stop();
                    // 通知メッセージを設定する
                    BusinessManager.NotificationInformation.Set(ApplicationMessageResource.CommonlyUsedText009, ApplicationMessageResource.CSCL0631_MsgR26);

                    // CSCL0631に遷移
                    var notificationNavigate = new NotificationNavigate()
                    {
                        TransitionWay = NotificationNavigate.TransitionWays.Push,
                        ExternalParameters = new ExternalParameters()
                        {
                            FileName = FileName.CSCL06,
                            Page = FormLayout.CSCL0631,
                            Command = FormCommand.NoticeCscl0631R1,
                            NoticeDifferentOperationFlag = true
                        }
                    };
                    // 遷移
                    await notificationNavigate.Invoke();
                    break;
            }
        }

        /// <summary>
        /// Webサービス(運賃取得API)のパラメータ作成処理
        /// </summary>
        private GetCommuterPassFareParameters ItemTransfer4()
        {
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, LANDENIA.Models.DataModel.DataClass.UserInfo>();

            var tmpParameters = new GetCommuterPassFareParameters()
            {
                BusinessType = GetCommuterPassFareParameters.BusinessTypes.RESERVATION,
                CardList = new GetCommuterPassFareParameters.CardListItem()
                {
                    //  MitカードID
                    MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier
                }
            };

            return tmpParameters;
        }

        /// <summary>
        /// Webサービス(定期券変更・更新予約削除API)のパラメータ作成処理
        /// </summary>
        private DeleteCommuterPassReservationParameters ItemTransfer5()
        {
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, LANDENIA.Models.DataModel.DataClass.UserInfo>();

            var tmpParameters = new DeleteCommuterPassReservationParameters()
            {
                CardList = new DeleteCommuterPassReservationParameters.CardListItem()
                {
                    //  MitカードID
                    MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier
                }
            };

            return tmpParameters;
        }

        /// <summary>
        /// Webサービス(通学証明書トークン生成API)のパラメータ作成処理
        /// </summary>
        private GenerateCommuterPassTokenParameters ItemTransfer2()
        {
            var userInfo = BusinessManager.Session.Get<IUserSessionStore, LANDENIA.Models.DataModel.DataClass.UserInfo>();

            var tmpParameters = new GenerateCommuterPassTokenParameters()
            {
                CardList = new GenerateCommuterPassTokenParameters.CardListItem()
                {
                    //  MitカードID
                    MitCardIdentifier = userInfo.SelectedIcCardInfo.CardInfo.MitCardIdentifier
                },
            };

            return tmpParameters;
        }
    }
}
