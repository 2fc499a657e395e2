/*
 * Decodes the JSON reply of the fare information inquiry into a header plus a list of cards. Each
 * card carries a nested tree: CommuterPassInfo holds a Condition with three flags and a FareInfo
 * with ticket-face text, start dates, fare options and graduation dates. Parse reads the header
 * and the card array through Newtonsoft's LINQ objects and hands each card element to ToObject,
 * which fills the nested classes by their JsonProperty names. Flags and numbers are nullable, so a
 * field missing from the reply stays null instead of becoming false or 0. Dates are kept as the
 * strings the server sent, with no parsing here.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /**
     * <summary>
     * 定期券運賃等情報照会応答クラス
     * </summary>
    */
    internal class GetPassFareInfoResponse
    {
        /**
       * <summary>
       * ヘッダー（データ）
       * </summary>
      */
        public CommonResponseHeader Header { get; set; }

        /**
         * <summary>
         * カードリスト
         * </summary>
        */
        public List<Card> CardList { get; set; }

        /**
         * <summary>
         * カード情報クラス
         * </summary>
        */
        internal class Card
        {
            /**
             * <summary>
             * なっぱ情報
             * </summary>
            */
            [JsonProperty(PropertyName = "idm")]
            public string IDm { get; set; }

            /**
             * <summary>
             * 会員ID情報
             * </summary>
            */
            [JsonProperty(PropertyName = "cid")]
            public string Cid { get; set; }

            /**
             * <summary>
             * 定期券情報クラス
             * </summary>
            */
            [JsonProperty(PropertyName = "commuterPassInfo")]
            public CommuterPassInfo CommuterPassInfo { get; set; }
        }

        /**
         * <summary>
         * 定期券情報クラス
         * </summary>
        */
        internal class CommuterPassInfo
        {
            /**
             * <summary>
             * 定期券条件クラス
             * </summary>
            */
            [JsonProperty(PropertyName = "condition")]
            public Condition Condition { get; set; }

            /**
             * <summary>
             * 決済情報クラス
             * </summary>
            */
            [JsonProperty(PropertyName = "fareInfo")]
            public FareInfo FareInfo { get; set; }
        }

        /**
         * <summary>
         * 定期券条件クラス
         * </summary>
        */
        internal class Condition
        {
            /**
             * <summary>
             * 未来日起点可能フラグ
             * </summary>
            */
            [JsonProperty(PropertyName = "selectDateOperationFlg")]
            public bool? SelectDateOperationFlg { get; set; }

            /**
             * <summary>
             * 未納学生定期券時予期可能フラグ
             * </summary>
            */
            [JsonProperty(PropertyName = "reservationSchoolPassUnApprovedFlag")]
            public bool? ReservationSchoolPassUnApprovedFlag { get; set; }

            /**
             * <summary>
             * 新規定期券購入時予約電文区分値
             * </summary>
            */
            [JsonProperty(PropertyName = "reservationNonPurchaseFlag")]
            public bool? ReservationNonPurchaseFlag { get; set; }
        }

        /**
         * <summary>
         * 決済情報クラス
         * </summary>
        */
        internal class FareInfo
        {
            /**
             * <summary>
             * 券面情報クラス
             * </summary>
            */
            [JsonProperty(PropertyName = "ticketFace")]
            public TicketFace TicketFace { get; set; }

            /**
             * <summary>
             * 利用開始日リスト
             * </summary>
            */
            [JsonProperty(PropertyName = "startDateForUsing")]
            public List<string> StartDateForUsing { get; set; }

            /**
             * <summary>
             * 料金リストクラス
             * </summary>
            */
            [JsonProperty(PropertyName = "fareList")]
            public List<FareList> FareList { get; set; }

            /**
             * <summary>
             * 卒業日リストクラス
             * </summary>
            */
            [JsonProperty(PropertyName = "graduationDateList")]
            public List<GraduationDateList> GraduationDateList { get; set; }
        }

        /**
         * <summary>
         * 券面情報クラス
         * </summary>
        */
        internal class TicketFace
        {
            /**
             * <summary>
             * 乗車駅名１
             * </summary>
            */
            [JsonProperty(PropertyName = "departureStationName1")]
            public string DepartureStationName1 { get; set; }

            /**
             * <summary>
             * 降車駅名１
             * </summary>
            */
            [JsonProperty(PropertyName = "arrivalStationName1")]
            public string ArrivalStationName1 { get; set; }

            /**
             * <summary>
             * 乗車駅名２
             * </summary>
            */
            [JsonProperty(PropertyName = "departureStationName2")]
            public string DepartureStationName2 { get; set; }

            /**
             * <summary>
             * 降車駅名２
             * </summary>
            */
            [JsonProperty(PropertyName = "arrivalStationName2")]
            public string ArrivalStationName2 { get; set; }

            /**
             * <summary>
             * 定期券種別
             * </summary>
            */
            [JsonProperty(PropertyName = "passType")]
            public int? PassType { get; set; }

            /**
             * <summary>
             * 有効期限
             * </summary>
            */
            [JsonProperty(PropertyName = "validDate")]
            public string ValidDate { get; set; }

            /**
             * <summary>
             * 調整日数
             * </summary>
            */
            [JsonProperty(PropertyName = "adjustmentDayCount")]
            public int? AdjustmentDayCount { get; set; }

            /**
             * <summary>
             * 経路概要表示
             * </summary>
            */
            [JsonProperty(PropertyName = "routedStationSummaryDisplay")]
            public string RoutedStationSummaryDisplay { get; set; }

            /**
             * <summary>
             * 経路表示情報
             * </summary>
            */
            [JsonProperty(PropertyName = "routeDisplayInformation1")]
            public string RouteDisplayInformation1 { get; set; }

            /**
             * <summary>
             * 経路表示情報
             * </summary>
            */
            [JsonProperty(PropertyName = "routeDisplayInformation2")]
            public string RouteDisplayInformation2 { get; set; }

            /**
             * <summary>
             * 会社固有情報（券面）
             * </summary>
            */
            [JsonProperty(PropertyName = "companyUniqueInfoTicketFace")]
            public string CompanyUniqueInfoTicketFace { get; set; }
        }

        /**
         * <summary>
         * 料金リストクラス
         * </summary>
        */
        internal class FareList
        {
            /**
             * <summary>
             * 有効月数
             * </summary>
            */
            [JsonProperty(PropertyName = "termOfValidity")]
            public int? TermOfValidity { get; set; }

            /**
             * <summary>
             * 料金
             * </summary>
            */
            [JsonProperty(PropertyName = "fare")]
            public int? Fare { get; set; }

            /**
             * <summary>
             * 学割証明書確認日
             * </summary>
            */
            [JsonProperty(PropertyName = "schoolPassCertificateConfirmDate")]
            public string SchoolPassCertificateConfirmDate { get; set; }
            /**
             * <summary>
             * 会社固有情報（購入）
             * </summary>
            */
            [JsonProperty(PropertyName = "companyUniqueInfoPurchase")]
            public string CompanyUniqueInfoPurchase { get; set; }
        }

        /**
         * <summary>
         * 卒業日リスト
         * </summary>
        */
        internal class GraduationDateList
        {
            /**
             * <summary>
             * 卒業日
             * </summary>
            */
            [JsonProperty(PropertyName = "graduationDate")]
            public string GraduationDate { get; set; }
        }

        /// <summary>
        /// Header and CardList are filled independently. A reply without header leaves Header null,
        /// and one without payload leaves CardList null, so a caller reading either must allow for
        /// null.
        /// </summary>
        public static GetPassFareInfoResponse Parse(string json)
        {
            // Created first, so a reply with neither header nor payload still yields an object,
            // with both properties null, rather than null itself.
            GetPassFareInfoResponse res = new GetPassFareInfoResponse();

            // JObject.Parse throws a JsonReaderException on malformed text or when the root is not
            // a JSON object, and this method does not catch it.
            JObject jo = JObject.Parse(json);


            // ヘッダー解析
            if (jo.ContainsKey("header"))
            {
                // If the header key exists but holds JSON null, ToObject returns null and Header
                // stays null too.
                res.Header = jo["header"].ToObject<CommonResponseHeader>();
            }

            // ペイロードパラメーター解析
            if (jo.ContainsKey("payload"))
            {
                // カードリスト解析
                List<Card> cardList = new List<Card>();

                // SelectToken returns null rather than throwing when payload has no cardList, or
                // when payload itself is not an object, for example payload: null.
                JToken javaCardList = jo.SelectToken("payload.cardList");
                // Anything other than an array, including a missing cardList, leaves the list
                // empty. So payload: {} gives a CardList with 0 entries, not null.
                if (javaCardList is JArray)
                {
                    // Elements keep their order from the reply, so CardList[i] matches the i-th
                    // cardList element.
                    foreach (JToken card in (javaCardList as JArray))
                    {
                        // ToObject maps keys by the JsonProperty names on Card and its nested
                        // classes. Keys with no matching property are ignored under Newtonsoft's
                        // default settings, and a value that cannot convert, such as text in fare,
                        // throws. A missing commuterPassInfo, fareList or graduationDateList
                        // leaves that property null rather than empty.
                        cardList.Add(card.ToObject<Card>());
                    }
                }

                // カードリストクラス設定
                res.CardList = cardList;
            }

            // Example: {"payload":{"cardList":[{"idm":"X"}]}} returns Header null and one Card
            // whose IDm is "X" and whose Cid and CommuterPassInfo are null.
            return res;
        }
    }
}
