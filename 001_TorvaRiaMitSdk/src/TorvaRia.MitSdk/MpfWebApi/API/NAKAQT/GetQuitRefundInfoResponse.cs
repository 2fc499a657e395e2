/*
 * Reads a refund status reply into typed objects. Parse loads the text as a JSON object, maps
 * header to the shared response header, and turns each element of payload.cardList into one Card.
 * Each Card picks up its IDs, the bank-account input flag, separate SF and pass refund details and
 * a fare response string by path, so a missing part becomes null instead of an error. The nested
 * classes are Newtonsoft targets named by JsonProperty. Their numbers are nullable so that an
 * absent amount stays distinct from zero.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;

internal class GetQuitRefundInfoResponse
{
    /// <summary>ヘッダ</summary>
    public Common.CommonResponseHeader Header { get; set; }

    /// <summary>カード情報リスト</summary>
    public List<Card> CardList { get; set; }


    public static GetQuitRefundInfoResponse Parse(string json)
    {
        GetQuitRefundInfoResponse res = new();
        // Throws if the text is not valid JSON or if its root is not an object.
        JObject jsonObject = JObject.Parse(json);

        // ヘッダの解析
        if (jsonObject.ContainsKey("header"))
        {
            res.Header = jsonObject["header"].ToObject<Common.CommonResponseHeader>();
        }

        // データの解析
        if (jsonObject.ContainsKey("payload"))
        {
            // Stays empty when payload has no cardList array. A reply without payload leaves
            // CardList null, so both null and an empty list mean no cards.
            List<Card> cardList = new();
            var cardInfoList = jsonObject.SelectToken("payload.cardList");

            // カード情報が配列か判定
            if (cardInfoList is JArray cardInfoListArray)
            {
                foreach (var cardInfo in cardInfoListArray)
                {
                    // 指定の情報を取得、取得できない場合不明データ扱い
                    string idm = cardInfo.SelectToken("idm")?.ToObject<string>();
                    string cid = cardInfo.SelectToken("cid")?.ToObject<string>();
                    // ToObject maps by the JsonProperty names of the target class, so only
                    // bankAccountInput is read from status and any other keys there are ignored.
                    var userInfoStatus = cardInfo.SelectToken("userInfo.status")?.ToObject<UserInfoStatus>();
                    var sfRefundInfo = cardInfo.SelectToken("refundInfo.sf")?.ToObject<SfRefundInfo>();
                    var passRefundInfo = cardInfo.SelectToken("refundInfo.pass")?.ToObject<PassRefundInfo>();
                    string companyUniqueInfoFareResponse = cardInfo.SelectToken("companyUniqueInfoFareResponse")?.ToObject<string>();
                    // One Card is added for every array element, even an element with none of the
                    // expected fields, so the list length always matches the reply's cardList.
                    cardList.Add(new Card(idm, cid, userInfoStatus, sfRefundInfo, passRefundInfo, companyUniqueInfoFareResponse));
                }
            }

            res.CardList = cardList;
        }

        return res;
    }

    /// <summary>
    /// Holds one card's result. Its values are set once in the constructor and cannot change
    /// afterwards.
    /// </summary>
    internal class Card
    {
        public string IDm { get; }
        public string Cid { get; }
        public UserInfoStatus UserInfoStatus { get; }
        public SfRefundInfo SfRefundInfo { get; }
        public PassRefundInfo PassRefundInfo { get; }
        public string CompanyUniqueInfoFareResponse { get; }

        public Card(string idm, string cid, UserInfoStatus userInfoStatus, SfRefundInfo sfRefundInfo, PassRefundInfo passRefundInfo, string companyUniqueInfoFareResponse)
        {
            IDm = idm;
            Cid = cid;
            UserInfoStatus = userInfoStatus;
            SfRefundInfo = sfRefundInfo;
            PassRefundInfo = passRefundInfo;
            CompanyUniqueInfoFareResponse = companyUniqueInfoFareResponse;
        }

    }

    internal class UserInfoStatus
    {
        /// <summary>銀行口座入力フラグ</summary>
        [JsonProperty(PropertyName = "bankAccountInput")]
        public bool? BankAccountInput { get; set; }
    }

    /// <summary>
    /// Filled from refundInfo.sf. Its contents use the base Contents shape, while pass contents use
    /// PassContents, which adds refundPassFare.
    /// </summary>
    internal class SfRefundInfo
    {
        /// <summary>詳細情報リスト</summary>
        [JsonProperty(PropertyName = "contents")]
        public Contents Contents { get; set; }

        /// <summary>SF残額(円)</summary>
        [JsonProperty(PropertyName = "sfBalance")]
        public int? SfBalance { get; set; }

    }

    internal class PassRefundInfo
    {
        /// <summary>詳細情報リスト</summary>
        [JsonProperty(PropertyName = "contents")]
        public PassContents Contents { get; set; }

        /// <summary>クレジット情報</summary>
        [JsonProperty(PropertyName = "creditCard")]
        public CreditCard CreditCard { get; set; }

        /// <summary>Pass残額(円)</summary>
        [JsonProperty(PropertyName = "passFare")]
        public int? PassFare { get; set; }

        /// <summary>指定券等補完情報イメージ確報（払戻結果）</summary>
        [JsonProperty(PropertyName = "companyUniqueInfoRefund")]
        public string CompanyUniqueInfoRefund { get; set; }

    }

    internal class Contents
    {
        /// <summary>払戻区分コード</summary>
        [JsonProperty(PropertyName = "refundType")]
        public string RefundType { get; set; }

        /// <summary>払戻手数料(円)</summary>
        [JsonProperty(PropertyName = "refundFee")]
        public int? RefundFee { get; set; }

        /// <summary>払戻金額(円)</summary>
        [JsonProperty(PropertyName = "refundAmount")]
        public int? RefundAmount { get; set; }

    }

    /// <summary>
    /// Inherits refundType, refundFee and refundAmount, so one pass contents object yields all four
    /// fields from the same JSON object.
    /// </summary>
    internal class PassContents : Contents
    {
        /// <summary>払戻Pass運賃(円)</summary>
        [JsonProperty(PropertyName = "refundPassFare")]
        public int? RefundPassFare { get; set; }
    }

    internal class CreditCard
    {
        /// <summary>希望払戻金方法</summary>
        [JsonProperty(PropertyName = "refundName")]
        public string RefundName { get; set; }

        /// <summary>払戻カード会社・ブランド番号</summary>
        [JsonProperty(PropertyName = "cardType")]
        public string CardType { get; set; }

        /// <summary>払戻カード番号</summary>
        [JsonProperty(PropertyName = "cardNumber")]
        public string CardNumber { get; set; }
    }
}
