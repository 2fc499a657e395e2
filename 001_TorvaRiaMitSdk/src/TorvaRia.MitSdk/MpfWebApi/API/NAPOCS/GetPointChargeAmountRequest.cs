/*
 * Builds the JSON body for the NAPOCS01 call. Each AddCard appends a card with its idm, cid and a
 * nested sfInfo balance, and ToJson writes the cards under payload.cardList beside a Header
 * carrying the API ID. ToJson does not set the business type, so the value sent is whatever
 * Header.BusinessType holds then, and the two constants are the values defined for it.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using TorvaRia.MitSdk.MpfWebApi.Platform;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAPOCS
{
    /**
     * <summary>
     * ポイント利用可能金額照会リクエストクラス
     * </summary>
    */
    internal class GetPointChargeAmountRequest
    {
        /// <summary>
        /// Holds anonymous card objects in AddCard order, with no duplicate check.
        /// </summary>
        private List<object> _cardList = new List<object>();

        // 業務種別（現在のポケット残高を取得する場合）
        public const string BusinessType_01 = "01";

        // 業務種別（ICから直接SFチャージ金額、利用可能金額、ポケット残高を取得する場合）
        public const string BusinessType_02 = "02";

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
            get { return ApplicationID.NAPOCS01; }
        }

        /**
         * <summary>
         * カード情報追加メソッド
         * </summary>
         * <param name="idm">なっぱ情報</param>
         * <return>無し</return>
        */
        public void AddCard(string idm, string cid, int? sfBalance)
        {
            // sfInfo is always created, so with a null sfBalance the ignored null leaves it as an
            // empty object: AddCard("A", null, null) serializes as {"idm": "A", "sfInfo": {}}.
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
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

            // Only the API ID is stamped; Header.BusinessType keeps the caller's value.
            Header.ApiID = APIID;

            // An empty card list is sent as [] rather than omitted.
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
