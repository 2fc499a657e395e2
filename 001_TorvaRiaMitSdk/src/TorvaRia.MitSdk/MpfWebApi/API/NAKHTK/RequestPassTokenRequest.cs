/*
 * Builds the JSON body for the token-information API. Callers add cards by IDm and cid, and then
 * ToJson does the rest. It stamps ApplicationID.NAKHTK08 and the fixed business type "00" into the
 * header. It then serializes the header and payload.cardList as indented JSON with nulls left out.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /// <summary>
    /// トークン情報取得APIのリクエストです。
    /// </summary>
    internal class RequestPassTokenRequest
    {
        /// <summary>
        /// 利用用途コード（固定）
        /// </summary>
        public const string BusinessType = "00";

        /// <summary>
        /// 共通リクエストヘッダ
        /// </summary>
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        /// <summary>
        /// Cards are kept in the order they are added, with no duplicate check.
        /// </summary>
        private List<object> _cardList = new List<object>();

        /// <summary>
        /// アプリケーションID
        /// </summary>
        public static string APIID => ApplicationID.NAKHTK08;

        /// <summary>
        /// カードを追加する
        /// </summary>
        /// <param name="idm">システムコードIDm</param>
        /// <param name="cid">固有情報cid</param>
        public void AddCard(string idm, string cid)
        {
            // For example, AddCard("a", "b") becomes {"idm":"a","cid":"b"}, and a null cid is
            // simply left out of that card.
            _cardList.Add(new
            {
                idm,
                cid
            });
        }

        /// <summary>
        /// リクエストオブジェクトをJSON文字列に変換します。
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            JsonSerializerSettings settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
            Header.ApiID = APIID;
            // Both header fields are overwritten on every call, so this class cannot send any
            // other business type.
            Header.BusinessType = BusinessType;

            // With no cards added, the payload still holds an empty cardList array.
            return JsonConvert.SerializeObject(
                new
                {
                    header = Header,
                    payload = new
                    {
                        cardList = _cardList.ToArray()
                    }
                },
                settings);
        }
    }
}
