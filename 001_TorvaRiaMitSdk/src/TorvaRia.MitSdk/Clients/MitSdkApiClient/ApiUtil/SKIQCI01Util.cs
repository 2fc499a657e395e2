/*
 * Converts a card from the Suica card-info web API response into the SDK's CardListItem, renaming
 * fields on the way (SuicaCardID becomes ICCardID, Sex becomes Gender, SuicaType becomes
 * ICCardType). ConvertCard builds the item by calling ConvertUserInfo, ConvertCommuterPassInfo and
 * ConvertBanner, while chip info comes from a function the caller supplies. A missing container
 * maps to null. Nullable values unwrapped with ?? throw raise NullReferenceException when absent,
 * so one missing value aborts the whole conversion.
 */
using System;
using System.Collections.Generic;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;

namespace TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil
{
    internal static class SKIQCI01Util
    {
        /// <summary>
        /// The identifier is passed in rather than read from the card, and chip info is built by
        /// chipInfoConvertFunc from the caller's platform card. This keeps the method independent
        /// of the TPlatformCard type.
        /// </summary>
        public static CardListResult.CardListItem ConvertCard<TPlatformCard>(
            GetSuicaCardInfoResponse.Card card,
            string mitCardIdentifier,
            TPlatformCard platformCard,
            Func<TPlatformCard, CardListResult.CardListItem.ChipInfoResponse> chipInfoConvertFunc)
        {
            // A null card returns null before chipInfoConvertFunc is called, so the function is
            // never invoked for an absent card.
            if (card == null) { return null; }
            return new CardListResult.CardListItem
            {
                MitCardIdentifier = mitCardIdentifier,
                CardCondition = card.CardCondition,
                UnfinishedState = card.UnfinishedState,
                ChipInfo = chipInfoConvertFunc(platformCard),
                UserInfo = ConvertUserInfo(card.UserInfo),
                CommuterPassInfo = ConvertCommuterPassInfo(card.CommuterPassInfo),
                BannerList = ConvertBanner(card.BannerList)
            };
        }

        /// <summary>
        /// Each nested part (Group, Personal, Status, CreditCard) becomes null when its source part
        /// is null. Otherwise its fields are copied one to one, except for the renamed ones.
        /// </summary>
        public static CardListResult.CardListItem.UserInfoResponse ConvertUserInfo(GetSuicaCardInfoResponse.UserInfo userInfo)
        {
            if (userInfo == null) { return null; }
            // Status is optional as a whole, but when present both GeneralInfoPermit and
            // CreditCardRegistered must have values. For example, a Status with
            // CreditCardRegistered unset throws instead of producing a partial result.
            return new CardListResult.CardListItem.UserInfoResponse
            {
                UserNumber = userInfo.UserNumber,
                ICCardID = userInfo.SuicaCardID,
                Group = userInfo.Group == null ? null : new CardListResult.CardListItem.UserInfoResponse.GroupResponse
                {
                    GroupUserNumber = userInfo.Group.GroupUserNumber,
                    ICCardName = userInfo.Group.SuicaCardName,
                    ICCardType = userInfo.Group.SuicaType
                },
                Personal = userInfo.Personal == null ? null : new CardListResult.CardListItem.UserInfoResponse.PersonalResponse
                {
                    LastNameKana = userInfo.Personal.LastNameKana,
                    FirstNameKana = userInfo.Personal.FirstNameKana,
                    Birthday = userInfo.Personal.Birthday,
                    Gender = userInfo.Personal.Sex,
                    ZipCode = userInfo.Personal.ZipCode,
                    PhoneNumber = userInfo.Personal.PhoneNumber,
                    MailAddress = userInfo.Personal.MailAddress,
                    MailAddress2 = userInfo.Personal.MailAddress2,
                    CreditCardExpiredMail = userInfo.Personal.CreditCardExpiredMail,
                    PassExpiredMail = userInfo.Personal.PassExpiredMail,
                    ICCardIdentificationID = userInfo.Personal.SuicaIdentificationID
                },
                Status = userInfo.Status == null ? null : new CardListResult.CardListItem.UserInfoResponse.StatusResponse
                {
                    GeneralInfoPermit = userInfo.Status.GeneralInfoPermit ?? throw new NullReferenceException(),
                    CreditCardRegistered = userInfo.Status.CreditCardRegistered ?? throw new NullReferenceException()
                },
                CreditCard = userInfo.CreditCard == null ? null : new CardListResult.CardListItem.UserInfoResponse.CreditCardResponse
                {
                    BrandType = userInfo.CreditCard.BrandType,
                    CardType = userInfo.CreditCard.CardType,
                    CardNumber = userInfo.CreditCard.CardNumber,
                    CardPeriod = userInfo.CreditCard.CardPeriod
                }
            };
        }

