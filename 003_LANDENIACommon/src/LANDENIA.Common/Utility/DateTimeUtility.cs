using System;

namespace LANDENIA.Common.Utility {
    public static class DateTimeUtility {
        /// <summary>
        /// 世界標準時刻のタイムゾーンインスタンス
        /// </summary>
        private readonly static TimeZoneInfo TIMEZONE_UTC = TimeZoneInfo.Utc;



        /// <summary>
        /// DateOffsetからDateTimeパースする
        /// </summary>
        /// <param name="dateTimeOffset">時間Offset</param>
        /// <returns>DateTime</returns>
        public static DateTime ParseDateTime(DateTimeOffset dateTimeOffset) {
            return dateTimeOffset.UtcDateTime.AddHours(9);
        }

        /// <summary>
        /// 今の日本時刻を表すDateTimeを取得する
        /// </summary>
        /// <returns>DateTime</returns>
        public static DateTime JpNow() {
            return TimeZoneInfo.ConvertTime(DateTimeOffset.Now, TIMEZONE_UTC).DateTime.AddHours(9);
        }

        /// <summary>
        /// 時間差を取得する
        /// </summary>
        /// <param name="t1">時刻1</param>
        /// <param name="format">時刻1のフォーマット</param>
        /// <param name="t2">時刻2</param>
        /// <returns>差分結果</returns>
        public static int Compare(string t1, string format, DateTimeOffset t2) {

            // DateTimeParse
            DateTime dt1 = DateTime.ParseExact(t1, format, null);
            DateTime dt2 = TimeZoneInfo.ConvertTime(t2, TIMEZONE_UTC).DateTime.AddHours(9);

            return DateTime.Compare(dt1, dt2);
        }

        /// <summary>
        /// 時間差を取得する
        /// </summary>
        /// <param name="t1">時刻1</param>
        /// <param name="t2">時刻2</param>
        /// <param name="format">時刻2のフォーマット</param>
        /// <returns>差分結果</returns>
        public static int Compare(DateTimeOffset t1, string t2, string format) {

            // DateTimeParse
            DateTime dt1 = TimeZoneInfo.ConvertTime(t1, TIMEZONE_UTC).DateTime.AddHours(9);
            DateTime dt2 = DateTime.ParseExact(t2, format, null);

            return DateTime.Compare(dt1, dt2);
        }

        /// <summary>
        /// 時間差を取得する
        /// </summary>
        /// <param name="t1">時刻1</param>
        /// <param name="format1">時刻1のフォーマット</param>
        /// <param name="t2">時刻2</param>
        /// <param name="format2">時刻2のフォーマット</param>
        /// <returns>差分結果</returns>
        public static int Compare(string t1, string format1, string t2, string format2) {

            // DateTimeParse
            DateTime dt1 = DateTime.ParseExact(t1, format1, null);
            DateTime dt2 = DateTime.ParseExact(t2, format2, null);

            return DateTime.Compare(dt1, dt2);
        }

        /// <summary>
        /// DateOffsetから文字列にパースする
        /// </summary>
        /// <param name="dateTimeOffset">時間Offset</param>
        /// <param name="format">時刻フォーマット</param>
        /// <returns>日本時刻の文字列</returns>
        public static string ParseDateString(DateTimeOffset dateTimeOffset, string format) {
            DateTime dt = dateTimeOffset.UtcDateTime.AddHours(9);
            return dt.ToString(format);
        }

        /// <summary>
        /// 文字列を日本時刻(+09:00)のDateTimeOffsetに変換します。
        /// </summary>
        /// <param name="s">日時の文字列</param>
        /// <param name="format">時刻フォーマット</param>
        /// <returns>日本時刻のDateTimeOffset</returns>
        public static DateTimeOffset ParseDateTimeOffset(string s, string format) {
            return new DateTimeOffset(DateTime.ParseExact(s, format, null), new TimeSpan(9, 0, 0));
        }

        /// <summary>
        /// 年月日のフォーマットを変更する
        /// </summary>
        /// <param name="date">日付文字列</param>
        /// <param name="format1">元のフォーマット</param>
        /// <param name="format2">変換後のフォーマット</param>
        /// <returns>変換後のフォーマット</returns>
        public static string ConvertDateFormat(string date, string format1, string format2) {
            DateTime dt = DateTime.ParseExact(date, format1, null);
            return dt.ToString(format2);
        }
    }
}
