/*
 * Small shared helpers. Succeeded decides from a response header whether a call worked,
 * ExtractQuery parses a query string into a dictionary, and RemoveHyphensIfExists strips every
 * hyphen from a string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvaRia.MitSdk.MpfWebApi.API.Common;
using TorvaRia.MitSdk.MpfWebApi.Constants;


namespace TorvaRia.MitSdk.MpfWebApi.Util
{
    internal static class WebApiUtil
    {
        #region 共通処理
        public static bool Succeeded(CommonResponseHeader header)
        {
            // A missing header counts as failure.
            if (header == null)
            {
                return false;
            }
            // Case-sensitive comparison of the result code with the success constant.
            return string.Compare(header.ResultCode, ResultCode.Succeeded) == 0;
        }
        #endregion    
    }

    internal static class TextUtil
    {
        #region 共通処理

        /// <summary>
        /// URIのクエリ文字列をキーと値の辞書に変換
        /// </summary>
        /// <param name="queryString">URIのクエリ文字列</param>
        /// <returns>クエリのキーと値の辞書</returns>
        public static Dictionary<string, string> ExtractQuery(string queryString)
        {

            // Empty tokens are dropped, so "a=1&&b=2" yields two pairs. Values are not
            // URL-decoded. A repeated key such as "a=1&a=2" makes ToDictionary throw
            // ArgumentException.
            return queryString.Split('&', StringSplitOptions.None)
                .Where(token => !string.IsNullOrEmpty(token))
                .Select(token => {
                    string key = token;
                    string value = string.Empty;
                    // Only the first '=' splits, so "k=a=b" gives key "k" and value "a=b". A
                    // leading "?" is kept in the first key.
                    int index = token.IndexOf('=');
                    // A token without '=' becomes a key with an empty-string value.
                    if (index != -1)
                    {
                        key = token.Substring(0, index);
                        value = token.Substring(index + 1);
                    }
                    return new KeyValuePair<string, string>(key, value);
                })
                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
        }

        /// <summary>
        /// ハイフンの除外
        /// </summary>
        /// <param name="input">変換前の値</param>
        /// <returns>変換した値</returns>
        public static string RemoveHyphensIfExists(this string input)
        {
            // Removes every hyphen, not only leading ones: "1234-5678-90" becomes "1234567890".
            // Input without hyphens comes back with the same content.
            return input.Replace("-", "");
        }

        #endregion
    }
}
