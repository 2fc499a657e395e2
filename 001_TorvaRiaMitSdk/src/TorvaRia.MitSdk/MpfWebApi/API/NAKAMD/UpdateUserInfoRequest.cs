/*
 * Builds the JSON body for the user-info update call whose API ID is ApplicationID.NAKAMD02. Each
 * AddCard_XX method pairs one business-type code with the fields that type sends. It writes the
 * code into Header.BusinessType, then hands idm, cid and a Group or Personal to AddCard, which
 * appends one entry to _cardList. Types 02, 41 and 42 also store a one-time code through
 * SetOneTimeCode. ToJson writes the API ID into the same Header and serializes the header, the
 * card entries and the authentication object, dropping null members, so only the fields a given
 * type filled in reach the output.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using static TorvaRia.MitSdk.MpfWebApi.Platform.Device;

namespace TorvaRia.MitSdk.MpfWebApi.API.NAKAMD
{
    /// <summary>
    /// MPF Web API request manager for "Update User Info".
    /// </summary>
    internal class UpdateUserInfoRequest
    {
        /// <summary>
        /// Specifies the corresponding APIID.
        /// </summary>
        public static string APIID
        {
            get
            {
                // ToJson copies this into Header.ApiID on every call, so any ApiID set on Header
                // beforehand is overwritten.
                return ApplicationID.NAKAMD02;
            }
        }

        /// <summary>
        /// The request header.
        /// </summary>
        public CommonRequestHeader Header { get; set; } = new CommonRequestHeader();

        /// <summary>
        /// Specifies the corresponding business type.
        /// </summary>
        public const string BusinessType_01 = "01";
        /// <summary>
        /// The AddCard method with the matching suffix writes each of these codes into
        /// Header.BusinessType; for example, AddCard_31 sets "31".
        /// </summary>
        public const string BusinessType_02 = "02";
        public const string BusinessType_03 = "03";
        public const string BusinessType_04 = "04";
        public const string BusinessType_05 = "05";
        public const string BusinessType_11 = "11";
        public const string BusinessType_21 = "21";
        public const string BusinessType_22 = "22";
        public const string BusinessType_23 = "23";
        public const string BusinessType_24 = "24";
        public const string BusinessType_31 = "31";
        public const string BusinessType_41 = "41";
        public const string BusinessType_42 = "42";

        /// <summary>
        /// Holds one anonymous object per AddCard call, in call order. The list is never cleared,
        /// so ToJson emits every card added over the life of the instance.
        /// </summary>
        private List<object> _cardList = new List<object>();
        /// <summary>
        /// Stays null until SetOneTimeCode runs, and while it is null ToJson leaves out the
        /// authentication key. A later SetOneTimeCode call replaces the object rather than merging
        /// into it.
        /// </summary>
        private object _authentication;

        /// <summary>
        /// This builder sits behind every AddCard_XX method. It touches only _cardList and not
        /// Header, so calling it directly leaves BusinessType as whatever Header already holds.
        /// </summary>
        public void AddCard(
            string idm,
            string cid,
            Group group,
            Personal personal)
        {
            // The user wrapper is always created, even when group and personal are both null. With
            // nulls ignored, AddCard_03("A", "B") therefore serializes as
            // {"idm":"A","cid":"B","user":{}}.
            _cardList.Add(new
            {
                idm = idm,
                cid = cid,
                user = new
                {
                    group = group,
                    personal = personal,
                },
            });
        }

        // Add Card(01).
        public void AddCard_01(
            string idm,
            string cid,
            Personal personal)
        {
            // The header holds only one code, and each AddCard_XX method writes its own. When
            // cards of two types are added to one instance, the last call decides the code sent
            // for all of them; for example, AddCard_03 followed by AddCard_11 sends "11" with two
            // entries in data.
            Header.BusinessType = BusinessType_01;
            // Unlike the other variants, this one takes the whole Personal from the caller, so
            // every field set on it there is sent.
            AddCard(
                idm,
                cid,
                null,
                personal);
        }
        
        // Add Card(02).
        public void AddCard_02(
            string idm,
            string cid,
            string mailAddress,
            string mailAddress2,
            string oneTimeCode)
        {
            Header.BusinessType = BusinessType_02;
            // Only the two mail addresses are set here. The other Personal fields stay null and
            // are left out of the JSON.
            AddCard(
                idm,
                cid,
                null,
                new Personal()
                {
                    MailAddress = mailAddress,
                    MailAddress2 = mailAddress2,
                });
            // The code goes into _authentication rather than into the card entry. Calling
            // SetOneTimeCode after AddCard changes nothing in the output, because ToJson reads
            // both fields only when it serializes.
            SetOneTimeCode(oneTimeCode);
        }

        // Add Card(03).
        public void AddCard_03(
            string idm,
            string cid)
        {
            Header.BusinessType = BusinessType_03;
            // Types 03, 04 and 05 send only idm and cid with an empty user object; they differ
            // only in the header code.
            AddCard(idm, cid, null, null);
        }
        
        // Add Card(04).
        public void AddCard_04(
            string idm,
            string cid)
        {
            Header.BusinessType = BusinessType_04;
            AddCard(
                idm,
                cid,
                null,
                null);
        }
                
        // Add Card(05).
        public void AddCard_05(
            string idm,
            string cid)
        {
            Header.BusinessType = BusinessType_05;
            AddCard(idm, cid, null, null);
        }

        // Add Card(11).
        public void AddCard_11(
            string idm,
            string cid,
            string suicaCardName)
        {
            // This is the only variant that fills Group. Personal is null and is omitted, so user
            // holds just group.suicaCardName.
            Header.BusinessType = BusinessType_11;
            AddCard(
                idm,
                cid,
                new Group()
                {
                    SuicaCardName = suicaCardName,
                },
            null);
        }
        
        // Add Card(21).
        public void AddCard_21(
            string idm,
            string cid,
            string suicaPasswordBefore,
            string suicaPasswordAfter)
        {
            // Sends both the old and the new Suica password; type 22 below sends only the new one.
            Header.BusinessType = BusinessType_21;
            AddCard(
                idm,
                cid,
                null,
                new Personal()
                {
                    SuicaPasswordBefore = suicaPasswordBefore,
                    SuicaPasswordAfter = suicaPasswordAfter,
                });
        }
        
        // Add Card(22).
        public void AddCard_22(
            string idm,
            string cid,
            string suicaPasswordAfter)
        {
            Header.BusinessType = BusinessType_22;            
            AddCard(
                idm,
                cid,
                null,
                new Personal()
                {
                    SuicaPasswordAfter = suicaPasswordAfter,
                });
        }
        
        // Add Card(23).
        public void AddCard_23(
            string mailAddress,
            string suicaPasswordAfter)
        {
            // Types 23, 24 and 42 pass null idm and cid, so their entries carry no card
            // identifiers and name the account only through personal.mailAddress.
            Header.BusinessType = BusinessType_23;
            AddCard(
                null,
                null,
                null,
                new Personal()
                {
                    MailAddress = mailAddress,
                    SuicaPasswordAfter = suicaPasswordAfter,
                });
        }
        
        // Add Card(24).
        public void AddCard_24(
            string mailAddress,
            string suicaPasswordBefore,
            string suicaPasswordAfter)
        {
            Header.BusinessType = BusinessType_24;
            AddCard(
                null,
                null,
                null,
                new Personal()
                {
                    MailAddress = mailAddress,
                    SuicaPasswordBefore = suicaPasswordBefore,
                    SuicaPasswordAfter = suicaPasswordAfter,
                });
        }
        
        // Add Card(31).
        public void AddCard_31(
            string idm,
            string cid,
            string creditCardExpiredMail,
            string passExpiredMail)
        {
            // Sends the two notification-mail settings and no password or address fields.
            Header.BusinessType = BusinessType_31;
            AddCard(
                idm,
                cid,
                null,
                new Personal()
                {
                    CreditCardExpiredMail = creditCardExpiredMail,
                    PassExpiredMail = passExpiredMail,
                });
        }
        
        // Add Card(41).
        public void AddCard_41(
            string idm,
            string cid,
            string suicaPasswordAfter,
            string oneTimeCode)
        {
            Header.BusinessType = BusinessType_41;
            AddCard(
                idm,
                cid,
                null,
                new Personal()
                {
                    SuicaPasswordAfter = suicaPasswordAfter,
                });
            // Like type 02, this stores the code in _authentication; with a null code the output
            // still contains authentication.confirmCode as an empty object.
            SetOneTimeCode(oneTimeCode);
        }
        
        // Add Card(42).
        public void AddCard_42(
            string mailAddress,
            string suicaPasswordAfter,
            string oneTimeCode)
        {
            Header.BusinessType = BusinessType_42;
            AddCard(
                null,
                null,
                null,
                new Personal()
                {
                    MailAddress = mailAddress,
                    SuicaPasswordAfter = suicaPasswordAfter,
                });
            SetOneTimeCode(oneTimeCode);
        }

        /// <summary>
        /// Replaces any earlier authentication object, and nothing else in the class resets the
        /// field. A code set by an earlier 02, 41 or 42 call therefore stays in place and is still
        /// sent if later calls use a type that takes no code.
        /// </summary>
        public void SetOneTimeCode(string oneTimeCode)
        {
            // The code is nested as authentication.confirmCode.oneTimeCode. A null code drops only
            // the innermost key, leaving "confirmCode":{} in the output.
            _authentication = new
            {
                confirmCode = new
                {
                    oneTimeCode = oneTimeCode,
                }
            };
        }

        /// <summary>
        /// Generates a JSON string from the managed information.
        /// </summary>
        /// <returns>The generated JSON string.</returns>
        public string ToJson()
        {
            // Serializes to JSON.
            var settings = new JsonSerializerSettings
            {
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };

            // The API ID is set here rather than at construction. A Header replaced before ToJson
            // still gets the API ID, but it loses any BusinessType that the AddCard_XX calls
            // wrote.
            Header.ApiID = APIID;

            // The JSON has the shape {header, payload:{data:[...], authentication}}. With no cards
            // added, data is an empty array rather than missing, because ToArray does not return
            // null.
            return JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    data = _cardList.ToArray(),
                    authentication = _authentication,
                },
            }, settings);
        }

        /// <summary>
        /// The API request data model for group information.
        /// </summary>
        internal class Group
        {
            /// <summary>
            /// Specifies the Suica card name.
            /// </summary>
            [JsonProperty(PropertyName = "suicaCardName")]
            public string SuicaCardName { get; set; }
        }
        
        /// <summary>
        /// The API request data model for account information.
        /// </summary>
        internal class Personal
        {
            /// <summary>
            /// Specifies the last name (katakana).
            /// </summary>
            [JsonProperty(PropertyName = "lastNameKana")]
            public string LastNameKana { get; set; }

            /// <summary>
            /// Specifies the first name (katakana).
            /// </summary>
            [JsonProperty(PropertyName = "firstNameKana")]
            public string FirstNameKana { get; set; }

            /// <summary>
            /// Specifies the date of birth.
            /// </summary>
            [JsonProperty(PropertyName = "birthday")]
            public string Birthday { get; set; }

            /// <summary>
            ///  Specifies the gender.
            /// </summary>
            [JsonProperty(PropertyName = "sex")]
            public string Sex { get; set; }

            /// <summary>
            /// Specifies the postal code.
            /// </summary>
            [JsonProperty(PropertyName = "zipCode")]
            public string ZipCode { get; set; }

            /// <summary>
            /// Specifies the phone number.
            /// </summary>
            [JsonProperty(PropertyName = "phoneNumber")]
            public string PhoneNumber { get; set; }

            /// <summary>
            /// Specifies the mail address.
            /// </summary>
            [JsonProperty(PropertyName = "mailAddress")]
            public string MailAddress { get; set; }

            /// <summary>
            /// Specifies the sub mail address.
            /// </summary>
            [JsonProperty(PropertyName = "mailAddress2")]
            public string MailAddress2 { get; set; }

            /// <summary>
            /// Specifies the Suica password before.
            /// </summary>
            [JsonProperty(PropertyName = "suicaPasswordBefore")]
            public string SuicaPasswordBefore { get; set; }
 
            /// <summary>
            /// Specifies the Suica password after.
            /// </summary>
            [JsonProperty(PropertyName = "suicaPasswordAfter")]
            public string SuicaPasswordAfter { get; set; }

            /// <summary>
            /// Specifies the air SUGOCA credit card expiration notification mail.
            /// </summary>
            [JsonProperty(PropertyName = "creditCardExpiredMail")]
            public string CreditCardExpiredMail { get; set; }

            /// <summary>
            /// Specifies the air SUGOCA pass notification mail.
            /// </summary>
            [JsonProperty(PropertyName = "passExpiredMail")]
            public string PassExpiredMail { get; set; }
            
        }
    }
}
