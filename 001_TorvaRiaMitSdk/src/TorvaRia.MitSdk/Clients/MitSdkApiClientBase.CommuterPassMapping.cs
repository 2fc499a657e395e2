/*
 * Converts two kinds of web API response, the commuter pass fare lookup and the purchase/refund
 * pass info, into the SDK's own result types. Each MapResult overload walks the response's card
 * list and builds one result item per card, using GetMitCardIdentifier for the card key. Optional
 * sections that are null in the response stay null in the result, while required scalar fields are
 * forced to fail with `?? throw new NullReferenceException()`. Any NullReferenceException inside
 * each method's try block, including one from dereferencing a missing nested object, is logged and
 * rethrown as ServerSystemException, so callers only see that one exception type for incomplete
 * responses.
 */
using TorvaRia.MitSdk.Logging;
using static TorvaRia.MitSdk.MpfWebApi.Client.WebAPI;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;

namespace TorvaRia.MitSdk.Clients;

/// <summary>
/// Mitサーバへの通信を司るクラスの基底クラス
/// バージョン間の考慮等責務範囲外の変換処理を実施している
/// </summary>
internal abstract partial class MitSdkApiClientBase : IUpdateRefreshToken
{
    /// <summary>
    /// Maps the fare lookup response. The header is read before any card, so user confirmation info
    /// is derived even when the card list is empty.
    /// </summary>
    private GetCommuterPassFareResult MapResult(GetPassFareInfoResponse webResponse)
    {
        // Stays null unless the header signals user confirmation, so ResultDetailCode is null in
        // the normal case.
        string? userConfirmationMessageID = null;
        // The range [..1] takes the first character of the result code; for example "1xxx" yields
        // "1" and enables confirmation, while "0xxx" does not. A null Header or ResultCode makes
        // the left side null, which never equals "1".
        if (webResponse.Header?.ResultCode?[..1] == "1")
        {
            this._mitSdkLogger.WriteLog(LogLevel.Debug, "User confrimation Exists.");
            // Header is non-null here because the comparison above could only succeed through a
            // non-null Header.
            userConfirmationMessageID = webResponse.Header.MessageID;
        }

        // The result is created outside the try block, and ResultCode is copied unchanged whether
        // or not confirmation applies; only the detail code depends on the check above.
        var result = new GetCommuterPassFareResult{
            CardList = [],
            UserConfirmationInfo = new ()
            {
                ResultCode = webResponse.Header?.ResultCode,
                ResultDetailCode = userConfirmationMessageID
            }
        };
        // Only the card loop is guarded, so a missing required card field becomes
        // ServerSystemException and no partially filled result is returned.
        try
        {
            // An empty card list gives an empty CardList; a null card list throws
            // NullReferenceException here, which the catch below converts.
            foreach (var card in webResponse.CardList)
            {
                // Per card, CommuterPassInfo and its Condition must be present and the three
                // condition flags are required. FareInfo is optional, but when it exists its
                // TicketFace must exist and PassType and AdjustmentDayCount are required.
                // StartDateForUsing is copied to a new array. FareList and GraduationDateList stay
                // null when absent. Each fare entry requires TermOfValidity and Fare.
                result.CardList.Add(new ()
                {
                    MitCardIdentifier = GetMitCardIdentifier(card.IDm, card.Cid),
                    CommuterPassInfo = new ()
                    {
                        Condition = new ()
                        {
                            SelectDateOperationFlg = card.CommuterPassInfo.Condition.SelectDateOperationFlg ?? throw new NullReferenceException(),
                            ReservationNonPurchaseFlag = card.CommuterPassInfo.Condition.ReservationNonPurchaseFlag ?? throw new NullReferenceException(),
                            ReservationSchoolPassUnApprovedFlag = card.CommuterPassInfo.Condition.ReservationSchoolPassUnApprovedFlag ?? throw new NullReferenceException(),
                        }
                    },
                    FareInfo = card.CommuterPassInfo.FareInfo == null ? null : new()
                    {
                        TicketFace = new()
                        {
                            DepartureStationName1 = card.CommuterPassInfo.FareInfo.TicketFace.DepartureStationName1,
                            ArrivalStationName1 = card.CommuterPassInfo.FareInfo.TicketFace.ArrivalStationName1,
                            DepartureStationName2 = card.CommuterPassInfo.FareInfo.TicketFace.DepartureStationName2,
                            ArrivalStationName2 = card.CommuterPassInfo.FareInfo.TicketFace.ArrivalStationName2,
                            PassType = card.CommuterPassInfo.FareInfo.TicketFace.PassType
                                ?? throw new NullReferenceException(),
                            ValidDate = card.CommuterPassInfo.FareInfo.TicketFace.ValidDate,
                            AdjustmentDayCount = card.CommuterPassInfo.FareInfo.TicketFace.AdjustmentDayCount
                                ?? throw new NullReferenceException(nameof(card.CommuterPassInfo.FareInfo.TicketFace.AdjustmentDayCount)),
                            RoutedStationSummaryDisplay = card.CommuterPassInfo.FareInfo.TicketFace.RoutedStationSummaryDisplay,
                            RouteDisplayInformation1 = card.CommuterPassInfo.FareInfo.TicketFace.RouteDisplayInformation1,
                            RouteDisplayInformation2 = card.CommuterPassInfo.FareInfo.TicketFace.RouteDisplayInformation2,
                            CompanyUniqueInfoTicketFace = card.CommuterPassInfo.FareInfo.TicketFace.CompanyUniqueInfoTicketFace
                        },
                        StartDateForUsing = card.CommuterPassInfo.FareInfo.StartDateForUsing?.ToArray(),
                        FareList = card.CommuterPassInfo.FareInfo.FareList?.Select(fare => new GetCommuterPassFareResult.CardListItem.FareInfoResponse.FareListItem
                        {
                            TermOfValidity = fare.TermOfValidity ?? throw new NullReferenceException(),
                            Fare = fare.Fare ?? throw new NullReferenceException(),
                            SchoolPassCertificateConfirmDate = fare.SchoolPassCertificateConfirmDate,
                            CompanyUniqueInfoPurchase = fare.CompanyUniqueInfoPurchase,
                        }).ToList(),
                        GraduationDateList = card.CommuterPassInfo.FareInfo.GraduationDateList?.Select(graduationDate => new GetCommuterPassFareResult.CardListItem.FareInfoResponse.GraduationDateListItem{
                            GraduationDate = graduationDate.GraduationDate,
                        }).ToList()
                    }
                });
            }
        }
        catch (NullReferenceException )
        {
            // The failure is logged before the exception is raised. The thrown message says in
            // Japanese that the server response lacks a required item, and the original
            // NullReferenceException is not kept.
            _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
            throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
        }

        // Reached only after every card has been mapped without a missing required value.
        return result;
    }

