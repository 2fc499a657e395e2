/*
 * Turns a string into a signed RS256 JWT, using an RSA private key supplied as DER bytes together
 * with a key id. The constructor only keeps the key bytes and the key id. Each JwsEncode call
 * parses those bytes again through CreateRsaParameter, loads the result into a new RSA provider,
 * and writes a token whose single claim userpayload holds the content and whose header carries the
 * kid.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Claims;
using System.Security.Cryptography;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;

namespace TorvaRia.MitSdk.MpfWebApi.Util
{
    internal class JwsEncoder
    {

        private readonly byte[] _derData;

        private readonly string _kid;

        /// <summary>
        /// Both arguments are required, and null throws ArgumentNullException. The key bytes are
        /// not parsed here, so a malformed key fails only when JwsEncode runs.
        /// </summary>
        public JwsEncoder(byte[] derData, string kid)
        {
            if (derData == null)
            {
                throw new ArgumentNullException(nameof(derData));
            }

            if (kid == null)
            {
                throw new ArgumentNullException(nameof(kid));
            }

            this._derData = derData;
            this._kid = kid;
        }

        public string JwsEncode(string content)
        {
            var rsaprovider = new RSACryptoServiceProvider();
            RSAParameters rsaParams = CreateRsaParameter(_derData);
            rsaprovider.ImportParameters(rsaParams);
            var signingKey = new RsaSecurityKey(rsaprovider);
            var tokenHandler = new JwtSecurityTokenHandler();
            // ワークアラウンド クロスプラットフォームだと上手くJWTが作れない問題に対して、現在時刻を生成しない対応をとっている
            tokenHandler.SetDefaultTimesOnTokenCreation = false;
            // Default times are off and this descriptor sets no Expires, NotBefore or IssuedAt, so
            // the token carries no exp, nbf or iat claims.
            var tokenDescriptor = new SecurityTokenDescriptor
            {
                Subject = new ClaimsIdentity(new Claim[]
                {
                    new Claim("userpayload", content),
                }),
                SigningCredentials = new SigningCredentials(signingKey, "RS256"),
                TokenType = "JOSE"
            };
            var token = tokenHandler.CreateJwtSecurityToken(tokenDescriptor);
            // The kid has to be added before WriteToken, which serializes the header as it stands
            // at that moment.
            token.Header.Add("kid", this._kid);
            return tokenHandler.WriteToken(token);
        }

        /// <summary>
        /// The first Read unwraps the outer SEQUENCE and returns its contents. A second reader then
        /// walks those contents in PKCS#1 RSAPrivateKey order: it discards the version and fills
        /// the eight key fields one by one. Swapping any two reads would put bytes into the wrong
        /// parameter.
        /// </summary>
        public RSAParameters CreateRsaParameter(byte[] der)
        {
            byte[] pkcsData = null;
            using (BinaryReader binr = new BinaryReader(new MemoryStream(der)))
            {
                pkcsData = Read(binr);
            };

            var ret = new RSAParameters();
            using (BinaryReader binr = new BinaryReader(new MemoryStream(pkcsData)))
            {
                /* バージョン */ Read(binr);
                ret.Modulus = Read(binr);
                ret.Exponent = Read(binr);
                ret.D = Read(binr);
                ret.P = Read(binr);
                ret.Q = Read(binr);
                ret.DP = Read(binr);
                ret.DQ = Read(binr);
                ret.InverseQ = Read(binr);
            }

            return ret;
        }

        private byte[] Read(BinaryReader reader)
        {
            // 識別子　0x30のはず
            reader.ReadByte();

            // 長さの部分を取得するよ
            int length = 0;

            // 長さを読み取ってみる
            byte b = reader.ReadByte();
            // Worked example: 0x82 0x01 0x00 means two length bytes follow. They are stored
            // reversed as 00 01 00 00, so BitConverter reads 256 on a little-endian machine.
            if ((b & 0x80) == 0x80)
            {
                // 8ビット目が立ってるので、複数バイトの長さだよ
                // どれだけのバイトを格納してるか調べる
                int lengthbytes = b & 0x7F;
                byte[] buffer = new byte[4];
                for (int i = lengthbytes - 1; i >= 0; i--)
                {
                    buffer[i] = reader.ReadByte();
                }
                length = BitConverter.ToInt32(buffer, 0);
            }
            else
            {
                // 8ビット目が立ってないので、長さはそのままバイト値だね
                length = b;
            }

            if (length == 0)
            {
                return new byte[0];
            }

            byte[] ret;

            // The byte peeked here decides whether a sign pad is dropped. A 257-byte modulus that
            // starts with 00 comes back as 256 bytes. The version field 02 01 00 also takes this
            // branch and comes back empty.
            if (reader.ReadByte() == 0x00)
            {
                // 00以外のはずなんだけど、00が入っていたので余分な0を捨てているよ
                // というのも .Net の BigInteger は必ず先頭にゼロをつけてくるので
                length--;
            }
            else
            {
                // 後の分かりやすさのためにポインタを戻す
                reader.BaseStream.Seek(-1, SeekOrigin.Current);
            }

            ret = reader.ReadBytes(length);

            return ret;

        }

    }
}
