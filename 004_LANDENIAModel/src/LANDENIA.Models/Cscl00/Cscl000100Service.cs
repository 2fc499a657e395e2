/*
 * Fetches app startup data and starts member registration, reaching both the server interface and
 * the SDK client through BusinessManager. CallGetLandeniaStartupInfo posts an empty request, then
 * walks the properties of the session AppInfo's LandeniaAppStartupInfo. It looks each one up by
 * key in the response's StartupInfo list and converts the string into the property's type, with
 * CampaignImage decoded from base64 outside the loop. CallGetStartupInfoAsync folds one SDK error
 * case into a boolean flag. CallRequestMemberRegistration sends a registration request whose
 * response is not read.
 */
namespace LANDENIA.Models.Cscl00
{
    using LANDENIA.Common.Session;
    using LANDENIA.Common.Config;
    using LANDENIA.Common.Logger;
    using LANDENIA.Models.BusinessCommon;
    using static LANDENIA.Models.BusinessCommon.BusinessManager;
    using LANDENIA.Models.BusinessCommon.Exceptions;
    using LANDENIA.Models.DataModel;
    using LANDENIA.Models.DataModel.DataClass;
    using LANDENIA.Common.Utility;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Linq;
    using System.ComponentModel;
    using CscBC = LANDENIA.Models.BusinessCommon;
    using System.Threading.Tasks;
    using TorvaRia.MitSdk;

    public class Cscl000100Service : BaseModelService
    {
        /// <summary>
        /// ICOCAアプリ起動時情報を取得する
        /// </summary>
        public async Task<GetLandeniaAppStartupInfo> CallGetLandeniaStartupInfo()
        {
            // The copy loop below writes into the object returned here, so it is fetched before
            // the server call and reused afterwards.
            AppInfo appInfo = this.BusinessManager.Session.Get<IAppSessionStore, AppInfo>();

            // ICOCAアプリ起動時情報取得 API 共通クラスを作成し、API実施
            GetLandeniaAppStartupInfo getLandeniaAppStartupInfo = new GetLandeniaAppStartupInfo
            {
                Request = new GetLandeniaAppStartupInfo.ReqestInnerClass()
                {
                    
                }
            };
            try
            {
                // The return value is discarded, and the code after this reads
                // getLandeniaAppStartupInfo.Response; if that is null, the copy block fails and
                // ends in the 9000 abort.
                await this.BusinessManager.CallLandeniaServerInterface<GetLandeniaAppStartupInfo.ReqestInnerClass, GetLandeniaAppStartupInfo.ResponseInnerClass>(
                    "/cc/api/LandeniaAppSetupInfo", getLandeniaAppStartupInfo);
            }
            catch (AppBusinessException abe) {
                // The check compares exact runtime types, so a subclass of either exception does
                // not match and is rethrown as is.
                if (abe.GetType() == typeof(BusinessAbortException) || abe.GetType() == typeof(BusinessCommon.Exceptions.RestartException))
                {
                    // Both abort and restart become an app-level abort that keeps the original
                    // MessageId and ErrorCode.
                    throw new AppAbortException(abe.MessageId, abe.ErrorCode);
                }
                // 中断要求例外は呼び出し先で処理した前提
                throw;
            }

            // ICOCAアプリ起動時情報を保持
            try
            {
                // 取得情報設定
                List<(string, object, PropertyInfo)> propInfoLst =
                    CopyUtility.GetAllPropertyInfos(appInfo.LandeniaAppStartupInfo);

                // Each tuple gives a key that is matched against the response entries, the object
                // that SetValue writes to, and the property to set.
                foreach ((string key, object valueObj, PropertyInfo propInfo) in propInfoLst)
                {
                    // CampaignImage is not taken from the key/value list; it is filled from the
                    // payload's base64 field after the loop.
                    if( key == "CampaignImage" )
                    {
                        continue;
                    }

                    // First takes the first entry whose Key matches, so a later duplicate key is
                    // ignored. A property with no matching entry makes First throw, and the catch
                    // below turns that into the abort.
                    string strValue = getLandeniaAppStartupInfo.Response.Payload.StartupInfo.First(
                      (GetLandeniaAppStartupInfo.StartupInfoInnerClass si) => { return si.Key == key; }
                    ).Value;
                    // A present but null or empty value is rejected too, so every copied property
                    // needs non-empty text from the server.
                    if (string.IsNullOrEmpty(strValue))
                    {
                        throw new ArgumentException("nullおよび空文字は許容しません。");
                    }
                    // The converter is chosen by the target property's type, so for an int
                    // property the text "30" becomes 30; text the converter cannot parse throws
                    // and ends in the abort.
                    var convertedObj = TypeDescriptor.GetConverter(
                        propInfo.PropertyType).ConvertFrom(strValue);

                    propInfo.SetValue(valueObj, convertedObj);
                }
                // A null payload image sets CampaignImage to null, and a non-base64 string throws
                // FormatException and ends in the abort.
                appInfo.LandeniaAppStartupInfo.CampaignImage = getLandeniaAppStartupInfo.Response.Payload.CampaignImage != null ?
                    Convert.FromBase64String(getLandeniaAppStartupInfo.Response.Payload.CampaignImage) :
                    null;

            }
            catch (Exception e)
            {
                // Properties set before the failing one keep their new values, since nothing here
                // restores the earlier state.
                LogError("アプリ起動時情報の項目移送に失敗しました。", e, "CallGetLandeniaStartupInfo");
                // Every failure in the copy block, whatever its type, becomes this one abort code.
                throw new AppAbortException("9000");
            }

            return getLandeniaAppStartupInfo;
        }

