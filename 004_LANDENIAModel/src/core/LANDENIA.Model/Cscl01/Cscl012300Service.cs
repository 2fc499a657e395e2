namespace LANDENIA.Models.Cscl01
{
    using LANDENIA.Common.Session;
    using LANDENIA.Models.BusinessCommon.Exceptions;
    using CscBC = LANDENIA.Models.BusinessCommon;
    using LANDENIA.Models.DataModel;
    using System;
    using System.Threading.Tasks;
    using TorvaRia.MitSdk;
    using System.Collections.Generic;
    using LANDENIA.Common.Utility;
    using System.Reflection;
    using LANDENIA.Models.DataModel.DataClass;
    using LANDENIA.Models.BusinessCommon;
    using LANDENIA.Models.BusinessCommon.BusinessManager;

    public class Cscl012300Service : BaseModelService {
        public async Task CallReadDeviceICCardIdentifiersAsync() {
            try {
                ReadDeviceICCardIdentifiersResult result =
                    await this.BusinessManager.MitSdkProxy.ReadDeviceICCardIdentifiersAsync();
            }
            catch (FeliCaException ex) when (ex.Type == FeliCaException.FeliCaExceptionType.ReadDeviceICCardIdentifiersError) {
                throw new AppBusinessException("1352");
            }
        }

        public async Task CallGetCardListAsync() {
            // IC-CARD API実行
            CardListResult cardListResult;
            try {
                cardListResult = await this.BusinessManager.MitSdkProxy.GetCardListAsync();
            }
            catch(Exception ex) {
                LogError("IC-CARDからの個体情報の読み込みに失敗しました。", ex);
                BusinessManager.CallAndroidPluginErrorMessageSet(ex);
                // アプリ中止扱い
                throw new AppAbortException();
            }
            
            // ビジネスロジックエラーハンドリング
            this.BusinessManager.CallBusinessLogicErrorHandling(cardListResult.ServerBusinessException);

            // 以下、カード情報移送・保持
            try {
                AppInfo appInfo = Session.Get<IAppSessionStore, AppInfo>();

                // 取得情報設定
                List<(string, object, PropertyInfo)> propInfoLst =
                    CopyUtility.GetAllPropertyInfos(appInfo.DeviceCardInfo);

                foreach (var (key, valueObj, propInfo) in propInfoLst) {
                    string value = cardListResult.CardInfoList[0][key];
                    if (string.IsNullOrEmpty(value)) {
                        throw new ArgumentException("nullおよび空文字は許容しません。");
                    }
                    var convertedObj = System.ComponentModel.TypeDescriptor.GetConverter(propInfo.PropertyType)
                        .ConvertFrom(value);
                    propInfo.SetValue(valueObj, convertedObj);
                }
            }
            catch (Exception ex) {
                // アプリ終了
                throw new AppAbortException("9000");
            }
        }

        public async Task<bool> CallGetUploadedICCardInfoListAsync() {
            bool isException = false;

            // IC-CARD API実行
            await this.BusinessManager.CallIcCardServerInterface<GetUploadedICCardInfoListResult, ServerBusinessException>(
                true,
                Facility.MIGI_KEY_LANDENIA_SERVER_INTERFACE_GET_UPLOADED_IC_CARD_INFO_LIST,
                processAsync: this.BusinessManager.MitSdkProxy.GetUploadedICCardInfoListAsync,
                customErrorHandling: (SdkApiErrorArgs errArgs) => {
                    if (errArgs.Exception is ServerBusinessException serverBusinessEx &&
                        serverBusinessEx.ResultCode == "3302") {
                        errArgs.Handled = true;
                        isException = true;
                        return serverBusinessEx;
                    }

                    return null;
                });

            return isException;
        }

        public async Task CallEndOfBusinessProcess() {

            // IC-CARD 対象業務プロセス終了APIを実行
            TargetBusinessProcessEndResult? targetBusinessProcessEndResult = null;
            try {
                targetBusinessProcessEndResult = await this.BusinessManager.MitSdkProxy.EndOfBusinessProcess();
            }
            catch (System.Exception ex) {
                LogError("定期券追加処理中断に失敗しました。", ex, "CallEndOfBusinessProcess");
                throw new AppAbortException();
            }
            
            // ビジネスロジックエラーハンドリング
            this.BusinessManager.CallBusinessLogicErrorHandling(targetBusinessProcessEndResult.ServerBusinessException);
        }

        public async Task CallReissueUploadedICCardAsync(Cscl012300Entity entity) {

            // IC-CARD 個体情報再発行依頼APIを実行
            ReIssueUploadedICCardResult? reIssueUploadedICCardResult = null;
            try {
                reIssueUploadedICCardResult =
                    await this.BusinessManager.MitSdkProxy.ReissueUploadedICCardAsync(entity.ProgressStatus);
            }
            catch (System.Exception ex) {
                LogError("定期券追加処理中断に失敗しました。", ex, "CallReissueUploadedICCardAsync");
                throw new AppAbortException();
            }
            
            // ビジネスロジックエラーハンドリング
            this.BusinessManager.CallBusinessLogicErrorHandling(reIssueUploadedICCardResult.ServerBusinessException);
        }

    }
}
