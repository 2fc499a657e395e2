/*
 * Holds the response data of the card list request as a tree of mutable classes: a list of cards,
 * each with chip state, user info (group, personal, status and credit card), commuter pass ticket
 * face and a banner list. Code-valued string and int properties sit beside nested static classes
 * that list the values they are expected to take, but nothing here checks a property against those
 * values. Every data class except PersonalNoticeResponse overrides Equals for a field-by-field
 * comparison. A parent hands nested objects to EqualityComparer<T>.Default, which reaches the
 * child's override, and hands lists to SequenceEqual, so comparing two results walks the whole
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvaRia.MitSdk
{
    /// <summary>
    /// [cardList/get] カードリスト取得レスポンスパラメータ
    /// </summary>
    public sealed class CardListResult
    {
        /// <summary>
        /// カードリスト
        /// </summary>
        public List<CardListItem> CardList { get; set; }

        /// <summary>
        /// One card entry of the list; although MitCardIdentifier looks like a key, two entries are
        /// equal only when every field and nested object matches.
        /// </summary>
        public sealed class CardListItem
        {
            /// <summary>
            /// Per-card user data, split into group, personal, status and credit card parts, each
            /// compared through its own Equals override.
            /// </summary>
            public sealed class UserInfoResponse
            {
                public sealed class GroupResponse
                {
                    /// <summary>
                    /// The fields are static readonly rather than const, so they cannot be used as
                    /// switch case labels or attribute arguments; compare them with == instead, and
                    /// expect ICCardType to hold any string, including ones not listed here.
                    /// </summary>
                    public static class ICCardTypes
                    {
                        public static readonly string
                            ANONYMOUS = "anonymous",
                            PERSONALIZED = "personalized",
                            COMMUTER_PASS1 = "commuterPass1",
                            COMMUTER_PASS2 = "commuterPass2",
                            UNKNOWN = "unknown";
                    }

                    /// <summary>
                    /// Nullable, so == treats two nulls as equal but null against 5 as unequal.
                    /// </summary>
                    public int? GroupUserNumber { get; set; }
                    public string ICCardName { get; set; }
                    public string ICCardType { get; set; }

                    public override bool Equals(object obj)
                    {
                        // String == is an ordinal, case-sensitive comparison that treats two nulls
                        // as equal, so "Anonymous" and "anonymous" give false.
                        return obj is GroupResponse item && GroupUserNumber == item.GroupUserNumber && ICCardName == item.ICCardName && ICCardType == item.ICCardType;
                    }
                }

                public sealed class PersonalResponse
                {
                    public static class Genders
                    {
                        public static readonly string
                            MAN = "man",
                            WOMAN = "woman";
                    }
                    
                    public static class Intentions
                    {
                        public static readonly string
                            HOPE = "hope",
                            NO_HOPE = "noHope";
                    }
                    
                    public string LastNameKana { get; set; }
                    public string FirstNameKana { get; set; }
                    public string Birthday { get; set; }
                    public string Gender { get; set; }
                    public string ZipCode { get; set; }
                    public string PhoneNumber { get; set; }
                    public string MailAddress { get; set; }
                    public string MailAddress2 { get; set; }
                    public string CreditCardExpiredMail { get; set; }
                    public string PassExpiredMail { get; set; }
                    public string ICCardIdentificationID { get; set; }

                    public override bool Equals(object obj)
                    {
                        // All eleven properties must match; two records that differ only in
                        // MailAddress2 compare unequal.
                        return obj is PersonalResponse item &&
                               LastNameKana == item.LastNameKana &&
                               FirstNameKana == item.FirstNameKana &&
                               Birthday == item.Birthday &&
                               Gender == item.Gender &&
                               ZipCode == item.ZipCode &&
                               PhoneNumber == item.PhoneNumber &&
                               MailAddress == item.MailAddress &&
                               MailAddress2 == item.MailAddress2 &&
                               CreditCardExpiredMail == item.CreditCardExpiredMail &&
                               PassExpiredMail == item.PassExpiredMail &&
                               ICCardIdentificationID == item.ICCardIdentificationID;
                    }
                }

                public sealed class StatusResponse
                {
                    /// <summary>
                    /// These are non-nullable, so an unset flag reads as false and cannot be told
                    /// apart from an explicit false, either when read or in Equals.
                    /// </summary>
                    public bool GeneralInfoPermit { get; set; }
                    public bool CreditCardRegistered { get; set; }

                    public override bool Equals(object obj)
                    {
                        return obj is StatusResponse item && GeneralInfoPermit == item.GeneralInfoPermit && CreditCardRegistered == item.CreditCardRegistered;
                    }
                }

                public sealed class CreditCardResponse
                {
                    public string BrandType { get; set; }
                    public string CardType { get; set; }
                    public string CardNumber { get; set; }
                    public string CardPeriod { get; set; }

                    public override bool Equals(object obj)
                    {
                        // Values are compared as raw strings, so the same card period written in
                        // two different formats compares unequal.
                        return obj is CreditCardResponse item && BrandType == item.BrandType && CardType == item.CardType && CardNumber == item.CardNumber && CardPeriod == item.CardPeriod;
                    }
                }

                public int? UserNumber { get; set; }
                public string ICCardID { get; set; }
                public GroupResponse Group { get; set; }
                public PersonalResponse Personal { get; set; }
                public StatusResponse Status { get; set; }
                public CreditCardResponse CreditCard { get; set; }

                public override bool Equals(object obj)
                {
                    // EqualityComparer<T>.Default returns true when both sides are null and false
                    // when only one is; otherwise it calls the nested type's Equals override, so a
                    // difference at any depth makes this false.
                    return obj is UserInfoResponse item && UserNumber == item.UserNumber && ICCardID == item.ICCardID && EqualityComparer<GroupResponse>.Default.Equals(Group, item.Group) && EqualityComparer<PersonalResponse>.Default.Equals(Personal, item.Personal) && EqualityComparer<StatusResponse>.Default.Equals(Status, item.Status) && EqualityComparer<CreditCardResponse>.Default.Equals(CreditCard, item.CreditCard);
                }
            }

            /// <summary>
            /// Expected values for UnfinishedState; they are static readonly strings, so the same
            /// switch restriction as for the IC card types applies.
            /// </summary>
            public static class UnfinishedStates
            {
                public static readonly string
                    NORMAL = "normal",
                    UNFINISHED = "unfinished",
                    SF_DOWNLOAD = "sfDownload",
                    USE_DATE_RENEW = "useDateRenew";
            }

            /// <summary>
            /// Expected values for CardCondition, matched as exact, case-sensitive strings.
            /// </summary>
            public static class CardConditions
            {
                public static readonly string
                    AVAILABLE = "available",
                    IDM_NONE = "idmNone",
                    QUIT = "quit",
                    REISSUE = "reissue",
                    MODEL_CHANGE = "modelChange",
                    IC_CHIP_GENERATION_EXCHANGE = "icChipGenerationExchange",
                    NEGA_RECOVERY = "negaRecovery",
                    NEGA = "nega";
            }

            public sealed class ChipInfoResponse
            {
                /// <summary>
                /// Nullable, so these two flags have three states (true, false and null) and null
                /// equals only null in Equals.
                /// </summary>
                public bool? IsRemortPass { get; set; }
                public bool IsBalanceAllowedForCommute { get; set; }
                public bool IsBlacklisted { get; set; }
                public bool IsLowBalanceGateNotificationEnabled { get; set; }
                public bool? IsShinkansenBySFEnabled { get; set; }
                /// <summary>
                /// Balance is a plain int; a missing value reads as 0 and compares equal to a real
                /// zero balance.
                /// </summary>
                public int Balance { get; set; }
                public bool IsInStation { get; set; }
                public bool IsInShinkansenStation { get; set; }

                public override bool Equals(object obj)
                {
                    return obj is ChipInfoResponse item && IsRemortPass == item.IsRemortPass && IsBalanceAllowedForCommute == item.IsBalanceAllowedForCommute && IsBlacklisted == item.IsBlacklisted && IsLowBalanceGateNotificationEnabled == item.IsLowBalanceGateNotificationEnabled && IsShinkansenBySFEnabled == item.IsShinkansenBySFEnabled && Balance == item.Balance && IsInStation == item.IsInStation && IsInShinkansenStation == item.IsInShinkansenStation;
                }
            }

            public sealed class CommuterPassInfoResponse
            {
                public sealed class TicketFaceResponse
                {
                    public static class PassTypes
                    {
                        /// <summary>
                        /// The pass type codes are not contiguous (10, 13, 20, 23, 24), so do not
                        /// range-check PassType; compare it against these fields one by one.
                        /// </summary>
                        public static readonly int
                            COMMUTER_RAILWAY_PASS = 10,
                            STUDENT_RAILWAY_PASS = 13,
                            TWO_ZONE_COMMUTER_RAILWAY_PASS = 20,
                            TWO_ZONE_STUDENT_RAILWAY_PASS = 23,
                            STUDENT_COMMUTER_RAILWAY_PASS = 24;
                    }

                    public static class ExpiredTypes
                    {
                        /// <summary>
                        /// Expected values for Expired: 0 means within the period, 1 means expired
                        /// and 2 means it expires soon; the int property itself accepts any number.
                        /// </summary>
                        public static readonly int
                            WITHIN_PERIOD = 0,
                            EXPIRED = 1,
                            EXPIRES_SOON = 2;
                    }

                    /// <summary>
                    /// The station names and the date fields are compared as text in Equals, so
                    /// equal values in different formats count as a difference.
                    /// </summary>
                    public string DepartureStationName1 { get; set; }
                    public string ArrivalStationName1 { get; set; }
                    public string DepartureStationName2 { get; set; }
                    public string ArrivalStationName2 { get; set; }
                    public int PassType { get; set; }
                    public int TermOfValidity { get; set; }
                    public string StartDate { get; set; }
                    public string EndDate { get; set; }
                    public string ValidDate { get; set; }
                    public int Expired { get; set; }
                    public int Fare { get; set; }
                    public string OriginalDate { get; set; }
                    public bool ContinuedPassFlag { get; set; }
                    public int AdjustmentDayCount { get; set; }
                    public string PassNumber { get; set; }
                    public string LastNameKana { get; set; }
                    public string FirstNameKana { get; set; }
                    public string RoutedStationSummaryDisplay { get; set; }
                    public string CompanyUniqueInfoTicketFace { get; set; }
                    public string GuidancePath1 { get; set; }
                    public string GuidancePath2 { get; set; }

                    public override bool Equals(object obj)
                    {
                        return obj is TicketFaceResponse item &&
                               DepartureStationName1 == item.DepartureStationName1 &&
                               ArrivalStationName1 == item.ArrivalStationName1 &&
                               DepartureStationName2 == item.DepartureStationName2 &&
                               ArrivalStationName2 == item.ArrivalStationName2 &&
                               PassType == item.PassType &&
                               TermOfValidity == item.TermOfValidity &&
                               StartDate == item.StartDate &&
                               EndDate == item.EndDate &&
                               ValidDate == item.ValidDate &&
                               Expired == item.Expired &&
                               Fare == item.Fare &&
                               OriginalDate == item.OriginalDate &&
                               ContinuedPassFlag == item.ContinuedPassFlag &&
                               AdjustmentDayCount == item.AdjustmentDayCount &&
                               PassNumber == item.PassNumber &&
                               LastNameKana == item.LastNameKana &&
                               FirstNameKana == item.FirstNameKana &&
                               RoutedStationSummaryDisplay == item.RoutedStationSummaryDisplay &&
                               CompanyUniqueInfoTicketFace == item.CompanyUniqueInfoTicketFace &&
                               GuidancePath1 == item.GuidancePath1 &&
                               GuidancePath2 == item.GuidancePath2;
                    }
                }

                public TicketFaceResponse TicketFace { get; set; }

                public override bool Equals(object obj)
                {
                    // Equality depends only on TicketFace: two passes with null faces are equal,
                    // and a null face never equals a filled one.
                    return obj is CommuterPassInfoResponse item && EqualityComparer<TicketFaceResponse>.Default.Equals(TicketFace, item.TicketFace);
                }
            }

            public sealed class BannerListItem
            {
                /// <summary>
                /// This class does not override Equals, so comparisons of it use reference
                /// identity.
                /// </summary>
                public sealed class PersonalNoticeResponse
                {
                    public int Order { get; set; }
                    public int MessageID { get; set; }
                    public string MessageDetail { get; set; }
                    public bool IsPopupDisplay { get; set; }
                    public string Url { get; set; }
                }

                public static class NoticeContentsTypes
                {
                    /// <summary>
                    /// Expected values for NoticeContents; several of them repeat strings from
                    /// UnfinishedStates, but the two classes are separate and nothing here links
                    /// them.
                    /// </summary>
                    public static readonly string
                        PERSONAL_NOTICE = "personalNotice",
                        UNFINISHED = "unfinished",
                        SF_DOWNLOAD = "sfDownload",
                        USE_DATE_RENEW = "useDateRenew",
                        PASS_REFUND_RESERVATION = "passRefundReservation",
                        QUIT_FEE_SETTING = "quitFeeSetting",
                        PASS_RESERVATION = "passReservation",
                        STUDENT_PASS_RESERVATION = "studentPassReservation",
                        PASS_REISSUE = "passReissue",
                        SUB_MAIL_ADDRESS_REGIST = "subMailAddressRegist",
                        MAIL_ADDRESS_CONFIRM = "mailAddressConfirm",
                        POCKET = "pocket";
                }

                public static class NoticeUnits
                {
                    /// <summary>
                    /// The two values are written in different scripts and are matched ordinally,
                    /// so NoticeUnit must carry exactly these characters to match IC_CARD.
                    /// </summary>
                    public static readonly string
                        MEMBER = "member",
                        IC_CARD = "ICカード";
                }

                public string NoticeContents { get; set; }
                public string NoticeUnit { get; set; }
                public int Order { get; set; }
                public string BannerTitle { get; set; }
                public string RequestKey { get; set; }
                public PersonalNoticeResponse PersonalNotice { get; set; }

                public override bool Equals(object obj)
                {
                    // PersonalNotice goes through the default comparer, and PersonalNoticeResponse
                    // has no override, so two banners with separately built notices holding the
                    // same values compare unequal; only null on both sides or the same instance
                    // passes.
                    return obj is BannerListItem item &&
                           NoticeContents == item.NoticeContents &&
                           NoticeUnit == item.NoticeUnit &&
                           Order == item.Order &&
                           BannerTitle == item.BannerTitle &&
                           RequestKey == item.RequestKey &&
                           EqualityComparer<PersonalNoticeResponse>.Default.Equals(PersonalNotice, item.PersonalNotice);
                }
            }

            public string MitCardIdentifier { get; set; }
            public string CardCondition { get; set; }
            public string UnfinishedState { get; set; }
            public ChipInfoResponse ChipInfo { get; set; }
            public UserInfoResponse UserInfo { get; set; }
            public CommuterPassInfoResponse CommuterPassInfo { get; set; }
            /// <summary>
            /// This may be null; Equals treats null and an empty list as different.
            /// </summary>
            public List<BannerListItem> BannerList { get; set; }

            public override bool Equals(object obj)
            {
                // && binds tighter than ||, so the BannerList check is true when both lists are
                // null, or when both are non-null and SequenceEqual finds the same items in the
                // same order; [A, B] against [B, A] gives false.
                return obj is CardListItem item && MitCardIdentifier == item.MitCardIdentifier && CardCondition == item.CardCondition && UnfinishedState == item.UnfinishedState && EqualityComparer<ChipInfoResponse>.Default.Equals(ChipInfo, item.ChipInfo) && EqualityComparer<UserInfoResponse>.Default.Equals(UserInfo, item.UserInfo) && EqualityComparer<CommuterPassInfoResponse>.Default.Equals(CommuterPassInfo, item.CommuterPassInfo) && (BannerList == null && item.BannerList == null || BannerList != null && item.BannerList != null && BannerList.SequenceEqual(item.BannerList));
            }
        }

        public override bool Equals(object obj)
        {
            // The list is compared in order with SequenceEqual, which calls CardListItem.Equals on
            // each pair; two null lists are equal, while a null list and an empty list are not.
            return obj is CardListResult item && (CardList == null && item.CardList == null || CardList != null && item.CardList != null && CardList.SequenceEqual(item.CardList));
        }
    }
}
