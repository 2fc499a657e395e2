/*
 * Marks a property for resetting and works out the value to reset it to purely from the property's
 * declared type; the attribute keeps no state of its own.
 */
using System.Reflection;

namespace LANDENIA.Models
{
    /// <summary>
    /// コマンド実行前に初期値へ戻すプロパティを示す属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class ResetTargetAttribute : Attribute
    {
        /// <summary>
        /// プロパティの初期値を取得する（文字列は空文字、値型は既定値、それ以外はnull）
        /// </summary>
        /// <param name="prop">対象プロパティ</param>
        /// <returns>初期値</returns>
        public object GetInitialValue(PropertyInfo prop)
        {
            var type = prop.PropertyType;
            if (type == typeof(string))
            {
                return string.Empty;
            }

            // For example, int gives 0, while int? and any class give null.
            return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
        }
    }
}
