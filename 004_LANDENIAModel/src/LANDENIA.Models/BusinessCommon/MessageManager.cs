/*
 * Looks up message texts by ID in the generated Message resource and can fill in placeholders. IDs
 * are string constants whose values equal their names. They are split between the class itself and
 * the nested ID class, and the two sets share no value. Callers pass one of these constants to
 * GetString. When an ID has no resource entry, GetString throws instead of returning empty text.
 * The class keeps no instance state, so every call reads the resource anew.
 */
using System.Globalization;
using LANDENIA.Common;
using LANDENIA.Models.BusinessCommon.Resources;

namespace LANDENIA.Models.BusinessCommon
{
    /// <summary>
    /// メッセージ管理（メッセージリソース「Message」からメッセージを取得する）
    /// </summary>
    public class MessageManager : ISingletonService
    {
        /// <summary>メッセージID：MECL000050001</summary>
        public const string MECL000050001 = "MECL000050001";

        /// <summary>メッセージID：MICL000000081</summary>
        public const string MICL000000081 = "MICL000000081";

        /// <summary>メッセージID：MICL000000082</summary>
        public const string MICL000000082 = "MICL000000082";

        /// <summary>メッセージID：MICL000000235</summary>
        public const string MICL000000235 = "MICL000000235";

        /// <summary>メッセージID：MICL000000322</summary>
        public const string MICL000000322 = "MICL000000322";

        /// <summary>メッセージID：MICL000000336</summary>
        public const string MICL000000336 = "MICL000000336";

        /// <summary>メッセージID：MICL000000337</summary>
        public const string MICL000000337 = "MICL000000337";

        /// <summary>メッセージID：MICL000000421</summary>
        public const string MICL000000421 = "MICL000000421";

        /// <summary>メッセージID：MICL000000422</summary>
        public const string MICL000000422 = "MICL000000422";

        /// <summary>メッセージID：MICL000000423</summary>
        public const string MICL000000423 = "MICL000000423";

        /// <summary>メッセージID：MICL000000424</summary>
        public const string MICL000000424 = "MICL000000424";

        /// <summary>メッセージID：MWCL000000026</summary>
        public const string MWCL000000026 = "MWCL000000026";

        /// <summary>メッセージID：MWCL000000027</summary>
        public const string MWCL000000027 = "MWCL000000027";

        /// <summary>メッセージID：MWCL000000066</summary>
        public const string MWCL000000066 = "MWCL000000066";

        /// <summary>メッセージID：MWCL000000067</summary>
        public const string MWCL000000067 = "MWCL000000067";

        /// <summary>メッセージID：MWCL000000068</summary>
        public const string MWCL000000068 = "MWCL000000068";

        /// <summary>メッセージID：MWCL000000069</summary>
        public const string MWCL000000069 = "MWCL000000069";

        /// <summary>メッセージID：MWCL000000070</summary>
        public const string MWCL000000070 = "MWCL000000070";

        /// <summary>メッセージID：MWCL000000071</summary>
        public const string MWCL000000071 = "MWCL000000071";

        /// <summary>メッセージID：MWCL000000072</summary>
        public const string MWCL000000072 = "MWCL000000072";

        /// <summary>メッセージID：MWCL000000073</summary>
        public const string MWCL000000073 = "MWCL000000073";

        /// <summary>メッセージID：MWCL000000074</summary>
        public const string MWCL000000074 = "MWCL000000074";

        /// <summary>メッセージID：MWCL000000075</summary>
        public const string MWCL000000075 = "MWCL000000075";

        /// <summary>メッセージID：MWCL000000076</summary>
        public const string MWCL000000076 = "MWCL000000076";

        /// <summary>
        /// メッセージを取得し、引数を埋め込む
        /// </summary>
        /// <param name="messageId">メッセージID</param>
        /// <param name="args">埋め込み引数</param>
        /// <returns>メッセージ</returns>
        /// <exception cref="KeyNotFoundException">メッセージIDが存在しない場合</exception>
        public string GetString(string messageId, params object[] args)
        {
            // The lookup uses Message.Culture; when that is null, ResourceManager uses the current
            // UI culture. A key missing from both the specific and the neutral resources returns
            // null, which becomes a KeyNotFoundException naming the ID. A null messageId makes
            // ResourceManager.GetString throw ArgumentNullException before this check is reached.
            var text = Message.ResourceManager.GetString(messageId, Message.Culture)
                ?? throw new KeyNotFoundException($"メッセージID {messageId} は存在しません。");
            // With no arguments, or an explicit null array, the text is returned unchanged, so
            // literal braces in it survive. With arguments, the text goes through string.Format
            // using CurrentCulture, which may differ from the culture used for the lookup. For
            // example, a text "{0} items" with argument 3 gives "3 items", and "{0:N0}" with 10000
            // gives "10,000" under an English culture. A placeholder index beyond the supplied
            // arguments makes string.Format throw FormatException.
            return args == null || args.Length == 0 ? text : string.Format(CultureInfo.CurrentCulture, text, args);
        }

        /// <summary>
        /// メッセージID定義
        /// </summary>
        public static class ID
        {
            /// <summary>メッセージID：MICL000000153</summary>
            public const string MICL000000153 = "MICL000000153";

            /// <summary>メッセージID：MICL000000154</summary>
            public const string MICL000000154 = "MICL000000154";

            /// <summary>メッセージID：MICL000000155</summary>
            public const string MICL000000155 = "MICL000000155";

            /// <summary>メッセージID：MICL000000156</summary>
            public const string MICL000000156 = "MICL000000156";

            /// <summary>メッセージID：MICL000000157</summary>
            public const string MICL000000157 = "MICL000000157";

            /// <summary>メッセージID：MICL000000158</summary>
            public const string MICL000000158 = "MICL000000158";

            /// <summary>メッセージID：MICL000000159</summary>
            public const string MICL000000159 = "MICL000000159";

            /// <summary>メッセージID：MICL000000160</summary>
            public const string MICL000000160 = "MICL000000160";

            /// <summary>メッセージID：MICL000000179</summary>
            public const string MICL000000179 = "MICL000000179";

            /// <summary>メッセージID：MICL000000180</summary>
            public const string MICL000000180 = "MICL000000180";

            /// <summary>メッセージID：MICL000000276</summary>
            public const string MICL000000276 = "MICL000000276";

            /// <summary>メッセージID：MICL000000280</summary>
            public const string MICL000000280 = "MICL000000280";

            /// <summary>メッセージID：MICL000000333</summary>
            public const string MICL000000333 = "MICL000000333";

            /// <summary>メッセージID：MICL000000334</summary>
            public const string MICL000000334 = "MICL000000334";

            /// <summary>メッセージID：MICL000000335</summary>
            public const string MICL000000335 = "MICL000000335";

            /// <summary>メッセージID：MICL000000413</summary>
            public const string MICL000000413 = "MICL000000413";

            /// <summary>メッセージID：MWCL000000023</summary>
            public const string MWCL000000023 = "MWCL000000023";

            /// <summary>メッセージID：MWCL000000051</summary>
            public const string MWCL000000051 = "MWCL000000051";

            /// <summary>メッセージID：MWCL000000052</summary>
            public const string MWCL000000052 = "MWCL000000052";

            /// <summary>メッセージID：MWCL000000053</summary>
            public const string MWCL000000053 = "MWCL000000053";
        }
    }
}
