/*
 * Wraps two prepaid pocket SDK calls for the IC card currently selected in the user session, whose
 * MiT identifier is read from the session on each access. The read call returns its result to the
 * caller without storing it. The receive call reads the pocket to receive from a
 * GetPocketInfoResult in the business session. So the caller must run the read first and store its
 * result there before the receive.
 */
using System.Diagnostics;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using Newtonsoft.Json;
using static System.Net.Mime.MediaTypeNames;
namespace LANDENIA.Models.Cscl04
{
    #region 3.3.15 プリペイドポケット連携アプリ対応
    /// <summary>
    /// プリペイドポケット連携アプリ対応モデルクラス
    /// </summary>
    public class Cscl040200Service : BaseModelService
    {
        /// <summary>
        /// 選択中ICカードのMiTカード識別子
        /// </summary>
        private string SelectedMitCardIdentifier => BusinessManager.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo.CardInfo.MitCardIdentifier;

        #region 3.3.15.3.1 プリペイドポケット情報取得
        /// <summary>
        /// プリペイドポケット情報取得
        /// </summary>
        /// <returns></returns>
        public async Task<TorvaRia.MitSdk.GetPocketInfoResult> CallGetPocketInfoAsync()
        {
            // SDKのメソッド名
            var methodName = nameof(CallGetPocketInfoAsync);
            // Debug.WriteLine only runs in builds where DEBUG is defined, so this trace is absent
            // from release builds.
            Debug.WriteLine("SDKメソッド[CallGetPocketInfoAsync]を呼び出しました。", TraceEventType.Information);
            // Asks for all pocket information for a single card, the selected one; the SDK result
            // is passed back as is.
            return await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.GetPocketInfoAsync, new TorvaRia.MitSdk.GetPocketInfoParameters
            {
                Target = [TorvaRia.MitSdk.GetPocketInfoParameters.Targets.ALL],
                CardList = new() { MitCardIdentifier = SelectedMitCardIdentifier }
            });
        }
        #endregion
        #region 3.3.15.3.2 プリペイドポケットからの値引き(＝利用)
        /// <summary>
        /// プリペイドポケットからの値引き(＝利用)
        /// </summary>
        /// <returns></returns>
        public async Task CallReceivePocketValueAsync()
        {
            // SDKのメソッド名
            var methodName = nameof(CallReceivePocketValueAsync);
            // Like the read call's trace, this runs only in DEBUG builds.
            Debug.WriteLine("SDKメソッド[CallReceivePocketValueAsync]を呼び出しました。", TraceEventType.Information);
            // Takes the first card and its first unreceived pocket from the stored result, so both
            // lists must be non-empty or the indexing throws. The outcome of the SDK call is not
            // returned to the caller.
            await BusinessManager.CallAsyncSdkApi(BusinessManager.MitSdkApiClient.ReceivePocketValueAsync, new TorvaRia.MitSdk.ReceivePocketValueParameters
            {
                CardList = new()
                {
                    MitCardIdentifier = SelectedMitCardIdentifier,
                    // 画面に表示した未受取ポケット（ポケット情報取得結果の先頭）を受け取る
                    PocketInfo = new() { PocketID = BusinessManager.Session.Get<IBusinessSessionStore, TorvaRia.MitSdk.GetPocketInfoResult>().CardList[0].PocketInfo.UnreceivedList[0].PocketID }
                }
            });
        }
        #endregion
    }
    #endregion
}
