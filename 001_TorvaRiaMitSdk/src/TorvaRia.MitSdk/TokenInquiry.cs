/*
 * Defines request and response shapes for checking registered credit card information. The
 * parameters pair a business-type code from BusinessTypes with a card entry, a temporary member
 * number and a card registration number. The result lists cards, each carrying nested user and
 * credit card details. Only the result types override Equals, comparing the list in order and the
 * nested objects field by field.
 */
namespace TorvaRia.MitSdk;

using System.Collections.Generic;
using System.Linq;


/// <summary>
/// CheckCreditCardInfo メソッドのパラメーター。
/// </summary>
public sealed class CheckCreditCardInfoParameters
{

    /// <summary>
    /// 業務区分に指定する定数
    /// </summary>
    public static class BusinessTypes
    {

        /// <summary>
        /// 会員登録時のトークンチェック
        /// </summary>
        public static readonly string TOKEN_CHECK_FOR_MEMBER_REGISTRATION = "11";

        /// <summary>
        /// カード追加時のトークンチェック
        /// </summary>
        public static readonly string TOKEN_CHECK_FOR_CARD_ADDITION = "12";

        /// <summary>
        /// クレジットカード更新時のトークンチェック
        /// </summary>
        public static readonly string TOKEN_CHECK_FOR_CREDIT_CARD_UPDATE = "13";

        /// <summary>
        /// クレジットカード有効性判定(クレジットカード更新許否)
        /// </summary>
        public static readonly string CONFIRM_CREDIT_CARD_UPDATE_IS_PERMITTED = "21";

        /// <summary>
        /// クレジットカード有効性判定(クレジットカード削除許否)
        /// </summary>
        public static readonly string CONFIRM_CREDIT_CARD_DELETION_IS_PERMITTED = "22";

        /// <summary>
        /// 会員登録時のクレジットカード3Dセキュア認証エラー参照
        /// </summary>
        public static readonly string CHECK_CC_AUTH_Z_ERROR_FOR_MEMBER_REGISTRATION = "51";

        /// <summary>
        /// カード追加時のクレジットカード3Dセキュア認証エラー参照
        /// </summary>
        public static readonly string CHECK_CC_AUTH_Z_ERROR_FOR_CARD_ADDITION = "52";

        /// <summary>
        /// クレジットカード更新時のクレジットカード3Dセキュア認証エラー参照
        /// </summary>
        public static readonly string CHECK_CC_AUTH_Z_ERROR_FOR_CREDIT_CARD_UPDATE = "53";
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
    /// クレジットカード登録情報
    /// </summary>
    public CreditCardInfo? CreditCardRegisterInfo { get; set; }


    /// <summary>
    /// Holds one card ID; CardList here is a single entry, not a list as in the result.
    /// </summary>
    public sealed class CardListItem
    {

        /// <summary>
        /// MIT 方式カード ID
        /// </summary>
        public string? MitCardIdentifier { get; set; }
    }


    /// <summary>
    /// UserNumberTemp is a non-nullable int, so it reads 0 when never set.
    /// </summary>
    public sealed class UserInfoTemporary
    {

        /// <summary>
        /// 暫定会員番号
        /// </summary>
        public int UserNumberTemp { get; set; }
    }


    /// <summary>
    /// Only the registration number is sent here, unlike the card details returned in the result.
    /// </summary>
    public sealed class CreditCardInfo
    {

        /// <summary>
        /// クレジットカード登録番号
        /// </summary>
        public string? CreditCardRegisterNumber { get; set; }
    }
}


/// <summary>
/// CheckCreditCardInfo メソッドの結果。
/// </summary>
public sealed class CheckCreditCardInfoResult
{

    /// <summary>
    /// カードリスト
    /// </summary>
    public List<CardListItem>? CardList { get; set; }


    /// <summary>
    /// Null on both sides is equal and null on one side unequal. Otherwise SequenceEqual requires
    /// the same length and order, comparing each pair with CardListItem.Equals.
    /// </summary>
    public override bool Equals(object? obj)
        => obj is CheckCreditCardInfoResult r
            && ((CardList == null && r.CardList == null) || (CardList != null && r.CardList != null && CardList.SequenceEqual(r.CardList)));


    /// <summary>
    /// Each entry's only content is UserInfo, so two entries are equal exactly when their user info
    /// is.
    /// </summary>
    public sealed class CardListItem
    {

        /// <summary>
        /// ユーザー情報
        /// </summary>
        public UserInfoResponse? UserInfo { get; set; }


        /// <summary>
        /// EqualityComparer.Default matches two null UserInfo values, rejects a single null and
        /// otherwise calls UserInfoResponse.Equals.
        /// </summary>
        public override bool Equals(object? obj)
            => obj is CardListItem i
                && EqualityComparer<UserInfoResponse?>.Default.Equals(UserInfo, i.UserInfo);


        /// <summary>
        /// Adds one more nesting level between the card entry and the credit card details.
        /// </summary>
        public sealed class UserInfoResponse
        {

            /// <summary>
            /// クレジットカード情報
            /// </summary>
            public CreditCardResponse? CreditCard { get; set; }


            /// <summary>
            /// Same null handling as above, passed down to CreditCardResponse.Equals.
            /// </summary>
            public override bool Equals(object? obj)
                => obj is UserInfoResponse r
                    && EqualityComparer<CreditCardResponse?>.Default.Equals(CreditCard, r.CreditCard);


            /// <summary>
            /// CardPeriod is held as text, so it compares character by character rather than as a
            /// year and month.
            /// </summary>
            public sealed class CreditCardResponse
            {

                /// <summary>
                /// クレジットカードブランド
                /// </summary>
                public string? BrandType { get; set; }

                /// <summary>
                /// クレジットカード種別
                /// </summary>
                public string? CardType { get; set; }

                /// <summary>
                /// クレジットカード番号
                /// </summary>
                public string? CardNumber { get; set; }

                /// <summary>
                /// 有効期限(YYYYMM形式)
                /// </summary>
                public string? CardPeriod { get; set; }


                /// <summary>
                /// All four fields must match under ordinal, case-sensitive string comparison, so
                /// BrandType values that differ only in letter case are unequal.
                /// </summary>
                public override bool Equals(object? obj)
                    => obj is CreditCardResponse r
                        && BrandType == r.BrandType
                        && CardType == r.CardType
                        && CardNumber == r.CardNumber
                        && CardPeriod == r.CardPeriod;
            }
        }
    }
}
