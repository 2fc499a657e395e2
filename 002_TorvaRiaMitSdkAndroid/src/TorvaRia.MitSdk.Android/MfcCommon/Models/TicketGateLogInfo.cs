/*
 * Converts a 16-byte gate history block to and from three values: an entry/exit flag, a
 * bullet-train gate flag and a timestamp. Parse decodes the date through SFLogInfo.DecodeDate and
 * then adds a BCD hour and minute. Store reverses this with SFLogInfo.EncodeDate and ToBcd.
 */
using System;

namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    /// <summary>
    /// 改札入出場履歴（サービスコード 108F、サイクリック 16バイト/ブロック）
    /// </summary>
    /// <remarks>
    /// ブロック構成: [0] bit7 入場（0 は出場）, [1] bit0 新幹線改札, [6-7] 日付（年7bit(2000年起点)・月4bit・日5bit）,
    /// [8-9] 時刻（BCD 時・分）。未使用ブロックは全て 0。
    /// </remarks>
    class TicketGateLogInfo
    {
        private const byte EnterFlag = 0x80;
        private const byte BulletTrainFlag = 0x01;

        /// <summary>入場中か</summary>
        public bool IsEnter { get; set; }

        /// <summary>新幹線改札か</summary>
        public bool IsBulletTrain { get; set; }

        /// <summary>入出場日時（未使用ブロックの場合 null）</summary>
        public DateTime? DateTime { get; set; }

        /// <summary>
        /// ブロックデータを解析する
        /// </summary>
        /// <param name="data">ブロックデータ</param>
        /// <returns>改札入出場履歴</returns>
        public static TicketGateLogInfo Parse(byte[] data)
        {
            if (data == null || data.Length < SFLogInfo.BlockSize)
            {
                return new TicketGateLogInfo();
            }

            var date = SFLogInfo.DecodeDate(data[6], data[7]);
            // Each nibble is one decimal digit, so 0x23 reads as 2*10+3 = 23.
            var hour = FromBcd(data[8]);
            var minute = FromBcd(data[9]);
            // The time is added only to a valid date, and only when hour and minute are in range.
            // Otherwise a valid date stays at midnight and an invalid date stays null.
            if (date.HasValue && hour < 24 && minute < 60)
            {
                date = date.Value.AddHours(hour).AddMinutes(minute);
            }

            return new TicketGateLogInfo
            {
                IsEnter = (data[0] & EnterFlag) != 0,
                IsBulletTrain = (data[1] & BulletTrainFlag) != 0,
                DateTime = date,
            };
        }

        /// <summary>
        /// ブロックデータに変換する
        /// </summary>
        /// <returns>ブロックデータ</returns>
        public byte[] Store()
        {
            var data = new byte[SFLogInfo.BlockSize];
            data[0] = IsEnter ? EnterFlag : (byte)0;
            data[1] = IsBulletTrain ? BulletTrainFlag : (byte)0;
            // With no timestamp, bytes 6-9 stay zero, and Parse reads them back as null because
            // month 0 is rejected. Seconds are never stored, so they are lost on a round trip.
            if (DateTime.HasValue)
            {
                SFLogInfo.EncodeDate(DateTime.Value, data, 6);
                data[8] = ToBcd(DateTime.Value.Hour);
                data[9] = ToBcd(DateTime.Value.Minute);
            }

            return data;
        }

        private static int FromBcd(byte value) => (value >> 4) * 10 + (value & 0x0F);

        /// <summary>
        /// ToBcd(59) gives (5&lt;&lt;4)|9 = 0x59.
        /// </summary>
        private static byte ToBcd(int value) => (byte)(((value / 10) << 4) | (value % 10));
    }
}
