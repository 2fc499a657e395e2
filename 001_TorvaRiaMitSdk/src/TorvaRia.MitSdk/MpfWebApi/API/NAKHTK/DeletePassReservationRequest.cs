/*
 * Builds the JSON body for the NAKHTK07 call. Callers add cards with AddCard, then ToJson stamps
 * the API ID and business type into Header and serializes {header, payload: {cardList}}.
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
     * 定期券決算前予約削除リクエストクラス
     * </summary>
    */
    internal class DeletePassReservationRequest
    {
        // 業務種別
        public const string BusinessType = "00";

        /// <summary>
        /// Holds anonymous {idm, cid} entries in insertion order. Duplicates are not checked, so
        /// the same idm added twice is sent twice.
        /// </summary>
        private List<object> _cardList = new List<object>();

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
            get { return ApplicationID.NAKHTK07; }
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
            // Nulls are ignored, so a card added with cid null is written with only its idm key.
            JsonSerializerSettings JSONSerializerSetting = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };

            // Overwrites any ApiID or BusinessType the caller set on Header, so every call sends
            // these fixed values.
            Header.ApiID = APIID;
            Header.BusinessType = BusinessType;

            // With no cards added, ToArray yields an empty array, so cardList is sent as [] rather
            // than left out.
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
