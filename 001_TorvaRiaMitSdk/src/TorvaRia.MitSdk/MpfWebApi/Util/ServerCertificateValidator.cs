/*
 * Decides whether an HTTPS server certificate is accepted, optionally pinning the root of its
 * chain. With no fingerprints configured, the platform's own verdict stands: any SslPolicyErrors
 * value other than None rejects. With fingerprints configured, policy errors still reject, and the
 * chain's last element must also pass two checks. It must not report PartialChain, and its
 * thumbprint must equal, ignoring case, one of the configured fingerprints. Most outcomes are
 * logged at debug level through the logger, which may be null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using TorvaRia.MitSdk.Clients.Setting;
using TorvaRia.MitSdk.MpfWebApi.Interfaces;

namespace TorvaRia.MitSdk.MpfWebApi.Util
{
    /// <summary>
    /// .Net使用時のサーバー証明書の検証クラス。
    /// </summary>
    internal class ServerCertificateValidator
    {
        private const string TAG = "ServerCertificateValidator";

        // ロギングインターフェイス
        private readonly ILogger _logger;

        // 公開鍵ピンニング
        private readonly CertificatePinningSetting _certificatePinningSetting;

        /// <summary>
        /// A null setting and a null list both yield an empty list, and an empty list turns pinning
        /// off in Validate.
        /// </summary>
        public List<string> Thumbprint => _certificatePinningSetting?.FingerprintList ?? new List<string>();

        /// <summary>
        /// インスタンス化
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="certificatePinningSetting"></param>
        public ServerCertificateValidator(ILogger logger, CertificatePinningSetting certificatePinningSetting)
        {
            _logger = logger;
            _certificatePinningSetting = certificatePinningSetting;
        }

        /// <summary>
        /// サーバー証明書を検証
        /// </summary>
        /// <param name="requestMessage">HttpRequestMessage</param>
        /// <param name="certificate">証明書</param>
        /// <param name="chain">チェイン</param>
        /// <param name="sslPolicyErrors">エラー</param>
        /// <returns>サーバが信頼出来るならばtrue、出来なければfalse</returns>
        public bool Validate(HttpRequestMessage requestMessage, X509Certificate2 certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (!Thumbprint.Any())
            {
                _logger?.Debug(TAG, "PublicKeyPinning is not enabled. Validate skip.");
                return sslPolicyErrors == SslPolicyErrors.None;
            }

            // 証明書検証NG
            if (sslPolicyErrors != SslPolicyErrors.None)
            {
                _logger?.Debug(TAG, $"SslPolicyError :{sslPolicyErrors}");
                return false;
            }

            // 証明書検証OK
            _logger?.Debug(TAG, "Validate - begin.");

            // A missing root or an empty thumbprint rejects the connection, because there is
            // nothing to compare against the pins.
            var certificateThumbprint = GetRootCertOrNull(chain)?.Thumbprint;
            if (string.IsNullOrEmpty(certificateThumbprint))
            {
                return false;
            }

            _logger?.Debug(TAG, $"certificateThumbprint:{certificateThumbprint}");

            // The match is ordinal and case-insensitive, so a pin written in lowercase hex still
            // matches the uppercase Thumbprint string.
            if (Thumbprint.Any(thumbprint => String.Compare(thumbprint, certificateThumbprint, StringComparison.OrdinalIgnoreCase) == 0))
            {
                _logger?.Debug(TAG, "valid certificateThumbprint.");
                return true;
            }

            _logger?.Debug(TAG, "invalid certificateThumbprint.");
            return false;
        }

        private static X509Certificate2 GetRootCertOrNull(X509Chain chain)
        {
            if (chain.ChainElements.Count < 1)
            {
                return null;
            }

            // In an X509Chain the leaf is element 0, and the last element is the furthest
            // certificate reached, normally the root.
            var root = chain.ChainElements[chain.ChainElements.Count - 1];
            var certStatuses = root.ChainElementStatus;
            // PartialChain means the chain stops short of a root, so its last element cannot serve
            // as the pinned anchor. A null status array counts as no issue.
            var hadIssue = certStatuses?.Any(es => es.Status == X509ChainStatusFlags.PartialChain) ?? false;
            if (hadIssue)
            {
                return null;
            }

            return root.Certificate;
        }
    }
}