        /// <summary>
        /// Only TicketFace is carried over. If it is null the result still exists, with a null
        /// TicketFace.
        /// </summary>
        public static CardListResult.CardListItem.CommuterPassInfoResponse ConvertCommuterPassInfo(GetSuicaCardInfoResponse.CommuterPassInfo commuterPassInfo)
        {
            if (commuterPassInfo == null) { return null; }
            // Dates, station names and kana names are copied as they are and may stay null.
            // PassType, TermOfValidity, Expired, Fare, ContinuedPassFlag and AdjustmentDayCount
            // must all be present, or the conversion throws.
            return new CardListResult.CardListItem.CommuterPassInfoResponse
            {
                TicketFace = commuterPassInfo.TicketFace == null ? null : new CardListResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse
                {
                    DepartureStationName1 = commuterPassInfo.TicketFace.DepartureStationName1,
                    ArrivalStationName1 = commuterPassInfo.TicketFace.ArrivalStationName1,
                    DepartureStationName2 = commuterPassInfo.TicketFace.DepartureStationName2,
                    ArrivalStationName2 = commuterPassInfo.TicketFace.ArrivalStationName2,
                    PassType = commuterPassInfo.TicketFace.PassType ?? throw new NullReferenceException(),
                    TermOfValidity = commuterPassInfo.TicketFace.TermOfValidity ?? throw new NullReferenceException(),
                    StartDate = commuterPassInfo.TicketFace.StartDate,
                    EndDate = commuterPassInfo.TicketFace.EndDate,
                    ValidDate = commuterPassInfo.TicketFace.ValidDate,
                    Expired = commuterPassInfo.TicketFace.Expired ?? throw new NullReferenceException(),
                    Fare = commuterPassInfo.TicketFace.Fare ?? throw new NullReferenceException(),
                    OriginalDate = commuterPassInfo.TicketFace.OriginalDate,
                    ContinuedPassFlag = commuterPassInfo.TicketFace.ContinuedPassFlag ?? throw new NullReferenceException(),
                    AdjustmentDayCount = commuterPassInfo.TicketFace.AdjustmentDayCount ?? throw new NullReferenceException(),
                    PassNumber = commuterPassInfo.TicketFace.PassNumber,
                    LastNameKana = commuterPassInfo.TicketFace.LastNameKana,
                    FirstNameKana = commuterPassInfo.TicketFace.FirstNameKana,
                    RoutedStationSummaryDisplay = commuterPassInfo.TicketFace.RoutedStationSummaryDisplay,
                    CompanyUniqueInfoTicketFace = commuterPassInfo.TicketFace.CompanyUniqueInfoTicketFace,
                    GuidancePath1 = commuterPassInfo.TicketFace.GuidancePath1,
                    GuidancePath2 = commuterPassInfo.TicketFace.GuidancePath2
                }
            };
        }

        /// <summary>
        /// A null list returns null, but an empty list returns a new empty list, so callers can
        /// tell "no list" apart from "no banners". The output keeps the input order, one item per
        /// banner.
        /// </summary>
        public static List<CardListResult.CardListItem.BannerListItem> ConvertBanner(List<GetSuicaCardInfoResponse.Banner> bannerList)
        {
            if (bannerList == null) { return null; }
            var result = new List<CardListResult.CardListItem.BannerListItem>();
            foreach (var banner in bannerList)
            {
                // Order is required on every banner. PersonalNotice is optional, but when present
                // its Order, MessageID and IsPopupDisplay must all have values.
                var converted = new CardListResult.CardListItem.BannerListItem
                {
                    NoticeContents = banner.NoticeContents,
                    NoticeUnit = banner.NoticeUnit,
                    Order = banner.Order ?? throw new NullReferenceException(),
                    BannerTitle = banner.BannerTitle,
                    RequestKey = banner.RequestKey,
                    PersonalNotice = banner.PersonalNotice == null ? null : new CardListResult.CardListItem.BannerListItem.PersonalNoticeResponse
                    {
                        Order = banner.PersonalNotice.Order ?? throw new NullReferenceException(),
                        MessageID = banner.PersonalNotice.MessageID ?? throw new NullReferenceException(),
                        MessageDetail = banner.PersonalNotice.MessageDetail,
                        IsPopupDisplay = banner.PersonalNotice.IsPopupDisplay ?? throw new NullReferenceException(),
                        Url = banner.PersonalNotice.Url
                    }
                };
                result.Add(converted);
            }
            return result;
        }
    }
}
