/*
 * Reads a connection-settings string of the form "payload.signature", checks the signature with a
 * shared secret, and only then decodes the payload into a SecretSettings instance. TryParse is the
 * public entry point: it calls Parse and converts the expected failure kinds into a false result
 * plus the caught exception. Parse checks the input shape, compares an HMAC-SHA256 of the payload
 * text with the decoded signature, deserializes the JSON and then validates baseUrl. FromBase64Url
 * decodes both parts. GetCompanyDependencies exposes the otherwise private publicNoticeUrl value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace TorvaRia.MitSdk.Clients.Setting
{
    /// <summary>
    /// 事業者に発行された MITSDK パーミッション文字列から取り出す接続設定です。
    /// </summary>
    /// <remarks>
    /// パーミッション文字列の形式: <c>BASE64URL(ペイロードJSON) + "." + BASE64URL(HMAC-SHA256(共有秘密鍵, 先頭部分のASCII))</c>
    /// ペイロードJSON: <c>{"permissions":"MITSDK_CM,MITSDK_VPUR","baseUrl":…,"sessionPublicKeyDerBase64":…,"allowedServerFingerprints":[…],"publicNoticeUrl":…}</c>
    /// 署名が共有秘密鍵で検証できない文字列は受け付けません（SDK の利用許諾チェック）。
    /// </remarks>
    internal sealed class SecretSettings
    {
        /// <summary>
        /// MPF WebAPI のベースURL
        /// </summary>
        [JsonProperty("baseUrl")]
        public string BaseUrl { get; private set; }

        /// <summary>
        /// セッションID暗号化用の公開鍵（X.509 SubjectPublicKeyInfo DER の Base64）
        /// </summary>
        [JsonProperty("sessionPublicKeyDerBase64")]
        public string SessionPublicKeyDerBase64 { get; private set; }

        /// <summary>
        /// 許可するサーバー証明書のフィンガープリント
        /// </summary>
        [JsonProperty("allowedServerFingerprints")]
        public List<string> AllowedServerFingerprints { get; private set; } = new List<string>();

        /// <summary>
        /// お知らせファイルのURL
        /// </summary>
        [JsonProperty("publicNoticeUrl")]
        private string PublicNoticeUrl { get; set; }

        /// <summary>
        /// 事業者ごとの設定値を返します。
        /// </summary>
        public CompanyDependencies GetCompanyDependencies()
        {
            // PublicNoticeUrl is private but still filled by Json.NET, because the JsonProperty
            // attribute opts non-public members into deserialization.
            return new CompanyDependencies { PublicNoticeUrl = PublicNoticeUrl };
        }

        /// <summary>
        /// パーミッション文字列の署名を共有秘密鍵で検証し、設定を取り出します。
        /// </summary>
        /// <param name="mitSdkPermissions">事業者に発行されたパーミッション文字列</param>
        /// <param name="secretSettings">取り出した設定（失敗時は null）</param>
        /// <param name="causeException">失敗の原因（成功時は null）</param>
        /// <param name="sharedSecret">共有秘密鍵</param>
        /// <returns>検証に成功し設定を取り出せた場合 true</returns>
        public static bool TryParse(string mitSdkPermissions, out SecretSettings secretSettings, out Exception causeException, string sharedSecret)
        {
            // Both outputs are cleared first, so on failure the caller sees null settings and the
            // exception, and on success a null exception.
            secretSettings = null;
            causeException = null;
            try
            {
                // ArgumentNullException derives from ArgumentException, so the empty-argument
                // checks in Parse also end up in the false branch rather than escaping.
                secretSettings = Parse(mitSdkPermissions, sharedSecret);
                return true;
            }
            catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is CryptographicException || ex is JsonException)
            {
                causeException = ex;
                return false;
            }
        }

        private static SecretSettings Parse(string mitSdkPermissions, string sharedSecret)
        {
            if (string.IsNullOrEmpty(mitSdkPermissions))
            {
                throw new ArgumentNullException(nameof(mitSdkPermissions));
            }
            if (string.IsNullOrEmpty(sharedSecret))
            {
                throw new ArgumentNullException(nameof(sharedSecret));
            }

            // Surrounding whitespace is trimmed. Input with no dot, or with more than one dot such
            // as "a.b.c", gives a part count other than 2 and is rejected.
            var parts = mitSdkPermissions.Trim().Split('.');
            if (parts.Length != 2 || parts[0].Length == 0 || parts[1].Length == 0)
            {
                throw new FormatException("The permissions string must be \"payload.signature\".");
            }

            byte[] expected;
            // The key is the UTF-8 bytes of the secret. The MAC covers the ASCII bytes of the
            // still-encoded payload text, not the decoded JSON.
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(sharedSecret)))
            {
                expected = hmac.ComputeHash(Encoding.ASCII.GetBytes(parts[0]));
            }
            // The signature is checked before the payload is decoded, so unsigned JSON is never
            // parsed. FixedTimeEquals returns false when the lengths differ, for example when the
            // signature has been truncated.
            if (!CryptographicOperations.FixedTimeEquals(expected, FromBase64Url(parts[1])))
            {
                throw new CryptographicException("The permissions string is not signed with the shared secret.");
            }

            var payloadJson = Encoding.UTF8.GetString(FromBase64Url(parts[0]));
            // A payload of "null" deserializes to null, and that case is reported as a
            // FormatException.
            var settings = JsonConvert.DeserializeObject<SecretSettings>(payloadJson)
                ?? throw new FormatException("The permissions payload is empty.");
            // Relative values such as "/api" fail the absolute-URI check.
            if (string.IsNullOrEmpty(settings.BaseUrl) || !Uri.TryCreate(settings.BaseUrl, UriKind.Absolute, out _))
            {
                throw new ArgumentException("baseUrl is missing or not an absolute URL.", nameof(mitSdkPermissions));
            }
            // An explicit JSON null for allowedServerFingerprints overwrites the default list, so
            // an empty list is restored here and callers can iterate without null checks.
            settings.AllowedServerFingerprints = settings.AllowedServerFingerprints ?? new List<string>();
            return settings;
        }

        private static byte[] FromBase64Url(string text)
        {
            // Maps the base64url alphabet back to standard Base64. Example: "ab-_" becomes "ab+/".
            var base64 = text.Replace('-', '+').Replace('_', '/');
            // Pads with "=" up to a multiple of 4. A length of 10 gets (4 - 2) % 4 = 2 characters,
            // giving 12, and a length of 8 gets none. A length of 9 gets 3 characters, which
            // Convert rejects with a FormatException.
            base64 = base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
            return Convert.FromBase64String(base64);
        }
    }
}
