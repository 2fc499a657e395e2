/*
 * Reads the processing date out of a 16-byte history block and provides the date packing that the
 * other card models share. A date is a 16-bit big-endian value made of a 7-bit year offset from
 * 2000, a 4-bit month and a 5-bit day. DecodeDate and EncodeDate use the same bit layout in
 * opposite directions.
 */
using System;

namespace TorvaRia.MitSdk.Android.MfcCommon.Models
{
    /// <summary>
    /// SF利用履歴（サービスコード 090F、サイクリック 16バイト/ブロック）の解析結果
    /// </summary>
    /// <remarks>
    /// ブロック構成: [0] 端末種別, [1] 処理種別, [4-5] 処理日付（年7bit(2000年起点)・月4bit・日5bit, ビッグエンディアン）,
    /// [10-11] 処理後残高（リトルエンディアン）。未使用ブロックは全て 0。
    /// </remarks>
    class SFLogInfo
    {
        /// <summary>1ブロックのバイト数</summary>
        internal const int BlockSize = 16;

        /// <summary>処理日付（未使用ブロックの場合 null）</summary>
        public DateTime? ProcessDate { get; set; }

        /// <summary>
        /// ブロックデータを解析する
        /// </summary>
        /// <param name="data">ブロックデータ</param>
        /// <returns>SF利用履歴</returns>
        public static SFLogInfo Parse(byte[] data)
        {
            if (data == null || data.Length < BlockSize)
            {
                return new SFLogInfo();
            }

            return new SFLogInfo
            {
                ProcessDate = DecodeDate(data[4], data[5]),
            };
        }

        /// <summary>
        /// 2バイトの日付（年7bit・月4bit・日5bit）を復号する
        /// </summary>
        internal static DateTime? DecodeDate(byte high, byte low)
        {
            // Example: fields 25, 4 and 15 pack as (25<<9)|(4<<5)|15 = 0x328F. The bytes 0x32 and
            // 0x8F therefore decode back to year offset 25, month 4, day 15.
            var year = 2000 + (high >> 1);
            var month = ((high & 0x01) << 3) | (low >> 5);
            var day = low & 0x1F;
            // An impossible month or day yields null rather than an exception. An all-zero unused
            // block has month 0, so it decodes to no date.
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
            {
                return null;
            }

            return new DateTime(year, month, day);
        }

        /// <summary>
        /// 日付を2バイト（年7bit・月4bit・日5bit）に符号化する
        /// </summary>
        internal static void EncodeDate(DateTime date, byte[] data, int offset)
        {
            var value = ((date.Year - 2000) << 9) | (date.Month << 5) | date.Day;
            data[offset] = (byte)(value >> 8);
            data[offset + 1] = (byte)value;
        }
    }
}
