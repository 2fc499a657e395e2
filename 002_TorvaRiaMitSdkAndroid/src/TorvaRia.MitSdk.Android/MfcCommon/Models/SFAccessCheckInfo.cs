/*
 * Converts between a 16-byte card block and an object holding a balance and five yes/no
 * attributes. Parse reads byte 0 as a set of flags and bytes 11-12 as the balance, and Store
 * writes the same positions into a new block. Both take the block length from SFLogInfo.BlockSize,
 * so this class and the history models share one size rule.
 */
namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    /// <summary>
    /// 残高・属性情報（サービスコード 008B、ランダム 16バイト）
    /// </summary>
    /// <remarks>
    /// ブロック構成: [0] 属性フラグ（bit0 入場中, bit1 通勤利用残高額チェック, bit2 低残高ゲート通知, bit3 新幹線SF利用, bit4 ネガ）,
    /// [11-12] SF残高（リトルエンディアン）。
    /// </remarks>
    class SFAccessCheckInfo
    {
        /// <summary>
        /// Each flag owns one bit of byte 0, bits 0 through 4. The values must stay distinct powers
        /// of two, or Parse and Store would mix up attributes.
        /// </summary>
        private const byte InStationFlag = 0x01;
        private const byte BalanceAllowedForCommuteFlag = 0x02;
        private const byte LowBalanceGateNotificationFlag = 0x04;
        private const byte TouchDeGoShinkansenFlag = 0x08;
        private const byte BlacklistedFlag = 0x10;

        /// <summary>SF残高</summary>
        public int Amount { get; set; }

        /// <summary>入場中か</summary>
        public bool IsInStation { get; set; }

        /// <summary>通勤利用残高額チェック</summary>
        public bool IsBalanceAllowedForCommute { get; set; }

        /// <summary>低残高ゲート通知有効フラグ</summary>
        public bool IsLowBalanceGateNotificationEnabled { get; set; }

        /// <summary>新幹線SF利用有効フラグ</summary>
        public bool IsTouchDeGoShinkansenEnabled { get; set; }

        /// <summary>ネガ（ブラックリスト）判定</summary>
        public bool IsBlacklisted { get; set; }

        /// <summary>
        /// ブロックデータを解析する
        /// </summary>
        /// <param name="data">ブロックデータ</param>
        /// <returns>残高・属性情報</returns>
        public static SFAccessCheckInfo Parse(byte[] data)
        {
            // A missing or short block is not treated as an error. The caller gets a default
            // object with balance 0 and every flag false.
            if (data == null || data.Length < SFLogInfo.BlockSize)
            {
                return new SFAccessCheckInfo();
            }

            var flags = data[0];
            // The balance is little-endian: byte 11 = 0x10 and byte 12 = 0x27 give 0x2710, which
            // is 10000.
            return new SFAccessCheckInfo
            {
                Amount = data[11] | (data[12] << 8),
                IsInStation = (flags & InStationFlag) != 0,
                IsBalanceAllowedForCommute = (flags & BalanceAllowedForCommuteFlag) != 0,
                IsLowBalanceGateNotificationEnabled = (flags & LowBalanceGateNotificationFlag) != 0,
                IsTouchDeGoShinkansenEnabled = (flags & TouchDeGoShinkansenFlag) != 0,
                IsBlacklisted = (flags & BlacklistedFlag) != 0,
            };
        }

        /// <summary>
        /// ブロックデータに変換する
        /// </summary>
        /// <returns>ブロックデータ</returns>
        public byte[] Store()
        {
            var data = new byte[SFLogInfo.BlockSize];
            // Only bits 0-4 of byte 0 and bytes 11-12 are written, and every other byte stays
            // zero. A Parse-then-Store round trip therefore does not keep the rest of the original
            // block.
            data[0] = (byte)((IsInStation ? InStationFlag : 0)
                | (IsBalanceAllowedForCommute ? BalanceAllowedForCommuteFlag : 0)
                | (IsLowBalanceGateNotificationEnabled ? LowBalanceGateNotificationFlag : 0)
                | (IsTouchDeGoShinkansenEnabled ? TouchDeGoShinkansenFlag : 0)
                | (IsBlacklisted ? BlacklistedFlag : 0));
            // Only the low 16 bits of Amount are kept. For example, 70000 (0x11170) is stored as
            // 0x1170.
            data[11] = (byte)Amount;
            data[12] = (byte)(Amount >> 8);
            return data;
        }
    }
}
