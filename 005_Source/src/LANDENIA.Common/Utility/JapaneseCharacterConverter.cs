/*
 * Converts half-width text to full-width in two steps: NFKC normalization folds half-width
 * katakana, merging a following voiced or semi-voiced mark into the character before it, and then
 * every printable ASCII character is shifted into the full-width block.
 */
using System.Text;

namespace LANDENIA.Common.Utility
{
    /// <summary>
    /// 日本語文字の変換を行います。
    /// </summary>
    public class JapaneseCharacterConverter
    {
        /// <summary>
        /// 半角文字(英数字・記号・カタカナ・スペース)を全角文字に変換します。
        /// 半角カタカナの濁点・半濁点は直前の文字と結合します。
        /// </summary>
        /// <param name="value">変換対象の文字列</param>
        /// <returns>全角文字に変換した文字列</returns>
        public string ToFullWidth(string value)
        {
            // A null or empty input is returned as is, so null stays null.
            if (string.IsNullOrEmpty(value))
            {
                return value;
            }

            // NFKC で半角カタカナを全角カタカナ(濁点結合済)にし、英数字・記号・スペースは全角にする
            var builder = new StringBuilder(value.Length);
            foreach (var c in value.Normalize(NormalizationForm.FormKC))
            {
                // The space is tested first because it (0x20) sits just below '!'. Example: 'A'
                // (0x41) + 0xFEE0 = 0xFF21 'Ａ'. Full-width letters in the input are folded to
                // ASCII by NFKC and then shifted back here.
                builder.Append(c == ' ' ? '\u3000' : c >= '!' && c <= '~' ? (char)(c + 0xFEE0) : c);
            }
            return builder.ToString();
        }
    }
}
