/*
 * Builds the request body for the API with ID ApplicationID.NACMSB20. AddCard_01, AddCard_02 and
 * AddCard_03 each write their BusinessType_NN constant into the header, then fill payload parts
 * through the public AddCard and Set helpers. Type 01 sets the user number, one-time code and
 * one-time token, while 02 and 03 add a card and set the token. Card entries pile up, the other
 * three payload objects are replaced on each set, and ToJson serializes whatever is held at that
 * moment.
 */
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace TorvaRia.MitSdk.MpfWebApi.API.NACMSB
{
    /// <summary>
    /// SUICAカード３Ｄセキュア認証情報取得APIのリクエスト用のクラスです。
    /// </summary>
    internal class Get3DSecureAuthenticationInfoRequest
    {
        #region プロパティ
        /// <summary>
        /// WEB-API実行パラメータ
        /// </summary>
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();
        #endregion

        /// <summary>
        /// Fields left null are omitted from the JSON, so a 02 or 03 request carries no
        /// userInfoTemp or authentication unless a setter was also called.
        /// </summary>
        private List<object> _cardList = new List<object>();
        private object _userInfoTemp;
        private object _authentication;
        private object _creditCardRegisterInfo;

        public static string APIID => ApplicationID.NACMSB20;

        public const string BusinessType_01 = "01";
        public const string BusinessType_02 = "02";
        public const string BusinessType_03 = "03";

        #region WEB-API実行パラメータ
        /// <summary>
        /// WEB-API実行パラメータ ID情報格納
        /// </summary>
        public void AddCard(string idm, string cid)
        {
            // Appends without checking for duplicates and without changing Header.BusinessType.
            _cardList.Add(new {
                idm,
                cid
            });
        }

        #region 01:クレジットカード登録
        /// <summary>
        /// 利用者管理番号、ワンタイムコード、ワンタイムトークンを設定します
        /// </summary>
        public void AddCard_01(int? userNumberTemp, string oneTimeCode, string oneTimeToken)
        {
            // Worked example: AddCard_01(7, "C1", "T1") then ToJson gives a payload of cardList
            // [], userInfoTemp {userNumberTemp: 7}, authentication {three: {oneTimeCode: "C1"}}
            // and creditCardRegisterInfo {oneTimeToken: "T1"}.
            Header.BusinessType = BusinessType_01;
            SetUserNumberTemp(userNumberTemp);
            SetOneTimeCode(oneTimeCode);
            SetOneTimeToken(oneTimeToken);
        }
        #endregion

        #region 02:クレジットカード登録後決済
        /// <summary>
        /// ID、CID、ワンタイムトークンを設定します
        /// </summary>
        /// <param name="oneTimeToken">クレジットカード情報登録APIから取得したワンタイムトークン</param>
        public void AddCard_02(string idm, string cid, string oneTimeToken)
        {
            // Types 02 and 03 build identical payloads; only the header business type tells them
            // apart.
            Header.BusinessType = BusinessType_02;
            AddCard(idm, cid);
            SetOneTimeToken(oneTimeToken);
        }

        #endregion

        #region 03:クレジットカード登録せず決済
        /// <summary>
        /// ID、CID、ワンタイムトークンを設定します
        /// </summary>
        /// <param name="oneTimeToken">クレジットカード情報登録APIから取得したワンタイムトークン</param>
        public void AddCard_03(string idm, string cid, string oneTimeToken)
        {
            Header.BusinessType = BusinessType_03;
            AddCard(idm, cid);
            SetOneTimeToken(oneTimeToken);
        }
        #endregion

        #region 04.使用者共通

        /// <summary>
        /// ユーザー一時登録情報から取得した利用者管理番号を設定します。
        /// </summary>
        /// <param name="userNumberTemp">利用者管理番号</param>
        public void SetUserNumberTemp(int? userNumberTemp)
        {
            _userInfoTemp = new
            {
                userNumberTemp
            };
        }

        /// <summary>
        /// 認証情報.ワンタイムコードを設定します
        /// </summary>
        /// <param name="oneTimeCode">3Dセキュア認証で使用するコードです。</param>
        public void SetOneTimeCode(string oneTimeCode)
        {
            // The code sits one level deeper than the other values, under a member named three
            // inside authentication. A null code still sends authentication as {three: {}}.
            _authentication = new {
                three = new
                {
                    oneTimeCode
                }
            };
        }

        /// <summary>
        /// 3Dセキュア対応クレジットカード情報入力機能で使用されているトークンを設定
        /// </summary>
        /// <param name="oneTimeToken">クレジットカード情報登録APIから取得したワンタイムトークン</param>
        public void SetOneTimeToken(string oneTimeToken)
        {
            _creditCardRegisterInfo = new
            {
                oneTimeToken
            };
        }
        #endregion
        #endregion

        /// <summary>
        /// API実行パラメータ（JSON形式）を生成します。
        /// </summary>
        /// <returns></returns>
        public string ToJson()
        {
            var settings = new JsonSerializerSettings()
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };
            // Only the API ID is stamped here. The business type comes from whichever AddCard_NN
            // ran last, or from the caller.
            Header.ApiID = APIID;

            return JsonConvert.SerializeObject(
                new {
                    header = Header,
                    payload = new
                    {
                        cardList = _cardList.ToArray(),
                        userInfoTemp = _userInfoTemp,
                        authentication = _authentication,
                        creditCardRegisterInfo = _creditCardRegisterInfo
                    }
                },
                settings);
        }
    }
}
