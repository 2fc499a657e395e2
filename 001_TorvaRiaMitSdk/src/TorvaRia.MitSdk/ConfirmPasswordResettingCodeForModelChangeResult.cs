namespace TorvaRia.MitSdk;

/// <summary>
/// POST /ua10/confirmPasswordResettingCodeForModelChange (6.6.1.)
/// データ列(API毎の内容詳細) (6.6.8. 機種変更のパスワード再設定に係る確認コードの確認)
/// </summary>
public sealed class ConfirmPasswordResettingCodeForModelChangeResult
{
    /// <summary>
    /// Gets 認証情報のレスポンス
    /// </summary>
    public AuthenticationResponse Authentication { get; set; }

    /// <summary>
    /// Two results compare equal when their whole response trees match by value. Distinct instances
    /// parsed from the same payload therefore count as equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        // This is false for a null obj or any other type. The default comparer treats two null
        // Authentication blocks as equal, and null against non-null as unequal.
        return obj is ConfirmPasswordResettingCodeForModelChangeResult other &&
               EqualityComparer<AuthenticationResponse>.Default.Equals(this.Authentication, other.Authentication);
    }

    /// <summary>
    /// 認証情報のレスポンス
    /// </summary>
    public sealed class AuthenticationResponse
    {
        /// <summary>
        /// Gets or sets 確認コードのレスポンス.
        /// パスワード再設定(会員)が「02：パスワード再設定に係る確認コードの確認」の場合
        /// </summary>
        public ConfirmCodeResponse ConfirmCode { get; set; }

        /// <summary>
        /// Gets or sets ログイン情報のレスポンス.
        /// パスワード再設定(会員)が「01：会員情報更新の確認コードの確認」の場合
        /// </summary>
        public LoginResponse Login { get; set; }

        /// <summary>
        /// ConfirmCode and Login belong to different cases of パスワード再設定. Whichever one is absent is
        /// null on both sides, and the default comparer counts that as equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is AuthenticationResponse other &&
           EqualityComparer<ConfirmCodeResponse>.Default.Equals(this.ConfirmCode, other.ConfirmCode) &&
           EqualityComparer<LoginResponse>.Default.Equals(this.Login, other.Login);
        }

        /// <summary>
        /// 確認コードのレスポンス
        /// </summary>
        public sealed class ConfirmCodeResponse
        {
            /// <summary>
            /// Gets or sets ワンタイムコード.
            /// </summary>
            public string OneTimeCode { get; set; }

            /// <summary>
            /// String == compares ordinally and is case-sensitive. Two null codes are equal.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is ConfirmCodeResponse other &&
                       this.OneTimeCode == other.OneTimeCode;
            }
        }

        /// <summary>
        /// ログイン情報のレスポンス
        /// </summary>
        public sealed class LoginResponse
        {
            /// <summary>
            /// Gets or sets 非パスワードフラグ.
            /// </summary>
            public bool NonPasswordFlg { get; set; }

            /// <summary>
            /// Gets or sets グループユーザ番号.
            /// グループユーザ時のみ設定
            /// </summary>
            public int GroupUserNumber { get; set; }

            /// <summary>
            /// GroupUserNumber is an int, so it reads 0 when it is not set for a non-group user.
            /// Such results compare on NonPasswordFlg alone.
            /// </summary>
            public override bool Equals(object obj)
            {
                return obj is LoginResponse other &&
                       this.NonPasswordFlg == other.NonPasswordFlg &&
                       this.GroupUserNumber == other.GroupUserNumber;
            }
        }
    }
}
