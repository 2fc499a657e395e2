/*
 * Builds the JSON body for the school-pass reservation API, ApplicationID.NAKHTK09. Callers add
 * each card with its IDm, cid and a typed CommuterPassInfo that holds the requested ticket face,
 * the student details and a company-specific string. ToJson then fixes the header's API ID and the
 * business type "00" and serializes the cards in the order they were added. Null values are
 * dropped at every level, so unset fields of TicketFace or StudentInfo do not appear in the body.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /// <summary>
    /// 通学定期券予約APIのリクエストです。
    /// </summary>
    internal class ReserveSchoolPassRequest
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
        /// Anonymous wrappers keep the idm/cid/commuterPassInfo shape of each card. The list only
        /// grows, with no duplicate check.
        /// </summary>
        private List<object> _cardList = new List<object>();

        /// <summary>
        /// アプリケーションID
        /// </summary>
        public static string APIID => ApplicationID.NAKHTK09;

        /// <summary>
        /// カードを追加する
        /// </summary>
        /// <param name="idm">システムコードIDm</param>
        /// <param name="cid">固有情報cid</param>
        /// <param name="commuterPassInfo">通勤定期券情報（組み込み券）</param>
        public void AddCard(string idm, string cid, CommuterPassInfo commuterPassInfo)
        {
            // The CommuterPassInfo instance is referenced, not copied, so changes made to it after
            // AddCard but before ToJson show up in the JSON. A null commuterPassInfo is left out,
            // giving just {"idm":...,"cid":...}.
            _cardList.Add(new
            {
                idm,
                cid,
                commuterPassInfo
            });
        }

        /// <summary>
        /// リクエストオブジェクトをJSON文字列に変換します。
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            // The JsonProperty names on the nested classes are already camel case, so the resolver
            // leaves them as written. Null members, such as an unset graduationDate, are left out.
            JsonSerializerSettings settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
            Header.ApiID = APIID;
            // Both header fields are overwritten on every call, so any values a caller sets for
            // them are replaced before sending.
            Header.BusinessType = BusinessType;

            // String fields such as the student card fronts and backs are serialized exactly as
            // given. With no cards, the payload still holds an empty cardList array.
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

        /// <summary>
        /// 通勤定期券情報（組み込み券）
        /// </summary>
        internal class CommuterPassInfo
        {
            /// <summary>
            /// 券面情報
            /// </summary>
            [JsonProperty(PropertyName = "ticketFace")]
            public TicketFace TicketFace { get; set; }

            /// <summary>
            /// 学生情報
            /// </summary>
            [JsonProperty(PropertyName = "studentInfo")]
            public StudentInfo StudentInfo { get; set; }

            /// <summary>
            /// 会社独自情報ファーレリクエスト
            /// </summary>
            [JsonProperty(PropertyName = "companyUniqueInfoFareRequest")]
            public string CompanyUniqueInfoFareRequest { get; set; }
        }

        /// <summary>
        /// 券面情報
        /// </summary>
        internal class TicketFace
        {
            /// <summary>
            /// 定期券の初回発売時の購入時点の定期券有効期間
            /// </summary>
            [JsonProperty(PropertyName = "termOfValidity")]
            public int? TermOfValidity { get; set; }

            /// <summary>
            /// 定期開始日
            /// </summary>
            [JsonProperty(PropertyName = "startDate")]
            public string StartDate { get; set; }
        }

        /// <summary>
        /// 学生情報
        /// </summary>
        internal class StudentInfo
        {
            /// <summary>
            /// 学校名
            /// </summary>
            [JsonProperty(PropertyName = "schoolName")]
            public string SchoolName { get; set; }

            /// <summary>
            ///  学校住所
            /// </summary>
            [JsonProperty(PropertyName = "schoolAddress")]
            public string SchoolAddress { get; set; }

            /// <summary>
            /// 学生住所
            /// </summary>
            [JsonProperty(PropertyName = "studentAddress")]
            public string StudentAddress { get; set; }

            /// <summary>
            /// 学生証 表面
            /// </summary>
            [JsonProperty(PropertyName = "studentCardFront")]
            public string StudentCardFront { get; set; }

            /// <summary>
            /// 学生証 裏面
            /// </summary>
            [JsonProperty(PropertyName = "studentCardBack")]
            public string StudentCardBack { get; set; }

            /// <summary>
            /// 通学者⽤定期券卒業⽇
            /// </summary>
            [JsonProperty(PropertyName = "graduationDate")]
            public string GraduationDate { get; set; }
        }
    }
}
