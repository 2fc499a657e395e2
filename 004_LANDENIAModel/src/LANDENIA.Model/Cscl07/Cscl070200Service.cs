using System;
using System.Threading.Tasks;
using TorvaRia.MitSdk;
using TorvaRia.MitSdk.Extensions;
using LANDENIA.Common.PublicLogics.SystemMessages;
using LANDENIA.Common.Utils;
using LANDENIA.Common.Utils.SecurityUtils;
using LANDENIA.Models.ModelAbstractions;
using LANDENIA.Models.Storages.FirstSettingStorages;
using LANDENIA.Common.Logging.LogClient.Abstractions;
using LcLogLevel = LANDENIA.Common.Logging.LogClient.Abstractions.LogLevel;

namespace LANDENIA.Models.Cscl07
{
    /// <summary>
    /// 施設クレジット支払画面
    /// </summary>
    public class Cscl070200Service : BaseModelService
    {
        /// <summary>
        /// 3Dセキュア認証準備
        /// </summary>
        /// <param name="jsReqParam">【JS→C#パラメータ情報】JSパラメータEntity</param>
        public async Task<Get3DSecureAuthenticationInfoResult> Get3DSecureAuthenticationInfoAsync(Cscl070200JsGet3DSecureUrlCommandParameterEntity jsReqParam)
        {
            LogClient.WriteInfoLog("------------------------------START------------------------------");
            LogClient.WriteDebugLog("Get3DSecureAuthenticationInfoAsync called.");

            var res = await Task.Run(() =>
            {
                LogClient.WriteInfoLog($"1. Request parameter:{jsReqParam.SerializeToJsonForStorageEntity()}");

                var cardNumber = AESDecrypt.GetMasterKeyDecrypt(jsReqParam.Data.CardNumber);
                var securityCode = AESDecrypt.GetMasterKeyDecrypt(jsReqParam.Data.SecurityCode);

                var reqParam = new Get3DSecureAureqParam(cardNumber, jsReqParam.Data.ExpirationDate, securityCode);

                LogClient.WriteInfoLog(StorageSystemMessage.MessageOutputService.GetSystemInfoLogMessage(StorageAppId.Cscl0702, "対象", "施設クレジットお支払方法選択ページ", "処理", "3Dセキュア認証要求を行う処理", ""));

                LogClient.WriteInfoLog("2. reqParam created.");

                var res = FeliCaCloudMitSdk.SdkClient.Get3DSecureAuthenticationInfo(reqParam);

                LogClient.WriteInfoLog($"3. res:{res.SerializeToJsonForStorageEntity()}");

                if (!(res.ResultCode.IsOkOrAccepted()))
                {
                    LogClient.WriteInfoLog(StorageSystemMessage.MessageOutputService.GetSystemInfoLogMessage(StorageAppId.Cscl0702, "対象", "施設クレジットお支払方法選択ページ", "処理", "3Dセキュア認証を行う処理", "失敗"));
                    LogClient.WriteInfoLog($"3. res.ResultCode:{res.ResultCode}, res.ReforMitErrorCode:{res.ReforMitErrorCode}");

                }
                else
                {
                    LogClient.WriteInfoLog(StorageSystemMessage.MessageOutputService.GetSystemInfoLogMessage(StorageAppId.Cscl0702, "対象", "施設クレジットお支払方法選択ページ", "処理", "3Dセキュア認証を行う処理", "成功"));
                    LogClient.WriteInfoLog($"3. res.ResultCode:{res.ResultCode}");
                }

                return res;
            });
            LogClient.WriteInfoLog("------------------------------END------------------------------");

            return res;
        }

        /// <summary>
        /// クレジットカードチェックAPI
        /// </summary>
        public async Task<CheckCreditCardInfoResult> CheckCreditCardInfoAsync()
        {
            LogClient.WriteInfoLog("------------------------------START------------------------------");
            LogClient.WriteDebugLog("CheckCreditCardInfoAsync called.");

            var res = await Task.Run(() =>
            {
                LogClient.WriteInfoLog(StorageSystemMessage.MessageOutputService.GetSystemInfoLogMessage(StorageAppId.Cscl0702, "対象", "施設クレジットお支払方法選択ページ", "処理", "クレジットカードチェック要求を行う処理", ""));

                var res = FeliCaCloudMitSdk.SdkClient.CheckCreditCardInfo();

                LogClient.WriteInfoLog($"1. res:{res.SerializeToJsonForStorageEntity()}");

                if (!(res.ResultCode.IsOkOrAccepted()))
                {
                    LogClient.WriteInfoLog(StorageSystemMessage.MessageOutputService.GetSystemInfoLogMessage(StorageAppId.Cscl0702, "対象", "施設クレジットお支払方法選択ページ", "処理", "クレジットカードチェック要求", "失敗"));
                    LogClient.WriteInfoLog($"2. res.ResultCode:{res.ResultCode}, res.ReforMitErrorCode:{res.ReforMitErrorCode}");
                }
                else
                {
                    LogClient.WriteInfoLog(StorageSystemMessage.MessageOutputService.GetSystemInfoLogMessage(StorageAppId.Cscl0702, "対象", "施設クレジットお支払方法選択ページ", "処理", "クレジットカードチェック要求", "成功"));
                    LogClient.WriteInfoLog($"2. res.ResultCode:{res.ResultCode}");

                }

                return res;
            });
            LogClient.WriteInfoLog("------------------------------END------------------------------");

            return res;
        }

        /// <summary>
        /// クレジットカードの情報を登録
        /// </summary>
        public async Task RegisterCreditCardInfoAsync()
        {
            LogClient.WriteInfoLog("------------------------------START------------------------------");
            LogClient.WriteDebugLog("RegisterCreditCardInfoAsync called.");

            await Task.Run(()=>
            {
                LogClient.WriteInfoLog(StorageSystemMessage.MessageOutputService.GetSystemInfoLogMessage(StorageAppId.Cscl0702, "対象", "施設クレジットお支払方法選択ページ", "処理", "クレジットカード情報を登録・更新する処理", ""));

                var res = FeliCaCloudMitSdk.SdkClient.RegisterCreditCardInfo();

                LogClient.WriteInfoLog($"1. res:{res.ResultCode}");

                if (!(res.ResultCode.IsOkOrAccepted()))
                {
                    LogClient.WriteInfoLog(StorageSystemMessage.MessageOutputService.GetSystemInfoLogMessage(StorageAppId.Cscl0702, "対象", "施設クレジットお支払方法選択ページ", "処理", "クレジットカード情報を登録・更新する処理", "失敗"));
                    LogClient.WriteInfoLog($"1. res.ResultCode:{res.ResultCode}, res.ReforMitErrorCode:{res.ReforMitErrorCode}");
                }
                else
                {
                    LogClient.WriteInfoLog(StorageSystemMessage.MessageOutputService.GetSystemInfoLogMessage(StorageAppId.Cscl0702, "対象", "施設クレジットお支払方法選択ページ", "処理", "クレジットカード情報を登録・更新する処理", "成功"));
                    LogClient.WriteInfoLog($"1. res.ResultCode:{res.ResultCode}");
                }

                return res;
            });

            LogClient.WriteInfoLog("------------------------------END------------------------------");

        }
    }
}
