/*
 * Builds the JSON request body for the API identified by ApplicationID.NAKAEN02. The AddCard_01,
 * AddCard_02 and AddCard_11 wrappers set the business type and may append a card through AddCard.
 * They also fill the userInfoTemp, authentication and creditCardRegister blocks, which ToJson
 * places beside payload.card. A block left null is omitted, and a later setter call replaces the
 * earlier block.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAEN
{
    class RequestCardInitializationRequest
    {
        public static string APIID
        {
            get
            {
                return ApplicationID.NAKAEN02;
            }
        }

        public const string BusinessType_01 = "01";
        public const string BusinessType_02 = "02";
        public const string BusinessType_11 = "11";

        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        List<object> _cardList = new List<object>();

        object _userInfoTemp;

        object _authentication;

        /// <summary>
        /// Serialized as payload.creditCardRegister rather than under a name derived from this
        /// field.
        /// </summary>
        CreditCardRegisterInfo _creditCardRegisterInfo;

        /// <summary>
        /// Each card nests a one-element cardUserList and an autoChargeSetting object. With nulls
        /// ignored, a null cardUserNumber makes that element {} and a null chargedAmount makes
        /// autoChargeSetting {}, but neither container disappears.
        /// </summary>
        public void AddCard(string idm, string cid, int? cardUserNumber, SettlementInfo settlementInfo, int? chargedAmount)
        {
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                cardUser = new
                {
                    cardUserList = new[]
                    {
                        new
                        {
                            userNumber = cardUserNumber
                        }
                    }
                },
                settlementInfo = settlementInfo,
                autoChargeSetting = new
                {
                    chargedAmount = chargedAmount
                }
            });
        }

        public void AddCard_01(SettlementInfo settlementInfo, int? chargedAmount, int? userNumberTemp)
        {
            Header.BusinessType = BusinessType_01;

            // A card is appended only when both settlement info and amount are given. For example,
            // settlementInfo with a null chargedAmount adds no card, and payload.card is sent as
            // an empty array.
            if (settlementInfo != null && chargedAmount != null)
            {
                // With null idm, cid and user number, the card carries cardUser.cardUserList as
                // [{}], plus settlementInfo and autoChargeSetting.
                AddCard(null, null, null, settlementInfo, chargedAmount);
            }

            // Runs whether or not a card was added, so payload.userInfoTemp is present even when
            // the amount is null.
            SetUserNumberTemp(userNumberTemp);
        }

        public void AddCard_02(SettlementInfo settlementInfo, int? chargedAmount, int? userNumberTemp, string oneTimeCode, CreditCardRegisterInfo creditCardRegisterInfo)
        {
            Header.BusinessType = BusinessType_02;

            if (settlementInfo != null && chargedAmount != null)
            {
                AddCard(null, null, null, settlementInfo, chargedAmount);
            }

            SetUserNumberTemp(userNumberTemp);
            SetOneTimeCode(oneTimeCode);
            SetCreditCardRegisterInfo(creditCardRegisterInfo);
        }

        public void AddCard_11(string idm, string cid, int? cardUserNumber, SettlementInfo settlementInfo, int? chargedAmount, int? userNumberTemp, CreditCardRegisterInfo creditCardRegisterInfo)
        {
            Header.BusinessType = BusinessType_11;

            // Unlike the 01 and 02 paths, the card is appended unconditionally here, including idm
            // and cid.
            AddCard(idm, cid, cardUserNumber, settlementInfo, chargedAmount);
            SetUserNumberTemp(userNumberTemp);
            SetCreditCardRegisterInfo(creditCardRegisterInfo);
        }

        public void SetUserNumberTemp(int? userNumberTemp)
        {
            // The wrapper object is non-null even for a null argument, so in that case the output
            // holds "userInfoTemp": {}.
            _userInfoTemp = new
            {
                userNumberTemp = userNumberTemp
            };
        }

        public void SetOneTimeCode(string oneTimeCode)
        {
            _authentication = new
            {
                confirmCode = new
                {
                    oneTimeCode = oneTimeCode
                }
            };
        }

        public void SetCreditCardRegisterInfo(CreditCardRegisterInfo creditCardRegisterInfo)
        {
            // Keeps a reference to the caller's object. Property changes made after this call
            // still appear when ToJson runs.
            _creditCardRegisterInfo = creditCardRegisterInfo;
        }

        internal class SettlementInfo
        {
            [JsonProperty(PropertyName = "mode")]
            public string Mode { get; set; }

            [JsonProperty(PropertyName = "token")]
            public string Token { get; set; }
        }

        internal class CreditCardRegisterInfo
        {
            [JsonProperty(PropertyName = "creditCardRegisterSelect")]
            public bool? CreditCardRegisterSelect { get; set; }

            [JsonProperty(PropertyName = "creditCardRegisterNumber")]
            public string CreditCardRegisterNumber { get; set; }
        }

        public string ToJson()
        {
            var settings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new CamelCasePropertyNamesContractResolver()
            };

            // Header.BusinessType is taken from the last wrapper called, and ToJson does not
            // change it.
            Header.ApiID = APIID;

            var req = new
            {
                header = Header,
                payload = new
                {
                    card = _cardList.ToArray(),
                    userInfoTemp = _userInfoTemp,
                    authentication = _authentication,
                    creditCardRegister = _creditCardRegisterInfo
                }
            };

            return JsonConvert.SerializeObject(req, settings);
        }

    }
}
