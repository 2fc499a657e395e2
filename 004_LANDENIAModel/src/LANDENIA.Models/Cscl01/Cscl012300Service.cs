/*
 * Wraps IC card SDK calls and shares card data between them through the app session.
 * CallReadDeviceICCardIdentifiersAsync stores the device's card identifiers as
 * AppInfo.DeviceCardList. CallGetCardListAsync and CallGetUploadedICCardInfoListAsync build their
 * request card lists from that array, so the read needs to run first or those lists go out as
 * null. Most methods log any failure and convert it into AppAbortException, while the
 * uploaded-card query reports one server result code as a boolean instead of throwing.
 */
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
    using static LANDENIA.Models.BusinessCommon.BusinessManager;

    public class Cscl012300Service : BaseModelService {
        public async Task CallReadDeviceICCardIdentifiersAsync() {
            try {
                // A null result or null card list is stored as an empty array, so DeviceCardList
                // is not left null after a successful read.
                ReadDeviceICCardIdentifiersResult result =
                    await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.ReadDeviceICCardIdentifiersAsync);

                // 端末内ICカード識別情報をアプリセッションに保持する
                Session.Get<IAppSessionStore, AppInfo>().DeviceCardList = result?.CardList?.ToArray() ?? [];
            }
            catch (FeliCaException ex) when (ex.Type == FeliCaException.FeliCaExceptionType.ReadDeviceICCardIdentifiersError) {
                // Only a FeliCaException of the identifier-read type is mapped to business error
                // 1352; other exceptions leave this method unchanged.
                throw new AppBusinessException("1352");
            }
        }

        public async Task CallGetCardListAsync() {
            // IC-CARD API実行
            CardListResult cardListResult;
            try {
                AppInfo appInfo = Session.Get<IAppSessionStore, AppInfo>();
                // Each device card contributes only its MitCardIdentifier, and when DeviceCardList
                // is null the request's CardList is null.
                cardListResult = await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.GetCardListAsync, new CardListRequestParameters {
                    BusinessType = CardListRequestParameters.BusinessTypes.AS_REGISTERED_USER,
                    CardList = appInfo.DeviceCardList?.Select(item => new CardListRequestParameters.CardListItem { MitCardIdentifier = item.MitCardIdentifier }).ToList(),
                    Target = [CardListRequestParameters.Targets.ALL],
                    IsChipInfoResponse = true
                });
            }
            catch(Exception ex) {
                // The catch also covers the session read above, so a failure there ends in the
                // same abort.
                LogError("IC-CARDからの個体情報の読み込みに失敗しました。", ex);
                // アプリ中止扱い
                throw new AppAbortException();
            }
        }

        public async Task<bool> CallGetUploadedICCardInfoListAsync() {
            bool isException = false;

            // IC-CARD API実行
            var groupUserNumber = Session.Get<IBusinessSessionStore, LoginAsLinkedUserResult>()?.Authentication?.Login?.GroupUserNumber ?? 0;
            // GroupUserNumber falls back to 0 when the login result or any link on the path to it
            // is missing, and the same value is put on every card item.
            await this.BusinessManager.CallAsyncSdkApi<GetUploadedICCardInfoListParameters, GetUploadedICCardInfoListResult, ServerBusinessException>(
                this.BusinessManager.MitSdkApiClient.GetUploadedICCardInfoListAsync,
                new GetUploadedICCardInfoListParameters {
                    CardList = Session.Get<IAppSessionStore, AppInfo>().DeviceCardList?.Select(item => new GetUploadedICCardInfoListParameters.CardListItem {
                        MitCardIdentifier = item.MitCardIdentifier,
                        UserInfo = new() { Group = new() { GroupUserNumber = groupUserNumber } }
                    }).ToList()
                },
                (SdkApiErrorArgs errArgs) => {
                    // Result code 3302 is marked handled and recorded in the captured isException
                    // flag, which the method returns.
                    if (errArgs.Exception is ServerBusinessException serverBusinessEx &&
                        serverBusinessEx.ResultCode == "3302") {
                        errArgs.Handled = true;
                        isException = true;
                        return serverBusinessEx;
                    }

                    // Any other error returns null without setting Handled.
                    return null;
                });

            return isException;
        }

        public async Task CallEndOfBusinessProcess() {

            // IC-CARD 対象業務プロセス終了APIを実行
            try {
                // CallSdkApi is awaited here, and its failures are logged and turned into an abort
                // as in the other methods.
                await this.BusinessManager.CallSdkApi(this.BusinessManager.MitSdkApiClient.EndOfBusinessProcess);
            }
            catch (System.Exception ex) {
                LogError("定期券追加処理中断に失敗しました。", ex, "CallEndOfBusinessProcess");
                throw new AppAbortException();
            }
        }

        public async Task CallReissueUploadedICCardAsync(Cscl012300Entity entity) {

            // IC-CARD 個体情報再発行依頼APIを実行
            try {
                var groupUserNumber = Session.Get<IBusinessSessionStore, LoginAsLinkedUserResult>()?.Authentication?.Login?.GroupUserNumber ?? 0;
                // If no unreceived item is selected, the identifier is sent as null and the user
                // number as 0.
                await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.ReissueUploadedICCardAsync, new ReissueUploadedICCardParameters {
                    CardList = new() {
                        MitCardIdentifier = entity.UnreceivedLandeniaSelectedItem?.CardIdentification,
                        UserInfo = new() { UserNumber = entity.UnreceivedLandeniaSelectedItem?.MembershipNumber ?? 0, Group = new() { GroupUserNumber = groupUserNumber } }
                    }
                });
            }
            catch (System.Exception ex) {
                LogError("定期券追加処理中断に失敗しました。", ex, "CallReissueUploadedICCardAsync");
                throw new AppAbortException();
            }
        }

    }
}
