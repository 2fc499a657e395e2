/*
 * Models the uploaded IC card list result. Per card it holds an identifier, user info with a group
 * name, and model-change info with a status, wallet link state, card type and balance. Each level
 * overrides Equals to compare its fields and reaches nested objects through the default comparer,
 * so comparing two results compares the whole tree. Nested static classes list the known string
 * values for the status, wallet link and card type fields.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// アップロード済みICカード情報一覧取得結果
    /// </summary>
    public sealed class GetUploadedICCardInfoListResult
    {
        public List<CardListItem> CardList { get; set; }

        public override bool Equals(object obj)
        {
            var other = obj as GetUploadedICCardInfoListResult;
            // Both lists null counts as equal. Otherwise both must be non-null with equal items in
            // the same order, so a reordered list is unequal.
            return other != null && (this.CardList == null && other.CardList == null || this.CardList != null && other.CardList != null && this.CardList.SequenceEqual(other.CardList));
        }

        public sealed class CardListItem
        {
            public string MitCardIdentifier { get; set; }

            public UserInfoResponse UserInfo { get; set; }

            public ModelChangeInfoResponse ModelChangeInfo { get; set; }

            public override bool Equals(object obj)
            {
                var other = obj as CardListItem;
                // All three parts must match; a null UserInfo or ModelChangeInfo equals only
                // another null.
                return other != null &&
                       this.MitCardIdentifier == other.MitCardIdentifier &&
                       EqualityComparer<UserInfoResponse>.Default.Equals(this.UserInfo, other.UserInfo) &&
                       EqualityComparer<ModelChangeInfoResponse>.Default.Equals(this.ModelChangeInfo, other.ModelChangeInfo);
            }

            public sealed class UserInfoResponse
            {
                /// <summary>
                /// UserNumber sits directly on UserInfo here, while the parameters type sends a
                /// group number nested under Group.
                /// </summary>
                public int UserNumber { get; set; }

                public GroupResponse Group { get; set; }

                public override bool Equals(object obj)
                {
                    var other = obj as UserInfoResponse;
                    return other != null &&
                           this.UserNumber == other.UserNumber &&
                           EqualityComparer<GroupResponse>.Default.Equals(this.Group, other.Group);
                }

                public sealed class GroupResponse
                {
                    /// <summary>
                    /// The group's card name is the only field GroupResponse compares.
                    /// </summary>
                    public string ICCardName { get; set; }

                    public override bool Equals(object obj)
                    {
                        var other = obj as GroupResponse;
                        return other != null && this.ICCardName == other.ICCardName;
                    }
                }
            }

            public sealed class ModelChangeInfoResponse
            {
                /// <summary>
                /// Holds a code string; its known values are listed in CardStatusCodes.
                /// </summary>
                public string CardStatusCode { get; set; }

                public string WalletLinkStatus { get; set; }

                public string ICCardType { get; set; }

                /// <summary>
                /// SfBalance is an int and SfBalanceFlg a separate bool. Both take part in
                /// equality, so equal balances with different flags are unequal.
                /// </summary>
                public int SfBalance { get; set; }

                public bool SfBalanceFlg { get; set; }

                public override bool Equals(object obj)
                {
                    var other = obj as ModelChangeInfoResponse;
                    return other != null &&
                           this.CardStatusCode == other.CardStatusCode &&
                           this.WalletLinkStatus == other.WalletLinkStatus &&
                           this.ICCardType == other.ICCardType &&
                           this.SfBalance == other.SfBalance &&
                           this.SfBalanceFlg == other.SfBalanceFlg;
                }

                /// <summary>
                /// These are static readonly fields, not constants, so they cannot be used as
                /// switch case labels; compare with == or string.Equals instead.
                /// </summary>
                public static class CardStatusCodes
                {
                    public static readonly string NORMAL_END = "0000";
                    public static readonly string BUSINESS_ERROR_EXIST_RELATED_CARD = "Z100";
                    public static readonly string BUSINESS_ERROR_BUSY_CARD = "Z200";
                    public static readonly string BUSINESS_ERROR_ACCESS_DENIED_CARD = "Z300";
                    public static readonly string REISSUE_REGISTERED_CARD = "Z301";
                    public static readonly string BUSINESS_ERROR_PROCESSING_CARD = "Z400";
                    public static readonly string BUSINESS_ERROR_NOT_EXIST_CARD = "5001";
                    public static readonly string BUSINESS_ERROR_UNREGISTER_PROCESSING = "Z502";
                    public static readonly string BUSINESS_ERROR_REISSUE_WAITING = "Z503";
                    public static readonly string BUSINESS_ERROR_NEXT_DAY_SF_WAITING = "Z504";
                    public static readonly string BUSINESS_ERROR_MODEL_CHANGE_PROCESSING = "Z505";
                    public static readonly string BUSINESS_ERROR_NEGA_CARD = "5028";
                    public static readonly string BUSINESS_ERROR_CARD_ON_HOLD = "5029";
                }

                /// <summary>
                /// String values a WalletLinkStatus may hold. Comparison with == is case-sensitive,
                /// so a value that differs only in case matches none of them.
                /// </summary>
                public static class WalletLinkStatuses
                {
                    public static readonly string NOT_DISPLAYED = "notDisplayed";
                    public static readonly string DONT_DOWNLOAD_API = "dontDownloadAPI";
                    public static readonly string API_LINKAGE = "apiLinkage";
                    public static readonly string WALLET_LINKAGE = "walletLinkage";
                }

                /// <summary>
                /// Known ICCardType values. The field itself is a plain string, so a value outside
                /// this set is stored without error.
                /// </summary>
                public static class ICCardTypes
                {
                    public static readonly string ANONYMOUS = "anonymous";
                    public static readonly string PERSONALIZED = "personalized";
                    public static readonly string COMMUTER_PASS_1 = "commuterPass1";
                    public static readonly string COMMUTER_PASS_2 = "commuterPass2";
                    public static readonly string UNKNOWN = "unknown";
                }
            }
        }
    }
}
