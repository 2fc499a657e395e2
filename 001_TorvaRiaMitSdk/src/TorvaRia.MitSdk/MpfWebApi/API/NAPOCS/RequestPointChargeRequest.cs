/*
 * Builds the JSON body for the NAPOCS02 call. AddCard appends each card with its requested charge
 * amount under pocketInfo and its balance under sfInfo. ToJson then stamps Header with the API ID
 * and business type "00" before serializing {header, payload: {cardList}}.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using TorvaRia.MitSdk.MpfWebApi.Platform;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAPOCS
{
    /**
    * <summary>
    * ポイントチャージリクエストクラス
    * </summary>
   */
    internal class RequestPointChargeRequest
    {
        /// <summary>
        /// Accumulates across AddCard calls and is never cleared, so one instance sends every card
        /// added to it.
        /// </summary>
        private List<object> _cardList = new List<object>();

        // 業務種別
        public const string BusinessType = "00";

        /**
         * <summary>
         * ヘッダー（データ）
         * </summary>
        */
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        /**
         * <summary>
         * APIID情報
         * </summary>
         */
        static public string APIID
        {
            get { return ApplicationID.NAPOCS02; }
        }

        /**
         * <summary>
         * カード情報追加メソッド
         * </summary>
         * <param name="idm">なっぱ情報</param>
         * <param name="cid">会員ID情報（任意）</param>
         * <param name="chargedAmount">ポイントチャージ金額</param>
         * <param name="sfBalance">SF残高額</param>
         * <return>無し</return>
        */
        public void AddCard(string idm, string cid, int? chargedAmount, int sfBalance)
        {
            // Both nested objects are always present. A null chargedAmount is dropped and leaves
            // pocketInfo as {}, while sfBalance is a non-nullable int and is always written, so 0
            // is sent as balance: 0. For example, AddCard("A", null, 500, 1200) gives {idm: A,
            // pocketInfo: {chargedAmount: 500}, sfInfo: {balance: 1200}}.
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                pocketInfo = new
                {
                    chargedAmount = chargedAmount,
                },
                sfInfo = new
                {
                    balance = sfBalance
                }
            });
        }

        /**
         * <summary>
         * JSON形式のリクエスト文字化メソッド
         * </summary>
         * <param name="">無し</param>
         * <return>JSON形式のリクエスト</return>
        */
        public string ToJson()
        {
            JsonSerializerSettings JSONSerializerSetting = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };

            // Replaces any API ID or business type the caller set on Header.
            Header.ApiID = APIID;
            Header.BusinessType = BusinessType;

            // Cards appear in AddCard order; with none added, cardList is [].
            return JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    cardList = _cardList.ToArray()
                }
            }, JSONSerializerSetting);
        }
    }
}
