/*
 * Gives a JSON round-trip deep copy and a recursive walk that flattens an object's public instance
 * properties into dotted-name entries. The walk descends into reference-typed properties, adds a
 * (name, owner, property) tuple for each value-type, string or array property, and tracks the
 * current descent path to stop at cycles.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;

namespace LANDENIA.Common.Utility {
    public static class CopyUtility {
        /// <summary>
        /// 指定オブジェクトのディープコピーを作成します
        /// </summary>
        public static T DeepCopy<T>(this T source) {
            // Only what Newtonsoft.Json serializes and then reads back survives the copy.
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(source));
        }



        /// <summary>
        /// 該当オブジェクトの参照型変数を列挙
        /// </summary>
        /// <param name="targetObject">対象オブジェクト</param>
        /// <returns>(参照名, オブジェクト, プロパティ)のリスト</returns>
        public static List<(string, object, PropertyInfo)> GetAllPropertyInfos(object targetObject) {
            List<(string, object, PropertyInfo)> list = new List<(string, object, PropertyInfo)>();
            GetAllPropertyInfos(targetObject, list);
            return list;
        }



        /// <summary>
        /// 該当オブジェクトの参照型変数を列挙
        /// </summary>
        /// <param name="targetObject">対象オブジェクト</param>
        /// <param name="list">列挙先リスト</param>
        /// <param name="currentName">現在構築中の参照名</param>
        /// <param name="path">現在構築中の参照名が辿ってきたオブジェクト</param>
        private static void GetAllPropertyInfos(object targetObject, List<(string, object, PropertyInfo)> list, string currentName = "", HashSet<object> path = null) {

            // 辿ってきたオブジェクトへ戻る参照（循環参照）は再び列挙しない
            path ??= new HashSet<object>(ReferenceEqualityComparer.Instance);
            // The path holds only the objects on the current branch, so a failed Add means the
            // object is an ancestor and the cycle is cut here.
            if (!path.Add(targetObject)) {
                return;
            }

            // 構築中の名前があれば区切りを付ける
            if (!string.IsNullOrEmpty(currentName)) {
                // For example, prefix "Address" becomes "Address." so a child property "City" is
                // named "Address.City".
                currentName += ".";
            }

            // 対象オブジェクトが持つプロパティをすべて列挙
            foreach (PropertyInfo nowPropInfo in targetObject?.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public) ?? Array.Empty<PropertyInfo>()) {

                string nowName = currentName + nowPropInfo.Name;

                // インデクサは引数なしで読めないため対象外とする
                if (nowPropInfo.GetIndexParameters().Length > 0) {
                    continue;
                }

                // 値型・文字列・配列の場合はリストに追加し、それ以外は再帰的に列挙する
                if (nowPropInfo.PropertyType.IsValueType ||
                    nowPropInfo.PropertyType == typeof(string) ||
                    nowPropInfo.PropertyType.IsArray) {

                    // The owning object is kept so the caller can read or set the value through
                    // the PropertyInfo.
                    list.Add((nowName, targetObject, nowPropInfo));
                } else {
                    // A null property value yields no entries, because a null target enumerates an
                    // empty property array.
                    GetAllPropertyInfos(nowPropInfo.GetValue(targetObject), list, nowName, path);
                }
            }
            // Removing on exit lets an object reached again through a sibling branch be listed
            // again; only true ancestors are skipped.
            path.Remove(targetObject);
        }
    }
}
