/*
 * Builds the request for the ApplicationID.NAVASP03 call and parses the issue data it returns. The
 * request holds three independent payload parts: issue data, a temporary user number and an
 * optional one-time-code block. The public Android and iOS setters fill these through private
 * helpers, and each helper replaces only its own part. ToJson serializes whichever parts are set
 * and writes only the API ID into Header, so the business type from BusinessType_00 or
 * BusinessType_01 has to be placed on Header by the caller. Parse reads the header and
 * payload.issueData into _IssueData.
 */
namespace TorvaRia.MitSdk.MpfWebApi.API.NAVASP
{
    /// <summary>
    /// バーチャルカード情報取得APIリクエスト
    /// </summary>
    internal class GetCardRequest
    {
        /// <summary>
        /// 利用API名称
        /// </summary>
        public static string APIID { get { return Platform.Device.ApplicationID.NAVASP03; } }

        /// <summary>
        /// 取引種別(通常入会)
        /// </summary>
        public const string BusinessType_00 = "00";

        /// <summary>
        /// 取引種別
        /// </summary>
        public const string BusinessType_01 = "01";

        /// <summary>
        /// 共通ヘッダー
        /// </summary>
        public API.Common.CommonRequestHeader Header { get; set; } = new API.Common.CommonRequestHeader();

        /// <summary>
        /// Null until a setter runs, and a null part is left out of the payload entirely.
        /// </summary>
        private object? _userInfoTemp = null;

        /// <summary>
        /// Always stores an object, so a null number yields "userInfoTemp":{} rather than dropping
        /// the key.
        /// </summary>
        private void SetUserInfoTemp(int? userNumberTemp)
        {
            _userInfoTemp = new
            {
                userNumberTemp = userNumberTemp,
            };
        }

        /// <summary>
        /// Holds the one-time code wrapped in its own payload object, giving
        /// "authentication":{"payload":{"oneTimeCode":"..."}} in the JSON.
        /// </summary>
        private object? _authentication;

        private void SetAuthentication(string? oneTimeCode)
        {
            // A null code clears any earlier authentication, so the key disappears from the
            // request.
            if (oneTimeCode == null)
            {
                _authentication = null;
            }
            else
            {
                _authentication = new
                {
                    payload = new
                    {
                        oneTimeCode = oneTimeCode
                    }
                };
            }
        }

        /// <summary>
        /// Holds either the Android shape (seId, sepId, seType) or the iOS shape (enCert, sNonce,
        /// nonce); whichever setter ran last decides which.
        /// </summary>
        private object? _issueData = null;

        private void SetIssueDataAndroid(string seId, string sepId, string seType)
        {
            _issueData = new
            {
                seId = seId,
                sepId = sepId,
                seType = seType
            };
        }

        /// <summary>
        /// Androidバーチャルカード情報取得用パラーメータデータの設定
        /// </summary>
        /// <param name="seId">端末ID</param>
        /// <param name="sepId">SEP-ID</param>
        /// <param name="seType">SE種別</param>
        /// <param name="userNumberTemp">会員番号仮値</param>
        /// <param name="oneTimeCode">ワンタイム認証コード</param>
        public void SetIssueDataAndroid(string seId, string sepId, string seType, int? userNumberTemp, string? oneTimeCode)
        {
            // Sets all three parts, so a null oneTimeCode also removes an authentication block
            // left by a previous call on this instance.
            SetIssueDataAndroid(seId, sepId, seType);
            SetUserInfoTemp(userNumberTemp);
            SetAuthentication(oneTimeCode);
        }

        /// <summary>
        /// The nOnce argument is written under the key nonce. enCert is serialized as a JSON array
        /// of strings in the order given.
        /// </summary>
        private void SetIssueDataIos(string[] enCert, string sNonce, string nOnce)
        {
            _issueData = new
            {
                enCert = enCert,
                sNonce = sNonce,
                nonce = nOnce
            };
        }

