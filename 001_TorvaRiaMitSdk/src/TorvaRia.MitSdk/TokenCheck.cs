namespace TorvaRia.MitSdk;

using System.Collections.Generic;


/// <summary>
/// GetThreeDSecureAuthenticationInfo メソッドのパラメーター。
/// </summary>
public sealed class Get3DSecureAuthenticationInfoParameters
{

    /// <summary>
    /// 業務区分に指定する定数
    /// </summary>
    public static class BusinessTypes
    {

        /// <summary>
        /// 会員登録用
        /// </summary>
        public static readonly string MEMBER_REGISTRATION = "01";

        /// <summary>
        /// カード追加用
        /// </summary>
        public static readonly string CARD_ADDITION = "02";

        /// <summary>
        /// クレジットカード更新用
        /// </summary>
        public static readonly string CREDIT_CARD_UPDATE = "03";
    }


    /// <summary>
    /// 業務区分
    /// </summary>
    public string? BusinessType { get; set; }

    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListItem? CardList { get; set; }

    /// <summary>
    /// 暫定会員番号情報
    /// </summary>
    public UserInfoTemporary? UserInfoTemp { get; set; }

    /// <summary>
    /// 認証情報
    /// </summary>
    public AuthenticationInfo? Authentication { get; set; }

    /// <summary>
    /// クレジットカード登録情報
    /// </summary>
    public CreditCardInfo? CreditCardRegisterInfo { get; set; }


    /// <summary>
    /// The parameter types in this class define no Equals and compare by reference.
    /// </summary>
    public sealed class CardListItem
    {

        /// <summary>
        /// MIT 方式カード ID
        /// </summary>
        public string? MitCardIdentifier { get; set; }
    }


    /// <summary>
    /// UserNumberTemp is a plain int, so leaving it unset gives zero rather than null.
    /// </summary>
    public sealed class UserInfoTemporary
    {

        /// <summary>
        /// 暫定会員番号
        /// </summary>
        public int UserNumberTemp { get; set; }
    }


    /// <summary>
    /// ConfirmCode sits inside Authentication, and both levels are nullable.
    /// </summary>
    public sealed class AuthenticationInfo
    {

        /// <summary>
        /// ワンタイムコード認証情報
        /// </summary>
        public ConfirmCodeInfo? ConfirmCode { get; set; }


        public sealed class ConfirmCodeInfo
        {

            /// <summary>
            /// ワンタイムコード
            /// </summary>
            public string? OneTimeCode { get; set; }
        }
    }


    /// <summary>
    /// This is a separate type from the result's CreditCardInfo of the same name, and it carries
    /// only OneTimeToken.
    /// </summary>
    public sealed class CreditCardInfo
    {

        /// <summary>
        /// トークン
        /// </summary>
        public string? OneTimeToken { get; set; }
    }
}


/// <summary>
/// GetThreeDSecureAuthenticationInfo メソッドの結果。
/// </summary>
public sealed class Get3DSecureAuthenticationInfoResult
{

    /// <summary>
    /// クレジットカード登録情報
    /// </summary>
    public CreditCardInfo? CreditCardRegisterInfo { get; set; }


    /// <summary>
    /// Null-safe: two null CreditCardRegisterInfo values are equal, otherwise CreditCardInfo.Equals
    /// decides.
    /// </summary>
    public override bool Equals(object? obj)
        => obj is Get3DSecureAuthenticationInfoResult r
            && EqualityComparer<CreditCardInfo?>.Default.Equals(CreditCardRegisterInfo, r.CreditCardRegisterInfo);


    public sealed class CreditCardInfo
    {

        /// <summary>
        /// クレジットカード登録番号
        /// </summary>
        public string? CreditCardRegisterNumber { get; set; }

        /// <summary>
        /// 3Dセキュア認証URL
        /// </summary>
        public string? ThreeDSecureAuthUrl { get; set; }

        /// <summary>
        /// 3Dセキュア認証リクエスト
        /// </summary>
        public string? ThreeDSecureAuthRequest { get; set; }


        /// <summary>
        /// The three strings must match exactly, case included; null matches only null.
        /// </summary>
        public override bool Equals(object? obj)
            => obj is CreditCardInfo r
                && CreditCardRegisterNumber == r.CreditCardRegisterNumber
                && ThreeDSecureAuthUrl == r.ThreeDSecureAuthUrl
                && ThreeDSecureAuthRequest == r.ThreeDSecureAuthRequest;
    }
}
