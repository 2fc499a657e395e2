/*
 * Signs an object's public properties marked with DataMember as the claims of an RS256 JWS whose
 * header carries a key id. The key is held as DER bytes, either read from a PEM constant at
 * construction or passed in. Every JwsEncode call parses those bytes again through
 * CreateRsaParameter, which walks the ASN.1 elements with Read to fill RSAParameters. JwsEncode
 * then turns each attributed property with a non-null value into a typed claim string, builds the
 * token, adds the kid and serializes it.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Claims;
using System.Security.Cryptography;
using LANDENIA.Common.Utility;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;

namespace LANDENIA.Models.BusinessCommon.Web.Jws
{
    public class JwsEncoder : IJwsEncoder
    {
        /// <summary>
        /// DER bytes of the RSA private key, never reassigned after construction and parsed anew on
        /// each JwsEncode call.
        /// </summary>
        private readonly byte[] _derData;
        private readonly string _kid;

        public JwsEncoder()
        {
            _derData = RsaUtils.ReadPrivateKey(SecretConstants.LandeniaServer.RSA_PRIVATE_KEY_PEM);
            _kid = SecretConstants.LandeniaServer.KID;
        }

        public JwsEncoder(byte[] derData, string kid)
        {
            _derData = derData ?? throw new ArgumentNullException(nameof(derData));
            _kid = kid ?? throw new ArgumentNullException(nameof(kid));
        }

        
        public string JwsEncode(object content)
        {
            var rsa = new RSACryptoServiceProvider();
            var parameters = CreateRsaParameter(_derData);
            rsa.ImportParameters(parameters);
            var key = new RsaSecurityKey(rsa);

            var jwtHandler = new JwtSecurityTokenHandler();
            // Keeps the handler from adding iat, nbf and exp, so the payload holds only the
            // property claims.
            jwtHandler.SetDefaultTimesOnTokenCreation = false;
            var signingCredentials = new SigningCredentials(key,
                "RS256"
            );
            var descriptor = new SecurityTokenDescriptor()
            {
                Subject = new ClaimsIdentity(),
                SigningCredentials = signingCredentials,
                TokenType = "JOSE", // ヘッダ部を修正
            };
            // A property becomes a claim only if it is a public instance property marked with
            // DataMember and its value is non-null; the claim name is the attribute's Name.
            foreach (var propInfo in content.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var dataMemberAttr = propInfo.GetCustomAttribute<DataMemberAttribute>();
                if (dataMemberAttr != null)
                {
                    var propType = propInfo.PropertyType;
                    object value = propInfo.GetValue(content);
                    if (value != null)
                    {
                        // Default claim type: strings, enums, chars and any other value type not
                        // matched below keep it and are written with ToString.
                        string type = @"http://www.w3.org/2001/XMLSchema#string";
                        if (propType.IsArray)
                        {
                            type = @"JSON_ARRAY";
                            value = JsonConvert.SerializeObject(value);
                        }
                        else if (propType.IsGenericType && typeof(List<>).IsAssignableFrom(propType.GetGenericTypeDefinition()))
                        {
                            type = @"JSON_ARRAY";
                            value = JsonConvert.SerializeObject(value);
                        }
                        else if (propType.IsValueType)
                        {
                            if (value is bool)
                            {
                                type = @"http://www.w3.org/2001/XMLSchema#boolean";
                            } else if (value is double || value is float || value is decimal)
                            {
                                type = @"http://www.w3.org/2001/XMLSchema#double";
                                // G formatting uses the current culture, so the decimal separator
                                // in the claim follows it.
                                value = string.Format("{0:G}", value);
                            }
                            else if (value is byte || value is sbyte || value is int || value is uint || value is long || value is ulong || value is short || value is ushort)
                            {
                                type = @"http://www.w3.org/2001/XMLSchema#integer64";
                            }
                        }
                        else if (!(value is string))
                        {
                            type = "JSON";
                            value = JsonConvert.SerializeObject(value);
                        }
                        descriptor.Subject.AddClaim(new Claim(dataMemberAttr.Name, value.ToString(), type));
                    }
                }
            }
            var jwt = jwtHandler.CreateJwtSecurityToken(descriptor);
            jwt.Header.Add("kid", this._kid);     // ヘッダにkidを追加
            return jwtHandler.WriteToken(jwt);
        }

        /// <summary>
        /// Expects one outer element whose content holds a version integer followed by the eight
        /// RSA integers in PKCS#1 RSAPrivateKey order. The first Read unwraps the outer element and
        /// the second skips the version.
        /// </summary>
        public RSAParameters CreateRsaParameter(byte[] der)
        {
            byte[] privateKey = null;
            using (BinaryReader reader = new BinaryReader(new MemoryStream(der)))
            {
                privateKey = Read(reader);
            }
            RSAParameters param = new RSAParameters();
            using (BinaryReader reader = new BinaryReader(new MemoryStream(privateKey)))
            {
                Read(reader);

                param.Modulus = Read(reader);
                param.Exponent = Read(reader);
                param.D = Read(reader);
                param.P = Read(reader);
                param.Q = Read(reader);
                param.DP = Read(reader);
                param.DQ = Read(reader);
                param.InverseQ = Read(reader);
            }

            return param;
        }

        /// <summary>
        /// Reads one DER element: skips the tag byte, decodes the length and returns the content
        /// without a single leading zero pad byte.
        /// </summary>
        private byte[] Read(BinaryReader reader)
        {
            reader.ReadByte();
            byte size = reader.ReadByte();
            int dataLength;
            if ((size & 0x80) == 0x80)
            {
                // In long form the low seven bits count the length bytes, which are big-endian, so
                // they are stored into bLength from the end. For example, 82 01 00 gives count 2
                // and bLength {00,01,00,00}, which ToInt32 reads as 256 on a little-endian
                // machine.
                int count = size & 0x7F;
                var bLength = new byte[4];
                for (int i = count - 1; 0 <= i; i--)
                {
                    bLength[i] = reader.ReadByte();
                }
                dataLength = BitConverter.ToInt32(bLength, 0);
            }
            else
            {
                dataLength = size;
            }

            // A zero-length element returns an empty array without touching the content.
            if (dataLength == 0)
                return new byte[0];

            // A 0x00 first content byte is consumed and not counted; any other byte is stepped
            // back over so that ReadBytes returns it.
            if (reader.ReadByte() == 0x00)
            {
                dataLength -= 1;
            }
            else
            {
                reader.BaseStream.Seek(-1, SeekOrigin.Current);
            }

            return reader.ReadBytes(dataLength);
        }
    }
}
