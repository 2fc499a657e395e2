/*
 * Converts the JSON reply for the card information request built by GetSuicaCardInfoRequest into a
 * typed tree. Parse reads the top-level header into CommonResponseHeader and hands each element of
 * payload.cardList to Newtonsoft, which fills Card and its nested classes by the names in their
 * JsonProperty attributes. A Card holds identifiers, state strings, an Optimist string inside
 * ConcurrencyControlInfo, user information, commuter pass ticket face data and a list of notices.
 * Every member is a reference type or a nullable value type, so anything absent from the JSON
 * stays null rather than defaulting to zero or false.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAIQCI
{
    /// <summary>
    /// SUICAカード情報表示APIのレスポンス用のクラスです。
    /// </summary>
    internal class GetSuicaCardInfoResponse
    {
        #region プロパティ

        /// <summary>
        /// WEB-API処理結果ファイル
        /// </summary>
        public CommonResponseHeader Header { get; set; }
        
        /// <summary>
        /// Null when the reply has no payload member; otherwise it holds one Card per element of
        /// payload.cardList, in JSON order. Inside each Card, UserInfo can carry Group, Personal,
        /// Status and CreditCard side by side, and each is read on its own. Nothing here checks
        /// that only one of Group or Personal is present, so callers must test each for null.
        /// CommuterPassInfo reaches its data only through TicketFace. BannerList keeps the JSON
        /// order of notices and is not sorted by Banner.Order or PersonalNotice.Order.
        /// </summary>
        public List<Card> CardList { get; set; }

        #endregion

        #region メソッド

        /// <summary>
        /// JSONデータからインスタンスをAPIのレスポンスを解析してインスタンスを生成します。
        /// </summary>
        /// <param name="json">json</param>
        /// <returns>インスタンス</returns>
        public static GetSuicaCardInfoResponse Parse(string json)
        {
            // Created empty first, so an object is returned even when the reply has neither header
            // nor payload.
            var response = new GetSuicaCardInfoResponse();
            // JObject.Parse throws for text that is not JSON, or whose root is an array or a
            // scalar. The exception leaves Parse before any property is assigned, so bad text
            // never produces a half-filled instance.
            var responseText = JObject.Parse(json);

            // ContainsKey checks only that the member exists. A header member whose value is JSON
            // null passes this check and leaves Header null after the conversion below.
            if (responseText.ContainsKey("header"))
            {
                // ToObject uses a default serializer built from CommonResponseHeader's own
                // definition, not the camel-case settings the request classes use. A header member
                // that cannot convert to its declared type makes ToObject throw and ends the whole
                // parse.
                response.Header = responseText["header"].ToObject<CommonResponseHeader>();
            }

            // Whether payload is present, not cardList, decides whether CardList is assigned. A
            // reply of {} leaves it null, while {"payload":{}} gives an empty list.
            if (responseText.ContainsKey("payload"))
            {
                // Assigned to the response only after the loop, so a failing element conversion
                // propagates without CardList ever being set.
                var cardList = new List<Card>();
                // SelectToken follows the dotted path and returns null when cardList is missing,
                // instead of throwing.
                var payload = responseText.SelectToken("payload.cardList");

                // The type test filters out both null and non-array values. A cardList that is an
                // object or a string is ignored and yields an empty CardList rather than an error.
                if (payload is JArray)
                {
                    // Cannot be null here, because the type test above has already passed.
                    var array = payload as JArray;
                    // Elements are visited in array order, and CardList keeps that order.
                    foreach (var item in array)
                    {
                        // Each element is deserialized in full, down through UserInfo,
                        // CommuterPassInfo.TicketFace and every Banner with its PersonalNotice.
                        // JSON members with no matching property are skipped, and properties with
                        // no matching member stay null. Number fields such as PassType, Fare and
                        // MessageID are int?, and flags such as IsPopupDisplay and
                        // CreditCardRegistered are bool?, so an absent value reads as null, not 0
                        // or false. A value that cannot convert, such as an object where a string
                        // is declared, throws from ToObject and ends the whole Parse call.
                        cardList.Add(item.ToObject<Card>());
                    }
                }
                // Assigned even when no element was read, so a present payload always gives a
                // non-null list.
                response.CardList = cardList;
            }

            // Properties not reached above stay null, so callers must check both Header and
            // CardList before use.
            return response;
        }
        #endregion

        /// <summary>
        /// SUICAカード情報表示(カード)用クラスです
        /// </summary>
        internal class Card
        {
            #region プロパティ
            /// <summary>
            /// IDm情報(参照)
            /// </summary>
            [JsonProperty(PropertyName = "idm")]
            public string IDm { get; set; }
            /// <summary>
            /// Cid情報(参照)
            /// </summary>
            [JsonProperty(PropertyName = "cid")]
            public string Cid { get; set; }
            /// <summary>
            /// カード関連状態情報(所有者最終更新日時情報)
            /// </summary>
            [JsonProperty(PropertyName = "cardCondition")]
            public string CardCondition { get; set; }
            /// <summary>
            /// カード関連状態情報(所有者状態情報)
            /// </summary>
            [JsonProperty(PropertyName = "unfinishedState")]
            public string UnfinishedState { get; set; }
            /// <summary>
            /// 排他制御情報
            /// </summary>
            [JsonProperty(PropertyName = "concurrencyControlInfo")]
            public ConcurrencyControlInfo ConcurrencyControlInfo { get; set; }
            /// <summary>
            /// ユーザー情報
            /// </summary>
            [JsonProperty(PropertyName = "userInfo")]
            public UserInfo UserInfo { get; set; }
            /// <summary>
            /// 通勤定期券情報
            /// </summary>
            [JsonProperty(PropertyName = "commuterPassInfo")]
            public CommuterPassInfo CommuterPassInfo { get; set; }
            /// <summary>
            /// お知らせ情報
            /// </summary>
            [JsonProperty(PropertyName = "bannerList")]
            public List<Banner> BannerList { get; set; }
            #endregion
        }

        /// <summary>
        /// SUICAカード情報表示(排他制御情報)用クラスです
        /// </summary>
        internal class ConcurrencyControlInfo
        {
            /// <summary>
            /// 排他制御情報
            /// </summary>
            [JsonProperty(PropertyName = "optimist")]
            public string Optimist { get; set; }
        }

        /// <summary>
        /// SUICAカード情報表示(ユーザー情報)用クラスです
        /// </summary>
        internal class UserInfo
        {
            #region プロパティ
            /// <summary>
            /// 利用者管理番号
            /// </summary>
            [JsonProperty(PropertyName = "userNumber")]
            public int? UserNumber { get; set; }
            /// <summary>
            /// SUICAカードID情報
            /// </summary>
            [JsonProperty(PropertyName = "suicaCardID")]
            public string SuicaCardID { get; set; }
            /// <summary>
            /// ユーザー情報がグループ会社の場合
            /// </summary>
            [JsonProperty(PropertyName = "group")]
            public UserInfoGroup Group { get; set; }
            /// <summary>
            /// ユーザー情報が個人の場合
            /// </summary>
            [JsonProperty(PropertyName = "personal")]
            public UserInfoPersonal Personal { get; set; }
            /// <summary>
            /// SUICAカード情報がステータス毎の情報を保持している場合
            /// </summary>
            [JsonProperty(PropertyName = "status")]
            public UserInfoStatus Status { get; set; }
            /// <summary>
            /// クレジットカード情報入力情報有りの場合
            /// </summary>
            [JsonProperty(PropertyName = "creditCard")]
            public UserInfoCreditCard CreditCard { get; set; }
            #endregion
        }

        /// <summary>
        /// SUICAカード情報表示(ユーザー情報(グループ会社))用クラスです
        /// </summary>
        internal class UserInfoGroup
        {
            /// <summary>
            /// グループ会社管理番号
            /// </summary>
            [JsonProperty(PropertyName = "groupUserNumber")]
            public int? GroupUserNumber { get; set; }
            /// <summary>
            /// グループ会社名
            /// </summary>
            [JsonProperty(PropertyName = "suicaCardName")]
            public string SuicaCardName { get; set; }
            /// <summary>
            /// グループ会社種別
            /// </summary>
            [JsonProperty(PropertyName = "suicaType")]
            public string SuicaType { get; set; }
        }

        /// <summary>
        /// SUICAカード情報表示(ユーザー情報(個人))用クラスです
        /// </summary>
        internal class UserInfoPersonal
        {
            #region プロパティ
            /// <summary>
            /// 姓（カナ）
            /// </summary>
            [JsonProperty(PropertyName = "lastNameKana")]
            public string LastNameKana { get; set; }
            /// <summary>
            /// 名（カナ）
            /// </summary>
            [JsonProperty(PropertyName = "firstNameKana")]
            public string FirstNameKana { get; set; }
            /// <summary>
            /// 生年月日
            /// </summary>
            [JsonProperty(PropertyName = "birthday")]
            public string Birthday { get; set; }
            /// <summary>
            /// 性別
            /// </summary>
            [JsonProperty(PropertyName = "sex")]
            public string Sex { get; set; }
            /// <summary>
            /// 郵便番号 
            /// </summary>
            [JsonProperty(PropertyName = "zipCode")]
            public string ZipCode { get; set; }
            /// <summary>
            /// 電話番号 
            /// </summary>
            [JsonProperty(PropertyName = "phoneNumber")]
            public string PhoneNumber { get; set; }
            /// <summary>
            /// メール１情報（携帯）  
            /// </summary>
            [JsonProperty(PropertyName = "mailAddress")]
            public string MailAddress { get; set; }
            /// <summary>
            /// メール２情報  
            /// </summary>
            [JsonProperty(PropertyName = "mailAddress2")]
            public string MailAddress2 { get; set; }
            /// <summary>
            /// クレジットカード期限切れメール送信有無  
            /// </summary>
            [JsonProperty(PropertyName = "creditCardExpiredMail")]
            public string CreditCardExpiredMail { get; set; }
            /// <summary>
            /// 定期券期間切れメール送信有無  
            /// </summary>
            [JsonProperty(PropertyName = "passExpiredMail")]
            public string PassExpiredMail { get; set; }
            /// <summary>
            /// SUICAカード利用者本人確認手段情報  
            /// </summary>
            [JsonProperty(PropertyName = "suicaIdentificationID")]
            public string SuicaIdentificationID { get; set; }
            #endregion
        }

        /// <summary>
        /// SUICAカード情報表示(ステータス)用クラスです
        /// </summary>
        internal class UserInfoStatus
        {
            /// <summary>
            /// 新規SUICAカードに対してサービス(SUICA定期券サービス)利用規約への同意フラグです。
            /// </summary>
            [JsonProperty(PropertyName = "generalInfoPermit")]
            public bool? GeneralInfoPermit { get; set; }
            /// <summary>
            /// クレジットカード情報入力情報有無情報
            /// </summary>
            [JsonProperty(PropertyName = "creditCardRegistered")]
            public bool? CreditCardRegistered { get; set; }

        }

        /// <summary>
        /// SUICAカード情報表示(クレジットカード情報)用クラスです
        /// </summary>
        internal class UserInfoCreditCard
        {
            #region プロパティ
            /// <summary>
            /// ブランドシーケンス
            /// </summary>
            [JsonProperty(PropertyName = "brandType")]
            public string BrandType { get; set; }
            /// <summary>
            /// カードタイプ 
            /// </summary>
            [JsonProperty(PropertyName = "cardType")]
            public string CardType { get; set; }
            /// <summary>
            /// クレジットカード番号 
            /// </summary>
            [JsonProperty(PropertyName = "cardNumber")]
            public string CardNumber { get; set; }
            /// <summary>
            /// 有効期限 
            /// </summary>
            [JsonProperty(PropertyName = "cardPeriod")]
            public string CardPeriod { get; set; }
            #endregion
        }

        /// <summary>
        /// SUICAカード情報表示(通勤定期券情報)用クラスです。
        /// </summary>
        internal class CommuterPassInfo
        {
            /// <summary>
            /// 通勤定期券チケット表情報を返却します。
            /// </summary>
            [JsonProperty(PropertyName = "ticketFace")]
            public CommuterPassInfoTicketFace TicketFace { get; set; }
        }

        /// <summary>
        /// SUICAカード情報表示(通勤定期券情報(チケット表情報))用クラスです。
        /// </summary>
        internal class CommuterPassInfoTicketFace
        {
            #region プロパティ
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の出発駅1番目の駅名
            /// </summary>
            [JsonProperty(PropertyName = "departureStationName1")]
            public string DepartureStationName1 { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の到着駅1番目の駅名
            /// </summary>
            [JsonProperty(PropertyName = "arrivalStationName1")]
            public string ArrivalStationName1 { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の出発駅2番目の駅名
            /// </summary>
            [JsonProperty(PropertyName = "departureStationName2")]
            public string DepartureStationName2 { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の到着駅2番目の駅名
            /// </summary>
            [JsonProperty(PropertyName = "arrivalStationName2")]
            public string ArrivalStationName2 { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の定期券種別
            /// </summary>
            [JsonProperty(PropertyName = "passType")]
            public int? PassType { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の有効期間
            /// </summary>
            [JsonProperty(PropertyName = "termOfValidity")]
            public int? TermOfValidity { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の有効開始日
            /// </summary>
            [JsonProperty(PropertyName = "startDate")]
            public string StartDate { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の有効終了日
            /// </summary>
            [JsonProperty(PropertyName = "endDate")]
            public string EndDate { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の発駅有効終了期限年月日
            /// </summary>
            [JsonProperty(PropertyName = "validDate")]
            public string ValidDate { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の有効終了区間フラグ
            /// </summary>
            [JsonProperty(PropertyName = "expired")]
            public int? Expired { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の料金
            /// </summary>
            [JsonProperty(PropertyName = "fare")]
            public int? Fare { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の発売日
            /// </summary>
            [JsonProperty(PropertyName = "originalDate")]
            public string OriginalDate { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の継続定期券区分
            /// </summary>
            [JsonProperty(PropertyName = "continuedPassFlag")]
            public bool? ContinuedPassFlag { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の払戻調整日数
            /// </summary>
            [JsonProperty(PropertyName = "adjustmentDayCount")]
            public int? AdjustmentDayCount { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の定期券番号
            /// </summary>
            [JsonProperty(PropertyName = "passNumber")]
            public string PassNumber { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の購入者姓（カタカナ）
            /// </summary>
            [JsonProperty(PropertyName = "lastNameKana")]
            public string LastNameKana { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の購入者名（カタカナ）
            /// </summary>
            [JsonProperty(PropertyName = "firstNameKana")]
            public string FirstNameKana { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の経由表示情報
            /// </summary>
            [JsonProperty(PropertyName = "routedStationSummaryDisplay")]
            public string RoutedStationSummaryDisplay { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の事業者独自情報
            /// </summary>
            [JsonProperty(PropertyName = "CompanyUniqueInfoTicketFace")]
            public string CompanyUniqueInfoTicketFace { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の経路案内1
            /// </summary>
            [JsonProperty(PropertyName = "guidancePath1")]
            public string GuidancePath1 { get; set; }
            /// <summary>
            /// 通勤定期券NFCデータ構造体（共通情報形式）の経路案内2
            /// </summary>
            [JsonProperty(PropertyName = "guidancePath2")]
            public string GuidancePath2 { get; set; }
            #endregion
        }

        /// <summary>
        /// SUICAカード情報表示(お知らせ情報)用クラスです
        /// </summary>
        internal class Banner
        {
            #region プロパティ
            /// <summary>
            /// お知らせ内容
            /// </summary>
            [JsonProperty(PropertyName = "noticeContents")]
            public string NoticeContents { get; set; }
            /// <summary>
            /// お知らせ表記単位
            /// </summary>
            [JsonProperty(PropertyName = "noticeUnit")]
            public string NoticeUnit { get; set; }
            /// <summary>
            /// お知らせ表記順
            /// </summary>
            [JsonProperty(PropertyName = "order")]
            public int? Order { get; set; }
            /// <summary>
            /// お知らせタイトル
            /// </summary>
            [JsonProperty(PropertyName = "bannerTitle")]
            public string BannerTitle { get; set; }
            /// <summary>
            /// お知らせ表示のリンク要求パラメータ
            /// </summary>
            [JsonProperty(PropertyName = "requestKey")]
            public string RequestKey { get; set; }
            /// <summary>
            /// お知らせ表示のリンク内容情報
            /// </summary>
            [JsonProperty(PropertyName = "personalNotice")]
            public PersonalNotice PersonalNotice { get; set; }
            #endregion
        }

        /// <summary>
        /// SUICAカード情報表示(お知らせ情報(通知共有))用クラスです
        /// </summary>
        internal class PersonalNotice
        {
            #region プロパティ
            /// <summary>
            /// お知らせID
            /// </summary>
            [JsonProperty(PropertyName = "messageID")]
            public int? MessageID { get; set; }
            /// <summary>
            /// お知らせ表記順
            /// </summary>
            [JsonProperty(PropertyName = "order")]
            public int? Order { get; set; }
            /// <summary>
            /// お知らせの詳細メッセージ
            /// </summary>
            [JsonProperty(PropertyName = "messageDetail")]
            public string MessageDetail { get; set; }
            /// <summary>
            /// ポップアップ表示フラグ
            /// </summary>
            [JsonProperty(PropertyName = "isPopupDisplay")]
            public bool? IsPopupDisplay { get; set; }
            /// <summary>
            /// ボタン押下先のURL
            /// </summary>
            [JsonProperty(PropertyName = "url")]
            public string Url { get; set; }
            #endregion
        }
    }
}
