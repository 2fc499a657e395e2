/*
 * Builds the JSON request body for the API whose ID is ApplicationID.NACMSB12. A caller picks one
 * of the AddCard_NN methods, which writes the matching BusinessType_NN constant into
 * Header.BusinessType and fills the payload parts that case needs. The untyped AddCard and Set
 * methods fill the same fields but leave the business type alone. Card entries pile up in
 * _cardList across calls, while the user and register objects are replaced on each set, so the
 * last call wins. ToJson runs last: it stamps the API ID into the header and serializes header and
 * payload together.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TorvaRia.MitSdk.MpfWebApi.API.NACMSB
{
    /// <summary>
    /// SUICAカードクレジット情報まとめ取得APIのリクエスト用のクラスです。
    /// </summary>
    internal class CheckCreditCardInfoDataRequest
    {
        #region プロパティ
        /// <summary>
        /// WEB-API実行パラメータ
        /// </summary>
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        #endregion

        /// <summary>
        /// Each entry is an anonymous object with idm and cid members, appended in call order with
        /// no check for duplicates, so adding the same card twice sends it twice. An empty list
        /// still serializes as an empty cardList array rather than being dropped.
        /// </summary>
        private List<object> _cardList = new List<object>();
        /// <summary>
        /// Stays null until a user number is set, and while null ToJson leaves userInfoTemp out of
        /// the payload because null members are ignored.
        /// </summary>
        private object _userInfoTemp;
        /// <summary>
        /// Likewise null, and so omitted, until a register number is set. Each later set replaces
        /// the previous object.
        /// </summary>
        private object _creditCardRegisterInfo;

        /// <summary>
        /// Read from the statically imported Device members each time it is accessed. ToJson copies
        /// it into Header.ApiID.
        /// </summary>
        public static string APIID => ApplicationID.NACMSB12;

        /// <summary>
        /// Each constant is written to Header.BusinessType by the AddCard_ method with the same
        /// suffix. Only the last such call before ToJson decides the value sent.
        /// </summary>
        public const string BusinessType_11 = "11";
        public const string BusinessType_12 = "12";
        public const string BusinessType_13 = "13";
        public const string BusinessType_21 = "21";
        public const string BusinessType_22 = "22";
        public const string BusinessType_51 = "51";
        public const string BusinessType_52 = "52";
        public const string BusinessType_53 = "53";

        #region WEB-API実行パラメータ
        /// <summary>
        /// WEB-API実行パラメータ ID情報格納
        /// </summary>
        /// <param name="idm">ID</param>
        /// <param name="cid">CID</param>
        internal void AddCard(string idm, string cid)
        {
            // Leaves Header.BusinessType untouched, so the business type must come from an
            // AddCard_NN call or from the caller.
            _cardList.Add(new {
                idm,
                cid
            });
        }

        /// <summary>
        /// WEB-API実行パラメータ ユーザー一時登録情報格納
        /// </summary>
        /// <param name="userNumberTemp">ユーザー一時登録情報から取得した利用者管理番号</param>
        internal void SetUserNumberTemp(int? userNumberTemp)
        {
            // Wrapping the value means a null argument still produces an object: ToJson then emits
            // userInfoTemp as {} because only the inner null member is dropped.
            _userInfoTemp = new
            {
                userNumberTemp
            };
        }

        /// <summary>
        /// WEB-API実行パラメータ クレジットカード情報格納
        /// </summary>
        /// <param name="creditCardRegisterNumber">クレジットカード情報登録APIから取得したクレジットカード情報登録番号</param>
        internal void SetCreditCardRegisterNumber(string creditCardRegisterNumber)
        {
            _creditCardRegisterInfo = new
            {
                creditCardRegisterNumber
            };
        }

        #region 01:SUICAカード新規登録(11)
        /// <summary>
        /// 利用者管理番号、クレジットカード情報登録番号を設定
        /// </summary>
        public void AddCard_11(int? userNumberTemp, string creditCardRegisterNumber)
        {
            // Worked example: AddCard_11(5, "R1") followed by ToJson gives a payload of cardList
            // [], userInfoTemp {userNumberTemp: 5} and creditCardRegisterInfo
            // {creditCardRegisterNumber: "R1"}.
            Header.BusinessType = BusinessType_11;
            _userInfoTemp = new
            {
                userNumberTemp
            };
            _creditCardRegisterInfo = new
            {
                creditCardRegisterNumber
            };
        }
        #endregion

        #region 02:SUICAカード変更登録(12,13)
        /// <summary>
        /// ID、CID、クレジットカード情報登録番号を設定
        /// </summary>
        /// <param name="idm">SUICAカードのIDm</param>
        /// <param name="cid">SUICAカードのCID</param>
        /// <param name="creditCardRegisterNumber">クレジットカード情報登録APIから取得したクレジットカード情報登録番号</param>
        public void AddCard_12(string idm, string cid, string creditCardRegisterNumber)
        {
            Header.BusinessType = BusinessType_12;
            // Types 12 and 13 share one payload shape, so only the header value differs between
            // AddCard_12 and AddCard_13.
            AddCard_12_13(idm, cid, creditCardRegisterNumber);
        }

        /// <summary>
        /// ID、CID、クレジットカード情報登録番号を設定
        /// </summary>
        /// <param name="idm">SUICAカードのIDm</param>
        /// <param name="cid">SUICAカードのCID</param>
        /// <param name="creditCardRegisterNumber">クレジットカード情報登録APIから取得したクレジットカード情報登録番号</param>
        public void AddCard_13(string idm, string cid, string creditCardRegisterNumber)
        {
            Header.BusinessType = BusinessType_13;
            AddCard_12_13(idm, cid, creditCardRegisterNumber);
        }

        #endregion

        #region 03:SUICAカード変更登録共通

        /// <summary>
        /// クレジットカード情報格納
        /// </summary>
        private void AddCard_12_13(string idm, string cid, string creditCardRegisterNumber)
        {
            // Appends to the card list but overwrites the register number, so two calls send two
            // cards and only the second register number.
            _cardList.Add(new {
                idm,
                cid
            });
            _creditCardRegisterInfo = new
            {
                creditCardRegisterNumber
            };
        }
        #endregion

        #region 04:SUICAカード使用(21,22)
        /// <summary>
        /// ID、CIDを設定
        /// </summary>
        /// <param name="idm">SUICAカードのIDm</param>
        /// <param name="cid">SUICAカードのCID</param>
        public void AddCard_21(string idm, string cid)
        {
            Header.BusinessType = BusinessType_21;
            // Types 21, 22, 52 and 53 add only a card entry. The user and register objects keep
            // whatever earlier calls put there and are sent with it.
            AddCard_21_22_52_53(idm, cid);
        }

        /// <summary>
        /// ID、CIDを設定
        /// </summary>
        /// <param name="idm">SUICAカードのIDm</param>
        /// <param name="cid">SUICAカードのCID</param>
        public void AddCard_22(string idm, string cid)
        {
            Header.BusinessType = BusinessType_22;
            AddCard_21_22_52_53(idm, cid);
        }

        #endregion

        #region 05:クレジットカード情報登録(51,52,53)

        /// <summary>
        /// 利用者管理番号を設定
        /// </summary>
        /// <param name="userNumberTemp">ユーザー一時登録情報から取得した利用者管理番号</param>
        public void AddCard_51(int? userNumberTemp)
        {
            Header.BusinessType = BusinessType_51;
            // Sets only the user object. Cards and a register number from earlier calls stay in
            // place and are still sent.
            _userInfoTemp = new
            {
                userNumberTemp
            };
        }

        /// <summary>
        /// ID、CIDを設定
        /// </summary>
        /// <param name="idm">ID</param>
        /// <param name="cid">CID</param>
        public void AddCard_52(string idm, string cid)
        {
            Header.BusinessType = BusinessType_52;
            AddCard_21_22_52_53(idm, cid);
        }

        /// <summary>
        /// ID、CIDを設定
        /// </summary>
        /// <param name="idm">ID</param>
        /// <param name="cid">CID</param>
        public void AddCard_53(string idm, string cid)
        {
            Header.BusinessType = BusinessType_53;
            AddCard_21_22_52_53(idm, cid);
        }
        #endregion

        #region 06:SUICAカード使用及びクレジットカード情報登録共通

        /// <summary>
        /// ID、CIDを設定
        /// </summary>
        /// <param name="idm">SUICAカードのIDm</param>
        /// <param name="cid">SUICAカードのCID</param>
        private void AddCard_21_22_52_53(string idm, string cid)
        {
            _cardList.Add(new {
                idm,
                cid
            });
        }

        #endregion

        #endregion

        /// <summary>
        /// API実行パラメータ（JSON形式）を生成します。
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            // Output is indented, null members are left out, and member names without an explicit
            // JSON name are camel-cased. The anonymous payload names are already camel case, so
            // the resolver mainly affects names taken from the header type.
            var settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
            // Set here rather than in the constructor, so every serialization sends this API's ID
            // even if Header.ApiID was changed earlier.
            Header.ApiID = APIID;

            // The shared Header instance is serialized as it stands, so any header fields the
            // caller set before ToJson travel with the request.
            return JsonConvert.SerializeObject(
                new {
                    header = Header,
                    payload = new
                    {
                        cardList = _cardList.ToArray(),
                        userInfoTemp = _userInfoTemp,
                        creditCardRegisterInfo = _creditCardRegisterInfo
                    }
                },
                settings);
        }

    }
}
