namespace LANDENIA.Models.BusinessCommon
{
    /// <summary>
    /// 秘密情報定義（LANDENIAサーバ代替用に生成した鍵ペア・クライアント情報。本番の秘密情報ではない）
    /// </summary>
    public static class SecretConstants
    {
        /// <summary>
        /// OIDC クライアント情報
        /// </summary>
        public static class Oidc
        {
            /// <summary>クライアントID</summary>
            public const string CLIENT_ID = "landenia-app";

            /// <summary>Basic認証値（base64("クライアントID:クライアントシークレット")）</summary>
            public const string AUTH_TEXT = "bGFuZGVuaWEtYXBwOmxhbmRlbmlhLWFwcC1zZWNyZXQ=";
        }

        /// <summary>
        /// LANDENIAサーバ JWS 署名鍵
        /// </summary>
        public static class LandeniaServer
        {
            /// <summary>鍵ID</summary>
            public const string KID = "landenia-app-key-1";

            /// <summary>RSA秘密鍵（PKCS#1 PEM）</summary>
            public const string RSA_PRIVATE_KEY_PEM = @"-----BEGIN RSA PRIVATE KEY-----
MIIEpQIBAAKCAQEA1ibj/BFvzIAWl+Tp0S+8mivdTtSsJ4faM9gSaeAS0CHmwpLI
uBwAiNwaR/qHSr7SC4aUOil/HgmMBgnjx3UUDQHyProoKOghHdxQw4FnsU0MNIZU
S1AGcvJZATJtg1ROD3/7aLtdqR3PEGytNIzR/lBFaCWspW6y2pG2kKhel0B3wbIt
fo5Rt85e2pXS8KTxEcKhLm1jF3n3HEzwgpjLRWn20u15sChsQSBku5o3rbcFf/oy
cfi2Y+bPjOmk95NfR1gsHJtQ2tubxWPWLBC/hciiS9JhZ8LEltRbQYBnWeSEWjv4
/yP/aXEHrUBuFeyLyi+XBoaol/ondCUxRjGLCQIDAQABAoIBAAqIxGnWEos07DRk
/oEOxkoWYrJWndbrK0QMZ4ngi6xdu1psGmy/QkhF/RKRwIcs8DiNUmWy1hDyyuBR
99I/VrdcSb+yLCv1XaOry1rcPVVbnLN8vbeSsS6FI1tLhFctSRKHUVh4I9K5p6gY
+hAxGSdXm+jUNmdQ4bVrIFe1uilzqEx3QMxu0oELkN7xXHb+dLLLCCT+3+822cE5
COxYdgOh3No3+/9pV9A5CTcADZgSu6AyxO9msKnXR38GGb5jcts+9+TYPYOzx+O3
NCj50iWGprd2syxrA9NiGPFTz6o99USxjMeMt6NMhJun/1o3bZUe9bo31zh943xC
4uXsGu0CgYEA+uEa+Ta+73zojQFuzIQTsFcLTJ3mLdyMrkb+C54qldLxH3c2kyEr
wRZ9m9N9nWxtKmvlTEKTfpJfF6Dzz3CTjZok0rSldKO92htfvBqGvG3l+o5Vc5uM
+DB1GNn3s1hh0VzOemTxmpV3yvQ3CM7XCwYIowrsOi7TGiYBLtA4i1sCgYEA2oXg
jriR3MDfJ+9uosjlIjNUIxcgI909qkdTM8+YQFWwHozdrtBAFdDqTENIwS/3mH2+
gcxSfPlBWdA7FOekISBHWWvC6hWxdWhWSNeekcOyGdek5o/kRfW+cgQuPZYdjfsn
uDrRiAFN0MqmNmzOFQ8y2EE7YAsDEMFt8WcrpGsCgYEAurG9ouuMlye63wPL8kHv
bPC5peBzJHnV7vNBpl+jjS8W5LWQVVj/+IbGHqn59qZzbngwgNmibTR7s1fBWAOM
qnmlIW/xGKWpaJ+qVI7g6WRXGmfFS2zcMO3OlhnObRY+ZNDNjuODr+e+57dpJRLX
kIqC7uH3/SxPSEwz4SRuj7UCgYEAsO4qxoQMneeQB56mPqlYVNuoaQ0FWeR9VEyR
wmZ4SMbYZbP6ndtBuChCPGNSGhFDcLWHNUMBGu0aC6U84Q046BVhj7Zfx/aui3hi
PHJQkocXwjLG8mNZGYgCngBijDzqSxYqr9D37B3aKo6aC4EHTyfSLCSM9ZOU9NEY
upelT2cCgYEA1bR4BCOPtUFo5eR+0MaqVNxhWAp9AJI55DcSG2cD6KglsZrM0hEb
66RbQxi16ukJcBUhK469GLuS6hJs4oFoZKyVufvKsyoDuHUccI8O+X5+NwAK16+Q
pCLhamGWtUp0GNKxhuNo8xkefb8kXhDNwTPRAIczAjMrCmIvpXHC1n0=
-----END RSA PRIVATE KEY-----";
        }
    }
}
