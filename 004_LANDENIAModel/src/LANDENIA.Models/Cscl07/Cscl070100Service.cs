/*
 * Reads the device's IC card identifiers by passing ReadDeviceICCardIdentifiersAsync to
 * CallAsyncSdkApi and returning its result unchanged.
 */
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl07
{
    /// <summary>
    /// CSCL0701(アプリエラー画面)のサービス
    /// </summary>
    public class Cscl070100Service : BaseModelService
    {
        /// <summary>
        /// 端末内ICカード識別情報を読み取ります。
        /// </summary>
        /// <returns>端末内ICカード識別情報</returns>
        public async Task<ReadDeviceICCardIdentifiersResult> ReadDeviceICCardIdentifiersResult()
        {
            return await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.ReadDeviceICCardIdentifiersAsync);
        }
    }
}
