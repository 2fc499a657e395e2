/*
 * Holds the temporary member registration response, which carries only a temporary user number
 * inside a nested object, with value equality that compares that number through the nested
 * object's override.
 */
using System;
using System.Collections.Generic;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// 仮会員登録 API のレスポンスパラメータ。
    /// </summary>
    /// <remarks>
    /// <para>基本はレスポンスフォーマットのデータ生成要求に必要なスキーマ定義を元に作成します。</para>
    /// </remarks>
    public sealed class RegisterTemporaryUserInfoResult
    {
        /// <summary>
        /// ユーザ情報テンポラリを保持します。
        /// </summary>
        public sealed class UserInfoTempResponse
        {
            /// <summary>
            /// ユーザ番号テンポラリ
            /// </summary>
            public int UserNumberTemp { get; set; }

            public override bool Equals(object obj)
            {
                // UserNumberTemp is a non-nullable int, so an unset number reads as 0 and equals
                // an explicit 0.
                return obj is UserInfoTempResponse item && UserNumberTemp == item.UserNumberTemp;
            }
        }

        /// <summary>
        /// ユーザ情報テンポラリ
        /// </summary>
        public UserInfoTempResponse UserInfoTemp { get; set; }

        public override bool Equals(object obj)
        {
            // The default comparer makes two results with null UserInfoTemp equal, and a result
            // with null UserInfoTemp unequal to one that has it.
            return obj is RegisterTemporaryUserInfoResult item && EqualityComparer<UserInfoTempResponse>.Default.Equals(UserInfoTemp, item.UserInfoTemp);
        }
    }
}