    /// <summary>
    /// Maps the purchase/refund pass info response. This overload has no header handling, so the
    /// result carries only the card list.
    /// </summary>
    private GetCommuterPassInfoOfNewRouteResult MapResult(GetPurchaseRefundPassInfoResponse webResponse)
    {
        // The whole body is guarded, including result creation, so any missing required value ends
        // in ServerSystemException.
        try
        {
            var result=new GetCommuterPassInfoOfNewRouteResult{
                CardList = []
            };
            // An empty card list returns an empty CardList. A null one throws
            // NullReferenceException and is converted by the catch below.
            foreach (var card in webResponse.CardList)
            {
                // Per card, CommuterPassInfo is optional, but when present its TicketFace must
                // exist, with PassType, TermOfValidity, Fare and ContinuedPassFlag required.
                // TicketFaceBefore is optional and has the same required fields. RefundInfo is
                // optional, but when present Pass must exist. Contents and CreditCard under Pass
                // are optional. Contents requires RefundPassFare, RefundFee and RefundAmount, and
                // Pass requires TransferAccountFlg and TransitionalDisplayFlag.
                result.CardList.Add(new()
                {
                    MitCardIdentifier = GetMitCardIdentifier(card.IDm, card.Cid),
                    CommuterPassInfo = card.CommuterPassInfo == null ? null : new()
                    {
                        TicketFace = new()
                        {
                            DepartureStationName1 = card.CommuterPassInfo.TicketFace.DepartureStationName1,
                            ArrivalStationName1 = card.CommuterPassInfo.TicketFace.ArrivalStationName1,
                            DepartureStationName2 = card.CommuterPassInfo.TicketFace.DepartureStationName2,
                            ArrivalStationName2 = card.CommuterPassInfo.TicketFace.ArrivalStationName2,
                            PassType = card.CommuterPassInfo.TicketFace.PassType ?? throw new NullReferenceException(),
                            TermOfValidity = card.CommuterPassInfo.TicketFace.TermOfValidity ?? throw new NullReferenceException(),
                            StartDate = card.CommuterPassInfo.TicketFace.StartDate,
                            EndDate = card.CommuterPassInfo.TicketFace.EndDate,
                            ValidDate = card.CommuterPassInfo.TicketFace.ValidDate,
                            Fare = card.CommuterPassInfo.TicketFace.Fare ?? throw new NullReferenceException(),
                            OriginalDate = card.CommuterPassInfo.TicketFace.OriginalDate,
                            ContinuedPassFlag = card.CommuterPassInfo.TicketFace.ContinuedPassFlag ?? throw new NullReferenceException(),
                            LastNameKana = card.CommuterPassInfo.TicketFace.LastNameKana,
                            FirstNameKana = card.CommuterPassInfo.TicketFace.FirstNameKana,
                            RoutedStationSummaryDisplay = card.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay,
                            RouteDisplayInformation1 = card.CommuterPassInfo.TicketFace.RouteDisplayInformation1,
                            RouteDisplayInformation2 = card.CommuterPassInfo.TicketFace.RouteDisplayInformation2,
                            CompanyUniqueInfoTicketFace = card.CommuterPassInfo.TicketFace.CompanyUniqueInfoTicketFace,
                        },
                        TicketFaceBefore = card.CommuterPassInfo.TicketFaceBefore == null ? null : new()
                        {
                            DepartureStationName1 = card.CommuterPassInfo.TicketFaceBefore.DepartureStationName1,
                            ArrivalStationName1 = card.CommuterPassInfo.TicketFaceBefore.ArrivalStationName1,
                            DepartureStationName2 = card.CommuterPassInfo.TicketFaceBefore.DepartureStationName2,
                            ArrivalStationName2 = card.CommuterPassInfo.TicketFaceBefore.ArrivalStationName2,
                            PassType = card.CommuterPassInfo.TicketFaceBefore.PassType ?? throw new NullReferenceException(),
                            TermOfValidity = card.CommuterPassInfo.TicketFaceBefore.TermOfValidity ?? throw new NullReferenceException(),
                            StartDate = card.CommuterPassInfo.TicketFaceBefore.StartDate,
                            EndDate = card.CommuterPassInfo.TicketFaceBefore.EndDate,
                            ValidDate = card.CommuterPassInfo.TicketFaceBefore.ValidDate,
                            Fare = card.CommuterPassInfo.TicketFaceBefore.Fare ?? throw new NullReferenceException(),
                            OriginalDate = card.CommuterPassInfo.TicketFaceBefore.OriginalDate,
                            ContinuedPassFlag = card.CommuterPassInfo.TicketFaceBefore.ContinuedPassFlag ?? throw new NullReferenceException(),
                            LastNameKana = card.CommuterPassInfo.TicketFaceBefore.LastNameKana,
                            FirstNameKana = card.CommuterPassInfo.TicketFaceBefore.FirstNameKana,
                            RoutedStationSummaryDisplay = card.CommuterPassInfo.TicketFaceBefore.RoutedStationSummaryDisplay,
                            RouteDisplayInformation1 = card.CommuterPassInfo.TicketFaceBefore.RouteDisplayInformation1,
                            RouteDisplayInformation2 = card.CommuterPassInfo.TicketFaceBefore.RouteDisplayInformation2,
                            CompanyUniqueInfoTicketFace = card.CommuterPassInfo.TicketFaceBefore.CompanyUniqueInfoTicketFace,
                        }
                    },
                    RefundInfo = card.RefundInfo == null ? null : new()
                    {
                        Pass = new()
                        {
                            Contents = card.RefundInfo.Pass.Contents == null ? null : new()
                            {
                                RefundType = card.RefundInfo.Pass.Contents.RefundType,
                                RefundPassFare = card.RefundInfo.Pass.Contents.RefundPassFare ?? throw new NullReferenceException(),
                                RefundFee = card.RefundInfo.Pass.Contents.RefundFee ?? throw new NullReferenceException(),
                                RefundAmount = card.RefundInfo.Pass.Contents.RefundAmount ?? throw new NullReferenceException(),
                            },
                            CreditCard = card.RefundInfo.Pass.CreditCard == null ? null : new()
                            {
                                RefundName = card.RefundInfo.Pass.CreditCard.RefundName,
                                CardType = card.RefundInfo.Pass.CreditCard.CardType,
                                CardNumber = card.RefundInfo.Pass.CreditCard.CardNumber
                            },
                            LastDate = card.RefundInfo.Pass.LastDate,
                            TransferAccountFlg = card.RefundInfo.Pass.TransferAccountFlg ?? throw new NullReferenceException(),
                            TransitionalDisplayFlag = card.RefundInfo.Pass.TransitionalDisplayFlag ?? throw new NullReferenceException(),
                            CompanyUniqueInfoRefund = card.RefundInfo.Pass.CompanyUniqueInfoRefund
                        }
                    },
                    CompanyUniqueInfoFareResponse = card.CompanyUniqueInfoFareResponse,
                });
            }
            // Returned only after all cards have been converted. A failure on any card discards
            // the cards already added.
            return result;
        }
        catch (NullReferenceException )
        {
            // Uses the same log text and Japanese message as the fare overload, so callers cannot
            // tell from the exception which mapping failed.
            _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
            throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
        }
    }
}