        /// <summary>
        /// iOSバーチャルカード情報取得用パラーメータデータの設定(ワンタイムコード無し)
        /// </summary>
        /// <param name="enCert">リーフ証明書、中間証明書1、中間証明書2の3要素からなるBase64文字列配列</param>
        /// <param name="sNonce">鍵交換用のUUID</param>
        /// <param name="nOnce">TouchidAuth.getAuthIDで取得した値</param>
        /// <param name="userNumberTemp">会員番号仮値</param>
        public void SetIssueDataIos_00(string[] enCert, string sNonce, string nOnce, int userNumberTemp)
        {
            // Does not touch _authentication, so a code set by an earlier call on the same
            // instance is still sent.
            SetIssueDataIos(enCert, sNonce, nOnce);
            SetUserInfoTemp(userNumberTemp);
        }

        /// <summary>
        /// iOSバーチャルカード情報取得用パラーメータデータの設定(ワンタイムコードあり)
        /// </summary>
        /// <param name="enCert">リーフ証明書、中間証明書1、中間証明書2の3要素からなるBase64文字列配列</param>
        /// <param name="sNonce">鍵交換用のUUID</param>
        /// <param name="nOnce">TouchidAuth.getAuthIDで取得した値</param>
        /// <param name="userNumberTemp">会員番号仮値</param>
        /// <param name="oneTimeCode">ワンタイム認証コード</param>
        public void SetIssueDataIos_01(string[] enCert, string sNonce, string nOnce, int userNumberTemp, string oneTimeCode)
        {
            // Works like SetIssueDataIos_00 and also sets the authentication block. Passing a null
            // code anyway clears authentication, as on the Android path.
            SetIssueDataIos(enCert, sNonce, nOnce);
            SetUserInfoTemp(userNumberTemp);
            SetAuthentication(oneTimeCode);
        }

        /// <summary>
        /// Jsonの取得
        /// </summary>
        /// <returns>Jsonテキスト</returns>
        public string ToJson()
        {
            var jsetting = new Newtonsoft.Json.JsonSerializerSettings
            {
                Formatting = Newtonsoft.Json.Formatting.Indented,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                ContractResolver = new Newtonsoft.Json.Serialization.CamelCasePropertyNamesContractResolver()
            };

            // Only ApiID is written here; Header.BusinessType keeps whatever the caller assigned,
            // or its default.
            Header.ApiID = APIID;

            // If no setter was called, all three parts are null and the payload serializes as an
            // empty object.
            return Newtonsoft.Json.JsonConvert.SerializeObject(new
            {
                header = Header,
                payload = new
                {
                    issueData = _issueData,
                    userInfoTemp = _userInfoTemp,
                    authentication = _authentication
                }
            }, jsetting);
        }
    }

    /// <summary>
    /// バーチャルカード情報取得API応答
    /// </summary>
    internal class GetCardResponse
    {
        /// <summary>
        /// 応答情報
        /// </summary>
        public API.Common.CommonResponseHeader? Header { get; set; }

        /// <summary>
        /// 発行データ
        /// </summary>
        public _IssueData? IssueData { get; set; } = null;

        /// <summary>
        /// 応答情報の解析
        /// </summary>
        /// <param name="json">応答情報のJson文字列</param>
        /// <returns>解析された応答情報</returns>
        public static GetCardResponse Parse(string json)
        {
            var response = new GetCardResponse();
            // Throws if the text is not valid JSON or its root is not an object. A missing header
            // key leaves Header null.
            var containers = Newtonsoft.Json.Linq.JObject.Parse(json);

            if (containers.ContainsKey("header"))
            {
                response.Header = containers["header"].ToObject<API.Common.CommonResponseHeader>();
            }

            if (containers.ContainsKey("payload"))
            {
                // IssueData stays null when payload or payload.issueData is missing. Unknown keys
                // inside issueData are ignored by default deserialization.
                response.IssueData = containers.SelectToken("payload.issueData")?.ToObject<_IssueData>() ?? null;
            }

            return response;
        }

        /// <summary>
        /// Fields read from the reply's issueData, each null when its key is absent.
        /// </summary>
        internal class _IssueData
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "otp")]
            public string? Otp { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "cardNumber")]
            public string? CardNumber { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "linkageData")]
            public string? LinkageData { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "fpan")]
            public string? FPan { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "nonce")]
            public string? Nonce { get; set; }
        }
    }
}
