namespace TorvaRia.MitSdk;

using System.Collections.Generic;


/// <summary>
/// CardListRequest メソッドのパラメーター。
/// </summary>
public sealed class CardListRequestParameters
{

    /// <summary>
    /// 業務区分に指定する定数
    /// </summary>
    public static class BusinessTypes
    {

        /// <summary>
        /// ログイン済みユーザーである
        /// </summary>
        public static readonly string AS_REGISTERED_USER = "01";

        /// <summary>
        /// 非会員ページで利用する
        /// </summary>
        public static readonly string AS_ANONYMOUS_USER = "02";
    }


    /// <summary>
    /// 対象取得条件に指定する定数
    /// </summary>
    public static class Targets
    {

        /// <summary>
        /// 全対象(固定値)
        /// </summary>
        public static readonly string ALL = "all";

        /// <summary>
        /// ユーザー情報(会員ページTOP)
        /// </summary>
        public static readonly string USER = "user";

        /// <summary>
        /// カード情報(カードページに必要なTOP)
        /// </summary>
        public static readonly string COMMUTER_PASS = "commuterPass";

        /// <summary>
        /// バナー情報(バナー画像URLを返却する)
        /// </summary>
        public static readonly string BANNER_LIST = "bannerList";
    }


    /// <summary>
    /// 業務区分
    /// </summary>
    public string? BusinessType { get; set; }

    /// <summary>
    /// 対象取得条件：(複数指定可能)
    /// </summary>
    public string[] Target { get; set; } = [];

    /// <summary>
    /// ICカードの文字列モードに対応しているかのフラグ
    /// </summary>
    public bool IsChipInfoResponse { get; set; }

    /// <summary>
    /// カードリスト
    /// </summary>
    public List<CardListItem>? CardList { get; set; }


    /// <summary>
    /// Target starts as an empty array rather than null and may hold several values from Targets.
    /// BusinessTypes values are strings, so keep the leading zero: "01" does not equal "1". This
    /// item defines no Equals.
    /// </summary>
    public sealed class CardListItem
    {

        /// <summary>
        /// MIT 方式カード ID
        /// </summary>
        public string? MitCardIdentifier { get; set; }
    }
}
