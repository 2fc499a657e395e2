using System.Collections.Generic;

namespace TorvaRia.MitSdk.Clients.Setting
{
    /// <summary>
    /// サーバー証明書のピンニング設定です。
    /// </summary>
    internal sealed class CertificatePinningSetting
    {
        /// <summary>
        /// 許可するルート証明書の SHA-1 フィンガープリント（空の場合はピンニングしない）
        /// </summary>
        public List<string> FingerprintList { get; set; }
    }
}
