/*
 * Builds the JSON body for the NAKHTK04 call: cards are collected with AddCard and ToJson writes
 * {header, payload: {cardList}}. Unlike the other requests here, ToJson sets only the API ID. The
 * business type sent is whatever Header.BusinessType holds when ToJson runs, and the three
 * constants below are the values defined for it.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using TorvaRia.MitSdk.MpfWebApi.Platform;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /**
     * <summary>
     * 定期券運賃等情報照会リクエストクラス
     * </summary>
    */
    internal class GetPassFareInfoRequest
    {
        /// <summary>
        /// Holds one anonymous {idm, cid} object per AddCard call, kept in call order.
        /// </summary>
        private List<object> _cardList = new List<object>();

        // 業務種別（現在の運賃等を取得する場合）
        public const string BusinessType_03 = "03";

        // 業務種別（過去の運賃等を取得する場合）
        public const string BusinessType_04 = "04";

        // 業務種別（新規定期券購入時の運賃等を取得する場合）
        public const string BusinessType_05 = "05";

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
            get { return ApplicationID.NAKHTK04; }
        }

        /**
         * <summary>
         * カード情報追加メソッド
         * </summary>
         * <param name="idm">なっぱ情報</param>
         * <param name="cid">会員ID情報（任意）</param>
         * <return>無し</return>
        */
        public void AddCard(string idm, string cid)
        {
            _cardList.Add(new
            {
                idm = idm,
                cid = cid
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
            // Nulls are dropped, so a card added with a null cid carries only idm.
            JsonSerializerSettings JSONSerializerSetting = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };

            // Header.BusinessType is left untouched here, so a BusinessType_04 stored on Header
            // before this call is sent unchanged.
            Header.ApiID = APIID;

            // An empty card list still serializes as cardList: [].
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
