/*
 * A sealed IMode implementation with get-only properties holding the values passed to its
 * constructor: raw private key bytes, a key id, a device identifier and a permissions string.
 * Values are stored exactly as given, with no null checks. The byte array is kept by reference, so
 * later changes the caller makes to it are visible through SecretKeyRawData.
 */
using System;

namespace TorvaRia.MitSdk
{
    public sealed class StoreRelease : IMode
    {
        public Byte[] SecretKeyRawData { get; }

        public string PublicKeyId { get; }

        public string DeviceIdentifier { get; }

        /// <summary>
        /// MITSDKパーミッション
        /// MITSDK_CM,MITSDK_VPUR など
        /// すべての許可はMITSDK_ALL
        /// </summary>
        public string MitSdkPermissions { get; }

        /// <summary>
        /// リリースモード
        /// </summary>
        /// <param name="secretKeyRawData">端末秘密鍵（byte配列）</param>
        /// <param name="publicKeyId">鍵ID（MP1504000001XXXXXのような文字列）</param>
        /// <param name="deviceIdentifier">デバイスユニークなID(帳票発行サービスを使っている場合は、uuidの値）</param>
        /// <param name="mitSdkPermissions">宣言した、パーミッションを有効に (MITSDK_ALL は全ての、パーミッションを有効に)</param>
        public StoreRelease(Byte[] secretKeyRawData, string publicKeyId, string deviceIdentifier, string mitSdkPermissions)
        {
            this.SecretKeyRawData = secretKeyRawData;
            this.PublicKeyId = publicKeyId;
            this.DeviceIdentifier = deviceIdentifier;
            this.MitSdkPermissions = mitSdkPermissions;
        }
    }
}
