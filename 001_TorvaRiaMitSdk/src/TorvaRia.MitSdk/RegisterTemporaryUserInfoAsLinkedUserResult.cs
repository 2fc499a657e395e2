namespace TorvaRia.MitSdk;

using System.Collections.Generic;

/// <summary>
/// POST /ua10/registerTemporaryUserInfoAsLinkedUser (8.3.2.)
/// データ列(API毎の内容詳細) (8.3.7. テンポラリユーザ情報(アップグレード)の登録-リンクユーザ)
/// </summary>
public sealed class RegisterTemporaryUserInfoAsLinkedUserResult
{
    /// <summary>
    /// Gets or sets テンポラリユーザ情報のレスポンス.
    /// </summary>
    public UserInfoTempResponse UserInfoTemp { get; set; }

    /// <summary>
    /// Gets or sets 認証情報のレスポンス.
    /// </summary>
    public AuthenticationResponse Authentication { get; set; }

    /// <summary>
    /// Both parts must match. Each is compared with the default comparer, so null equals null and
    /// null against non-null is unequal.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is RegisterTemporaryUserInfoAsLinkedUserResult other &&
               EqualityComparer<UserInfoTempResponse>.Default.Equals(this.UserInfoTemp, other.UserInfoTemp) &&
               EqualityComparer<AuthenticationResponse>.Default.Equals(this.Authentication, other.Authentication);
    }

    /// <summary>
    /// テンポラリユーザ情報のレスポンス
    /// </summary>
    public sealed class UserInfoTempResponse
    {
        /// <summary>
        /// Gets or sets テンポラリユーザ番号.
        /// テンポラリユーザ情報の登録撤回、更新の際に指定する
        /// </summary>
        public int UserNumberTemp { get; set; }

        /// <summary>
        /// UserNumberTemp is what later withdrawal or update calls pass back. As an int it reads 0
        /// when absent, so equality cannot tell that apart from a number of 0.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is UserInfoTempResponse other &&
                   this.UserNumberTemp == other.UserNumberTemp;
        }
    }

    /// <summary>
    /// 認証情報のレスポンス
    /// </summary>
    public sealed class AuthenticationResponse
    {
        /// <summary>
        /// Gets or sets 確認コード.
        /// 認証タイプが会員登録(01)、メールアドレス更新(02)、ユーザ情報アップグレード(05)の場合はレスポンス項目、以外は固定値
        /// </summary>
        public ConfirmCodeResponse ConfirmCode { get; set; }

        /// <summary>
        /// Per the doc comment, ConfirmCode holds real values only for types 01, 02 and 05. In
        /// other cases both sides carry the fixed value and compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is AuthenticationResponse other &&
                   EqualityComparer<ConfirmCodeResponse>.Default.Equals(this.ConfirmCode, other.ConfirmCode);
        }

        /// <summary>
        /// 確認コード
        /// </summary>
        public sealed class ConfirmCodeResponse
        {
            /// <summary>
            /// Gets or sets ワンタイムパスワード.
            /// </summary>
            public string OneTimeCode { get; set; }

            /// <summary>
            /// Gets or sets 登録用ワンタイム鍵.
            /// パスワード再設定(ユーザ)が上限値以下の場合に設定する、以外には固定値
            /// </summary>
            public string OneTimeKey { get; set; }

            /// <summary>
            /// Ordinal, case-sensitive match on both strings. Fixed placeholder values on both
            /// sides count as equal.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is ConfirmCodeResponse other &&
                       this.OneTimeCode == other.OneTimeCode &&
                       this.OneTimeKey == other.OneTimeKey;
            }
        }
    }
}
