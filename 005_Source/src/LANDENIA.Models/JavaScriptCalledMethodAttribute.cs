/*
 * Defines an attribute that can be placed on methods, more than once on the same method, each
 * instance carrying an optional JavaScript command name string.
 */
using System;

namespace LANDENIA.Models
{
    #region JavaScript実行命令属性クラス
    /// <summary>
    /// JavaScript実行命令属性クラス
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class JavaScriptCalledMethodAttribute : Attribute
    {
        #region JSコマンド名
        /// <summary>
        /// JSコマンド名
        /// </summary>
        public string JavaScriptCommandName { get; set; }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="javascriptCommandName">JSコマンド名</param>
        public JavaScriptCalledMethodAttribute(string javascriptCommandName = null)
        {
            // The parameter defaults to null, so a bare [JavaScriptCalledMethod] leaves the name
            // null unless it is set as a named property argument.
            JavaScriptCommandName = javascriptCommandName;
        }
        #endregion
    }
    #endregion
}
