/*
 * Builds the JSON body of a test virtual-card issue request and parses the reply. The request
 * holds one header plus a single payload object, which is whatever the most recently called setter
 * built. ToJson writes the API ID and business type into the header, then serializes header and
 * payload together with camel-case names, indentation and null members omitted. Parse reads the
 * reply's header and the idm/cid pairs under payload.cardList into Card objects. If no setter runs
 * before ToJson, payload stays null and the payload key is left out of the JSON.
 */
using System.Collections.Generic;

namespace TorvaRia.MitSdk.MpfWebApi.API.NATEST
{
    /// <summary>
    /// バーチャルカード発行(テスト用・dショッピング・i DポイントWebAPI)APIリクエスト
    /// </summary>
    internal class IssueNewCardRequest
    {
        /// <summary>
        /// 利用API名称
        /// </summary>
        public static string APIID { get { return Platform.Device.ApplicationID.NATEST01; } }

        /// <summary>
        /// 取引種別
        /// </summary>
        public const string BusinessType = "00";

        /// <summary>
        /// 共通ヘッダー
        /// </summary>
        public API.Common.CommonRequestHeader Header { get; set; } = new API.Common.CommonRequestHeader();

        /// <summary>
        /// Each setter replaces this whole anonymous object, so no field from an earlier setter
        /// call survives into the next request.
        /// </summary>
        private object? _payload = null;

        /// <summary>
        /// 発行データの設定
        /// </summary>
        /// <param name="cardNumber">カード番号（16桁）</param>
        /// <param name="otp">OTP</param>
        /// <param name="seType">SE種別</param>
        public void SetPayload(string cardNumber, string otp, string seType)
        {
            _payload = new
            {
                cardNumber = cardNumber,
                otp = otp,
                seType = seType
            };
        }

        /// <summary>
        /// 発行データの設定
        /// </summary>
        /// <param name="cardNumber">カード番号（16桁）</param>
        /// <param name="otp">OTP</param>
        /// <param name="seType">SE種別</param>
        /// <param name="addCardFlg">初回カード期限切れ利用移行フラグ</param>
        /// <param name="groupUserNumber">会員番号実値</param>
        public void SetPayload(string cardNumber, string otp, string seType, string? addCardFlg, string? groupUserNumber)
        {
            // When addCardFlg or groupUserNumber is null, ToJson drops that key, so passing null
            // for both gives the same JSON as the three-argument overload.
            _payload = new
            {
                cardNumber = cardNumber,
                otp = otp,
                seType = seType,
                addCardFlg = addCardFlg,
                groupUserNumber = groupUserNumber,
            };
        }

        /// <summary>
        /// 発行データの設定
        /// </summary>
        /// <param name="cardNumber">カード番号（16桁）</param>
        /// <param name="otp">OTP</param>
        /// <param name="seType">SE種別</param>
        /// <param name="groupUserNumber">会員番号実値</param>
        public void SetPayload(string cardNumber, string otp, string seType, string? groupUserNumber)
        {
            // The flag is derived from the member number. Null gives neither key. An empty string
            // omits addCardFlg but still sends "groupUserNumber": "", because only nulls are
            // ignored. "12345" sends addCardFlg "1" along with the number.
            string? addCardFlg = string.IsNullOrEmpty(groupUserNumber) ? null : "1";
            SetPayload(cardNumber, otp, seType, addCardFlg, groupUserNumber);
        }

        /// <summary>
        /// 発行データの設定
        /// </summary>
        /// <param name="cardNumber">カード番号（16桁）</param>
        /// <param name="otp">OTP</param>
        /// <param name="seType">SE種別</param>
        /// <param name="migrateCardIdm">機種変元端末カード情報</param>
        public void SetMigratePayload(string cardNumber, string otp, string seType, string migrateCardIdm)
        {
            // Carries migrateCardIdm in place of the flag and member number, and never sends
            // addCardFlg.
            _payload = new
            {
                cardNumber = cardNumber,
                otp = otp,
                seType = seType,
                migrateCardIdm = migrateCardIdm
            };
        }

        /// <summary>
        /// 発行データの設定（iOS）
        /// </summary>
        /// <param name="fpan">FPAN</param>
        /// <param name="nonce">ノンス</param>
        /// <param name="otp">OTP文字列</param>
        /// <param name="cardNumber">カード番号文字列</param>
        /// <param name="addCardFlg">初回カード期限切れ利用移行フラグ</param>
        /// <param name="idm">機種変元端末カード情報</param>
        public void SetPayloadIos(string fpan, string nonce, string otp, string cardNumber, string? addCardFlg = null, string? idm = null)
        {
            // Has no seType. addCardFlg and idm default to null, so these keys appear only when a
            // caller passes them.
            _payload = new
            {
                fpan = fpan,
                nonce = nonce,
                otp = otp,
                cardNumber = cardNumber,
                addCardFlg = addCardFlg,
                idm = idm
            };
        }

        /// <summary>
        /// Jsonの取得
        /// </summary>
        /// <returns>Jsonテキスト</returns>
        public string ToJson()
        {
            // The camel-case resolver applies to the header's property names as well as the
            // anonymous payload's.
            var jsetting = new Newtonsoft.Json.JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };
            // These are written at serialization time and overwrite anything the caller assigned
            // to the same header fields.
            Header.ApiID = APIID;
            Header.BusinessType = BusinessType;

            // The result is one object whose only top-level keys are header and payload.
            return Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = _payload
            }, jsetting);
        }
    }

    /// <summary>
    /// バーチャルカード発行(テスト用・dショッピング・i DポイントWebAPI)API応答
    /// </summary>
    internal class IssueNewCardResponse
    {
        /// <summary>
        /// 応答情報
        /// </summary>
        public API.Common.CommonResponseHeader? Header { get; set; }

        /// <summary>
        /// カードのリスト
        /// </summary>
        public List<Card>? CardList { get; set; }

        /// <summary>
        /// 応答情報の解析
        /// </summary>
        /// <param name="json">応答情報のJson文字列</param>
        /// <returns>解析された応答情報</returns>
        public static IssueNewCardResponse Parse(string json)
        {
            var response = new IssueNewCardResponse();
            // Malformed JSON, or JSON whose root is not an object, makes this throw, and nothing
            // here catches it.
            var containers = Newtonsoft.Json.Linq.JObject.Parse(json);

            // Without a header key, Header stays null.
            if (containers.ContainsKey("header"))
            {
                response.Header = containers["header"].ToObject<API.Common.CommonResponseHeader>();
            }

            // CardList is null when payload is absent. It is an empty list when payload exists but
            // cardList is missing or is not an array.
            if (containers.ContainsKey("payload"))
            {
                var cardList = new List<Card>();
                var cards = containers.SelectToken("payload.cardList");
                if (cards is Newtonsoft.Json.Linq.JArray)
                {
                    foreach (var card in cards as Newtonsoft.Json.Linq.JArray ?? new Newtonsoft.Json.Linq.JArray())
                    {
                        // A card missing idm or cid is still added, with null for the missing
                        // field.
                        var idm = card.SelectToken("idm")?.ToObject<string>();
                        var cid = card.SelectToken("cid")?.ToObject<string>();
                        cardList.Add(new Card(idm, cid));
                    }
                }
                response.CardList = cardList;
            }

            return response;
        }

        /// <summary>
        /// An idm/cid pair that can only be set through the constructor.
        /// </summary>
        internal class Card
        {
            public string? IDm { get; }
            public string? Cid { get; }
            public Card(string? idm, string? cid)
            {
                IDm = idm;
                Cid = cid;
            }
        }
    }
}