        /// <summary>
        /// アプリ起動時情報を取得する
        /// </summary>
        public async Task<(StartupResult, bool)> CallGetStartupInfoAsync(StartupParameters.StartupInfoItem startupInfo = null)
        {
            (StartupResult?, bool?) executeResult =
                await this.BusinessManager.CallAsyncSdkApi<StartupParameters, StartupResult, bool?>(
                    this.BusinessManager.MitSdkApiClient.GetStartupInfoAsync,
                    new StartupParameters { StartupInfo = startupInfo },
                    (SdkApiErrorArgs errorArgs) => {
                        // Only these three IC card exception families are examined; anything else
                        // falls through to return null.
                        if (errorArgs.Exception is ICCardFeliCaException ||
                            errorArgs.Exception is ICCardMfiClientException ||
                            errorArgs.Exception is ICCardBaseMfiEventException)
                        {
                            if (errorArgs.Exception is AndroidFeliCaException androidFeliCaEx &&
                                androidFeliCaEx.Type == AndroidFeliCaException.FeliCaExceptionType.ICCardConflictError)
                            {
                                // Marking the error handled and returning true is the one path
                                // that makes the second tuple item true.
                                errorArgs.Handled = true;
                                return true;
                            }
                        }

                        return null;
                    }
                );
            
            // A null flag from the callback maps to false, so the bool is true only for the
            // handled conflict error; the result item is passed through as returned and may be
            // null.
            return (executeResult.Item1, executeResult.Item2 ?? false);
        }

        /// <summary>
        /// 登録リクエストAPI呼出
        /// </summary>
        public async Task CallRequestMemberRegistration()
        {
            RegistrationRequestApiData registrationRequestApiData = new RegistrationRequestApiData();
            registrationRequestApiData.Request = new RegistrationRequestApiData.ReqestInnerClass();
            // Only the mail-sending flag is set on the request, and nothing from the response is
            // read or returned.
            registrationRequestApiData.Request.MailSendingFlg =  "1";
            await this.BusinessManager.CallLandeniaServerInterface<RegistrationRequestApiData.ReqestInnerClass, RegistrationRequestApiData.ResponseInnerClass>(
                    "/cc/api/MemberRegistrationRequest", registrationRequestApiData);
        }
    }
}
