/*
 * Turns the JSON reply of the purchase/refund preparation-info API into a typed object with a
 * common header and a list of cards. Each card can carry the pass's current ticket face, its
 * ticket face before the FeliCa file change, and refund details: refund contents, credit card
 * refund data and flags. Json.NET fills all of these from the JsonProperty names on the nested
 * classes. Parse reads header and payload independently, so a reply without one still yields the
 * other. Dates stay as strings and numbers as int?, so nothing is parsed or checked beyond
 * Json.NET's own conversion.
 */
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKHTK
{
    /// <summary>
    /// Holds one parsed reply. A missing JSON key leaves the matching property null at every level.
    /// For example, a card without refundInfo has RefundInfo null, and a ticket face without fare
    /// has Fare null rather than 0, so callers need a null check before using any value. TicketFace
    /// and TicketFaceBefore share most of their keys, but TicketFaceBefore has no
    /// adjustmentDayCount or graduationDate, so those two keys in a before-change face are ignored.
    /// RefundAmount, RefundFee and RefundPassFare are read as sent; nothing here derives one from
    /// the others.
    /// </summary>
    internal class GetPurchaseRefundPassInfoResponse
    {
        /// <summary>
        /// 共通レスポンスヘッダー
        /// </summary>
        public CommonResponseHeader Header { get; set; }

        /// <summary>
        /// カードリスト
        /// </summary>
        public List<Card> CardList { get; set; }

        #region Internal Classes

        /// <summary>
        /// カード
        /// </summary>
        internal class Card
        {
            /// <summary>
            /// システムコードIdm
            /// </summary>
            [JsonProperty(PropertyName = "idm")]
            public string IDm { get; set; }

            /// <summary>
            /// 固有情報cid
            /// </summary>
            [JsonProperty(PropertyName = "cid")]
            public string Cid { get; set; }

            /// <summary>
            /// 通勤定期券情報（組み込み券）
            /// </summary>
            [JsonProperty(PropertyName = "commuterPassInfo")]
            public CommuterPassInfo CommuterPassInfo { get; set; }

            /// <summary>
            /// 払い戻し情報
            /// </summary>
            [JsonProperty(PropertyName = "refundInfo")]
            public RefundInfo RefundInfo { get; set; }

            /// <summary>
            /// 会社独自情報運賃レスポンス
            /// </summary>
            [JsonProperty(PropertyName = "companyUniqueInfoFareResponse")]
            public string CompanyUniqueInfoFareResponse { get; set; }
        }

        /// <summary>
        /// 通勤定期券情報
        /// </summary>
        internal class CommuterPassInfo
        {
            /// <summary>
            /// 券面情報
            /// </summary>
            [JsonProperty(PropertyName = "ticketFace")]
            public TicketFace TicketFace { get; set; }

            /// <summary>
            /// FELICAファイル変更前定期券情報
            /// </summary>
            [JsonProperty(PropertyName = "ticketFaceBefore")]
            public TicketFaceBefore TicketFaceBefore { get; set; }
        }

        /// <summary>
        /// 券面情報
        /// </summary>
        internal class TicketFace
        {
            /// <summary>
            /// 定期経路情報（駅名1）
            /// </summary>
            [JsonProperty(PropertyName = "departureStationName1")]
            public string DepartureStationName1 { get; set; }

            /// <summary>
            /// 定期経路情報（駅名2）
            /// </summary>
            [JsonProperty(PropertyName = "arrivalStationName1")]
            public string ArrivalStationName1 { get; set; }

            /// <summary>
            /// 定期経路情報（駅名1）
            /// </summary>
            [JsonProperty(PropertyName = "departureStationName2")]
            public string DepartureStationName2 { get; set; }

            /// <summary>
            /// 定期経路情報（駅名2）
            /// </summary>
            [JsonProperty(PropertyName = "arrivalStationName2")]
            public string ArrivalStationName2 { get; set; }

            /// <summary>
            /// 定期種別
            /// </summary>
            [JsonProperty(PropertyName = "passType")]
            public int? PassType { get; set; }

            /// <summary>
            /// 有効期間
            /// </summary>
            [JsonProperty(PropertyName = "termOfValidity")]
            public int? TermOfValidity { get; set; }

            /// <summary>
            /// 定期開始日
            /// </summary>
            [JsonProperty(PropertyName = "startDate")]
            public string StartDate { get; set; }

            /// <summary>
            /// 定期終了日
            /// </summary>
            [JsonProperty(PropertyName = "endDate")]
            public string EndDate { get; set; }

            /// <summary>
            /// 現在調整日数
            /// </summary>
            [JsonProperty(PropertyName = "adjustmentDayCount")]
            public int? AdjustmentDayCount { get; set; }

            /// <summary>
            /// 通学者⽤定期券卒業⽇
            /// </summary>
            [JsonProperty(PropertyName = "graduationDate")]
            public string GraduationDate { get; set; }

            /// <summary>
            /// 入出場有効日付
            /// </summary>
            [JsonProperty(PropertyName = "validDate")]
            public string ValidDate { get; set; }

            /// <summary>
            /// 初回発売時運賃
            /// </summary>
            [JsonProperty(PropertyName = "fare")]
            public int? Fare { get; set; }

            /// <summary>
            /// 継続発売時：
            /// 変更前ファイルの券面情報.定期開始日
            /// </summary>
            [JsonProperty(PropertyName = "originalDate")]
            public string OriginalDate { get; set; }

            /// <summary>
            /// 更新フラグ（False: 初回 True：継続）
            /// </summary>
            [JsonProperty(PropertyName = "continuedPassFlag")]
            public bool? ContinuedPassFlag { get; set; }

            /// <summary>
            /// 名前フリガナ（姓）
            /// </summary>
            [JsonProperty(PropertyName = "lastNameKana")]
            public string LastNameKana { get; set; }

            /// <summary>
            /// 名前フリカナ（名）
            /// </summary>
            [JsonProperty(PropertyName = "firstNameKana")]
            public string FirstNameKana { get; set; }

            /// <summary>
            /// 乗車経路文字列
            /// </summary>
            [JsonProperty(PropertyName = "routedStationSummaryDisplay")]
            public string RoutedStationSummaryDisplay { get; set; }

            /// <summary>
            /// 経路表示用情報1
            /// </summary>
            [JsonProperty(PropertyName = "routeDisplayInformation1")]
            public string RouteDisplayInformation1 { get; set; }

            /// <summary>
            /// 経路表示用情報2
            /// </summary>
            [JsonProperty(PropertyName = "routeDisplayInformation2")]
            public string RouteDisplayInformation2 { get; set; }

            /// <summary>
            /// 会社独自情報券面
            /// </summary>
            [JsonProperty(PropertyName = "companyUniqueInfoTicketFace")]
            public string CompanyUniqueInfoTicketFace { get; set; }
        }

        /// <summary>
        /// FELICAファイル変更前定期券情報
        /// </summary>
        internal class TicketFaceBefore
        {
            /// <summary>
            /// 定期経路情報（駅名1）
            /// </summary>
            [JsonProperty(PropertyName = "departureStationName1")]
            public string DepartureStationName1 { get; set; }

            /// <summary>
            /// 定期経路情報（駅名2）
            /// </summary>
            [JsonProperty(PropertyName = "arrivalStationName1")]
            public string ArrivalStationName1 { get; set; }

            /// <summary>
            /// 定期経路情報（駅名1）
            /// </summary>
            [JsonProperty(PropertyName = "departureStationName2")]
            public string DepartureStationName2 { get; set; }

            /// <summary>
            /// 定期経路情報（駅名2）
            /// </summary>
            [JsonProperty(PropertyName = "arrivalStationName2")]
            public string ArrivalStationName2 { get; set; }

            /// <summary>
            /// 定期種別
            /// </summary>
            [JsonProperty(PropertyName = "passType")]
            public int? PassType { get; set; }

            /// <summary>
            /// 有効期間
            /// </summary>
            [JsonProperty(PropertyName = "termOfValidity")]
            public int? TermOfValidity { get; set; }

            /// <summary>
            /// 定期開始日
            /// </summary>
            [JsonProperty(PropertyName = "startDate")]
            public string StartDate { get; set; }

            /// <summary>
            /// 定期終了日
            /// </summary>
            [JsonProperty(PropertyName = "endDate")]
            public string EndDate { get; set; }

            /// <summary>
            /// 入出場有効日付
            /// </summary>
            [JsonProperty(PropertyName = "validDate")]
            public string ValidDate { get; set; }

            /// <summary>
            /// 初回発売時運賃
            /// </summary>
            [JsonProperty(PropertyName = "fare")]
            public int? Fare { get; set; }

            /// <summary>
            /// 継続発売時
            /// 変更前ファイルの券面情報.定期開始日 
            /// </summary>
            [JsonProperty(PropertyName = "originalDate")]
            public string OriginalDate { get; set; }

            /// <summary>
            /// 更新フラグ（False: 初回 True：継続）
            /// </summary>
            [JsonProperty(PropertyName = "continuedPassFlag")]
            public bool? ContinuedPassFlag { get; set; }

            /// <summary>
            /// 名前フリガナ（姓）
            /// </summary>
            [JsonProperty(PropertyName = "lastNameKana")]
            public string LastNameKana { get; set; }

            /// <summary>
            /// 名前フリカナ（名）
            /// </summary>
            [JsonProperty(PropertyName = "firstNameKana")]
            public string FirstNameKana { get; set; }

            /// <summary>
            /// 乗車経路文字列
            /// </summary>
            [JsonProperty(PropertyName = "routedStationSummaryDisplay")]
            public string RoutedStationSummaryDisplay { get; set; }

            /// <summary>
            /// 経路表示用情報1
            /// </summary>
            [JsonProperty(PropertyName = "routeDisplayInformation1")]
            public string RouteDisplayInformation1 { get; set; }

            /// <summary>
            /// 経路表示用情報2
            /// </summary>
            [JsonProperty(PropertyName = "routeDisplayInformation2")]
            public string RouteDisplayInformation2 { get; set; }

            /// <summary>
            /// 会社独自情報券面
            /// </summary>
            [JsonProperty(PropertyName = "companyUniqueInfoTicketFace")]
            public string CompanyUniqueInfoTicketFace { get; set; }
        }

        /// <summary>
        /// 払い戻し情報
        /// </summary>
        internal class RefundInfo
        {
            /// <summary>
            /// 払い戻し情報
            /// </summary>
            [JsonProperty(PropertyName = "pass")]
            public Pass Pass { get; set; }
        }

        /// <summary>
        /// 払い戻し情報
        /// </summary>
        internal class Pass
        {
            /// <summary>
            /// 払い戻し
            /// </summary>
            [JsonProperty(PropertyName = "contents")]
            public Contents Contents { get; set; }

            /// <summary>
            /// クレジットカード払戻 
            /// </summary>
            [JsonProperty(PropertyName = "creditCard")]
            public CreditCard CreditCard { get; set; }

            /// <summary>
            /// 旅客営業規則日付
            /// </summary>
            [JsonProperty(PropertyName = "lastDate")]
            public string LastDate { get; set; }

            /// <summary>
            /// 口振り可能フラグ
            /// </summary>
            [JsonProperty(PropertyName = "transferAccountFlg")]
            public bool? TransferAccountFlg { get; set; }

            /// <summary>
            /// 過渡表示フラグ
            /// </summary>
            [JsonProperty(PropertyName = "transitionalDisplayFlag")]
            public bool? TransitionalDisplayFlag { get; set; }

            /// <summary>
            /// 会社独自情報払戻
            /// </summary>
            [JsonProperty(PropertyName = "companyUniqueInfoRefund")]
            public string CompanyUniqueInfoRefund { get; set; }
        }

        /// <summary>
        /// 払い戻し
        /// </summary>
        internal class Contents
        {
            /// <summary>
            /// 払戻種別
            /// </summary>
            [JsonProperty(PropertyName = "refundType")]
            public string RefundType { get; set; }

            /// <summary>
            /// 定期運賃
            /// </summary>
            [JsonProperty(PropertyName = "refundPassFare")]
            public int? RefundPassFare { get; set; }

            /// <summary>
            /// 払戻手数料
            /// </summary>
            [JsonProperty(PropertyName = "refundFee")]
            public int? RefundFee { get; set; }

            /// <summary>
            /// 払戻金額
            /// </summary>
            [JsonProperty(PropertyName = "refundAmount")]
            public int? RefundAmount { get; set; }
        }

        /// <summary>
        /// クレジットカード払戻 
        /// </summary>
        internal class CreditCard
        {
            /// <summary>
            /// クレジットカード払戻氏名
            /// </summary>
            [JsonProperty(PropertyName = "refundName")]
            public string RefundName { get; set; }

            /// <summary>
            /// カード種別
            /// </summary>
            [JsonProperty(PropertyName = "cardType")]
            public string CardType { get; set; }

            /// <summary>
            /// カード番号
            /// </summary>
            [JsonProperty(PropertyName = "cardNumber")]
            public string CardNumber { get; set; }
        }

        #endregion

        #region Parse

        /// <summary>
        /// JSONオブジェクトをパースして GetPurchaseRefundPassInfoResponse オブジェクトを生成します。
        /// </summary>
        /// <param name="json">JSONオブジェクト</param>
        /// <returns>GetPurchaseRefundPassInfoResponse オブジェクト</returns>
        public static GetPurchaseRefundPassInfoResponse Parse(string json)
        {
            // Starts with Header and CardList null; each is set below only when its key exists in
            // the JSON, and that is how a missing part reaches the caller.
            GetPurchaseRefundPassInfoResponse response = new GetPurchaseRefundPassInfoResponse();
            // Malformed text, or JSON whose root is an array or a plain value, makes JObject.Parse
            // throw. The exception is not caught here and reaches the caller.
            JObject jsonObj = JObject.Parse(json);

            // header生成
            if (jsonObj.ContainsKey("header"))
            {
                // ContainsKey only checks that the key exists. The header object is then converted
                // as a whole, and header keys that the shared type does not define are ignored
                // under Json.NET's default settings.
                response.Header = jsonObj["header"].ToObject<CommonResponseHeader>();
            }

            // payload生成
            if (jsonObj.ContainsKey("payload"))
            {
                // Created whenever payload exists, so the caller can tell "no payload" (CardList
                // null) from "payload without cards" (an empty list).
                List<Card> cardList = new List<Card>();

                // The dotted path returns null instead of throwing when payload has no cardList
                // key.
                JToken jPayload = jsonObj.SelectToken("payload.cardList");
                // A null result, or a cardList that is an object or a plain value, fails this test
                // and leaves the list empty; for example, {"payload":{"cardList":null}} yields
                // zero cards.
                if (jPayload is JArray)
                {
                    foreach (JToken jToken in jPayload as JArray)
                    {
                        // Each element is converted in array order into a Card, with its
                        // CommuterPassInfo, TicketFace, TicketFaceBefore, RefundInfo, Pass,
                        // Contents and CreditCard filled from whatever keys are present. A value
                        // that cannot convert to its property type, such as text in an int? field,
                        // makes ToObject throw and aborts the whole parse, so no partial list is
                        // returned.
                        cardList.Add(jToken.ToObject<Card>());
                    }
                }
                // The list is attached even when empty, so CardList is non-null whenever the reply
                // had a payload key.
                response.CardList = cardList;
            }
            // Returned even when the reply had neither header nor payload; in that case callers
            // see both properties as null.
            return response;
        }
        #endregion
    }
}
