/*
 * These members convert card-service web API responses into the SDK's own result types, and they
 * run the calls that change a member's email address and read pocket balances. Each call splits
 * the card identifier with GetIdmCid, sets a business type in the request header, and wraps the
 * shared _webApi call in trace logging through _mitSdkLogger. Missing required values in a
 * response are turned into NullReferenceException, which is caught, logged and rethrown as
 * ServerSystemException. The email change takes two calls in a fixed order, because the update
 * request needs the one-time code returned by the confirm-code check.
 */
using TorvaRia.MitSdk.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Clients
{
    using NAKAMD = MpfWebApi.API.NAKAMD;
    using NAKHTK = MpfWebApi.API.NAKHTK;
    using NASPPR = MpfWebApi.API.NASPPR;
    using static TorvaRia.MitSdk.MpfWebApi.Client.WebAPI;

    internal abstract partial class MitSdkApiClientBase : IUpdateRefreshToken
    {
        /// <summary>
        /// Builds the result from the first card in the response only and ignores any later cards.
        /// If CardList is empty, FirstOrDefault returns null, so the first member access throws
        /// NullReferenceException and the catch below reports it as a server error.
        /// </summary>
        private GetCommuterPassInfoOfKnownRouteResult TranslateToGetCommuterPassInfoOfKnownRouteResult(NAKHTK.GetPurchaseRefundPassInfoResponse webResponse)
        {
            // Declared outside the try so it can be returned after the catch block.
            GetCommuterPassInfoOfKnownRouteResult result;
            // Inside this block, a null nested object (for example TicketFace when
            // CommuterPassInfo is present, or RefundInfo.Pass) and a null required nullable field
            // both throw NullReferenceException. Optional sections (CommuterPassInfo,
            // TicketFaceBefore, RefundInfo, Contents, CreditCard) are checked first and become
            // null in the result.
            try
            {
                // The `?? throw new NullReferenceException()` entries below send a missing
                // PassType, Fare, flag or amount down the same catch path as a missing object.
                // Only AdjustmentDayCount passes its name as the exception message, and that
                // message is dropped when the exception is caught.
                var cardInfoSource = webResponse.CardList.FirstOrDefault();
                result = new GetCommuterPassInfoOfKnownRouteResult()
                {
                    CardList = new GetCommuterPassInfoOfKnownRouteResult.CardListItem
                    {
                        MitCardIdentifier = GetMitCardIdentifier(cardInfoSource.IDm, cardInfoSource.Cid),
                        CommuterPassInfo = (cardInfoSource.CommuterPassInfo == null) ? null : new GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse
                        {
                            TicketFace = new GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse
                            {
                                DepartureStationName1 = cardInfoSource.CommuterPassInfo.TicketFace.DepartureStationName1,
                                ArrivalStationName1 = cardInfoSource.CommuterPassInfo.TicketFace.ArrivalStationName1,
                                DepartureStationName2 = cardInfoSource.CommuterPassInfo.TicketFace.DepartureStationName2,
                                ArrivalStationName2 = cardInfoSource.CommuterPassInfo.TicketFace.ArrivalStationName2,
                                PassType = cardInfoSource.CommuterPassInfo.TicketFace.PassType ?? throw new NullReferenceException(),
                                TermOfValidity = cardInfoSource.CommuterPassInfo.TicketFace.TermOfValidity ?? throw new NullReferenceException(),
                                StartDate = cardInfoSource.CommuterPassInfo.TicketFace.StartDate,
                                EndDate = cardInfoSource.CommuterPassInfo.TicketFace.EndDate,
                                GraduationDate = cardInfoSource.CommuterPassInfo.TicketFace.GraduationDate,
                                ValidDate = cardInfoSource.CommuterPassInfo.TicketFace.ValidDate,
                                AdjustmentDayCount = cardInfoSource.CommuterPassInfo.TicketFace.AdjustmentDayCount ?? throw new NullReferenceException(nameof(GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceResponse.AdjustmentDayCount)),
                                Fare = cardInfoSource.CommuterPassInfo.TicketFace.Fare ?? throw new NullReferenceException(),
                                OriginalDate = cardInfoSource.CommuterPassInfo.TicketFace.OriginalDate,
                                ContinuedPassFlag = cardInfoSource.CommuterPassInfo.TicketFace.ContinuedPassFlag ?? throw new NullReferenceException(),
                                LastNameKana = cardInfoSource.CommuterPassInfo.TicketFace.LastNameKana,
                                FirstNameKana = cardInfoSource.CommuterPassInfo.TicketFace.FirstNameKana,
                                RoutedStationSummaryDisplay = cardInfoSource.CommuterPassInfo.TicketFace.RoutedStationSummaryDisplay,
                                RouteDisplayInformation1 = cardInfoSource.CommuterPassInfo.TicketFace.RouteDisplayInformation1,
                                RouteDisplayInformation2 = cardInfoSource.CommuterPassInfo.TicketFace.RouteDisplayInformation2,
                                CompanyUniqueInfoTicketFace = cardInfoSource.CommuterPassInfo.TicketFace.CompanyUniqueInfoTicketFace
                            },
                            TicketFaceBefore = (cardInfoSource.CommuterPassInfo.TicketFaceBefore == null) ? null : new GetCommuterPassInfoOfKnownRouteResult.CardListItem.CommuterPassInfoResponse.TicketFaceBeforeResponse
                            {
                                DepartureStationName1 = cardInfoSource.CommuterPassInfo.TicketFaceBefore.DepartureStationName1,
                                ArrivalStationName1 = cardInfoSource.CommuterPassInfo.TicketFaceBefore.ArrivalStationName1,
                                DepartureStationName2 = cardInfoSource.CommuterPassInfo.TicketFaceBefore.DepartureStationName2,
                                ArrivalStationName2 = cardInfoSource.CommuterPassInfo.TicketFaceBefore.ArrivalStationName2,
                                PassType = cardInfoSource.CommuterPassInfo.TicketFaceBefore.PassType ?? throw new NullReferenceException(),
                                TermOfValidity = cardInfoSource.CommuterPassInfo.TicketFaceBefore.TermOfValidity ?? throw new NullReferenceException(),
                                StartDate = cardInfoSource.CommuterPassInfo.TicketFaceBefore.StartDate,
                                EndDate = cardInfoSource.CommuterPassInfo.TicketFaceBefore.EndDate,
                                ValidDate = cardInfoSource.CommuterPassInfo.TicketFaceBefore.ValidDate,
                                Fare = cardInfoSource.CommuterPassInfo.TicketFaceBefore.Fare ?? throw new NullReferenceException(),
                                OriginalDate = cardInfoSource.CommuterPassInfo.TicketFaceBefore.OriginalDate,
                                ContinuedPassFlag = cardInfoSource.CommuterPassInfo.TicketFaceBefore.ContinuedPassFlag ?? throw new NullReferenceException(),
                                LastNameKana = cardInfoSource.CommuterPassInfo.TicketFaceBefore.LastNameKana,
                                FirstNameKana = cardInfoSource.CommuterPassInfo.TicketFaceBefore.FirstNameKana,
                                RoutedStationSummaryDisplay = cardInfoSource.CommuterPassInfo.TicketFaceBefore.RoutedStationSummaryDisplay,
                                RouteDisplayInformation1 = cardInfoSource.CommuterPassInfo.TicketFaceBefore.RouteDisplayInformation1,
                                RouteDisplayInformation2 = cardInfoSource.CommuterPassInfo.TicketFaceBefore.RouteDisplayInformation2,
                                CompanyUniqueInfoTicketFace = cardInfoSource.CommuterPassInfo.TicketFaceBefore.CompanyUniqueInfoTicketFace
                            }
                        },
                        RefundInfo = (cardInfoSource.RefundInfo == null) ? null : new GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse
                        {
                            Pass = new GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse()
                            {
                                Contents = (cardInfoSource.RefundInfo.Pass.Contents == null) ? null : new GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse.ContentsResponse
                                {
                                    RefundType = cardInfoSource.RefundInfo.Pass.Contents.RefundType,
                                    RefundPassFare = cardInfoSource.RefundInfo.Pass.Contents.RefundPassFare ?? throw new NullReferenceException(),
                                    RefundFee = cardInfoSource.RefundInfo.Pass.Contents.RefundFee ?? throw new NullReferenceException(),
                                    RefundAmount = cardInfoSource.RefundInfo.Pass.Contents.RefundAmount ?? throw new NullReferenceException()
                                },
                                CreditCard = (cardInfoSource.RefundInfo.Pass.CreditCard == null) ? null : new GetCommuterPassInfoOfKnownRouteResult.CardListItem.RefundInfoResponse.PassResponse.CreditCardResponse
                                {
                                    RefundName = cardInfoSource.RefundInfo.Pass.CreditCard.RefundName,
                                    CardType = cardInfoSource.RefundInfo.Pass.CreditCard.CardType,
                                    CardNumber = cardInfoSource.RefundInfo.Pass.CreditCard.CardNumber,
                                },
                                LastDate = cardInfoSource.RefundInfo.Pass.LastDate,
                                TransferAccountFlg = cardInfoSource.RefundInfo.Pass.TransferAccountFlg ?? throw new NullReferenceException(),
                                TransitionalDisplayFlag = cardInfoSource.RefundInfo.Pass.TransitionalDisplayFlag ?? throw new NullReferenceException(),
                                CompanyUniqueInfoRefund = cardInfoSource.RefundInfo.Pass.CompanyUniqueInfoRefund
                            }
                        },
                        CompanyUniqueInfoFareResponse = cardInfoSource.CompanyUniqueInfoFareResponse
                    }
                };
            }
            catch (NullReferenceException)
            {
                // Logs before throwing so the failure is recorded. The caught exception is
                // discarded, so callers see only ServerSystemException and not which field was
                // missing.
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            return result;
        }

        /// <summary>
        /// メンバー情報の変更確認(携帯電話向け)をリクエストする
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <exception cref="ServerSystemException"></exception>
        public async Task ConfirmEmailAddressChangingCodeAsync_Inner(ConfirmEmailAddressChangingCodeParameters parameters)
        {
            // First step: ask the server to check the confirmation code. The second request cannot
            // be built until this step returns its one-time code.
            var req = new NAKAMD.CheckConfirmCodeRequest();

            // The null-conditional chain passes null instead of throwing when parameters or
            // CardList is null. How a null identifier is handled is left to GetIdmCid.
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out string idm, out string cid);
            req.AddCard(idm, cid);

            // Both codes come from Authentication.ConfirmCode and are forwarded unchanged,
            // including as nulls.
            req.SetConfirmCode(parameters?.Authentication?.ConfirmCode?.OneTimeCode, parameters?.Authentication?.ConfirmCode?.ConfirmCode);

            // Both requests in this method use "02", while the pocket query below uses "00".
            req.Header.BusinessType = "02";

            // The begin and end traces bracket only the await. They are not in a try/finally, so
            // if the call throws, TraceEndWebApi is not logged.
            _mitSdkLogger.TraceBeginWebApi();
            var res = await _webApi.CheckConfirmCodeAsync(req);
            _mitSdkLogger.TraceEndWebApi();

            // A null response, a null Result or a null code all count as missing and end here
            // before any update is sent.
            string oneTimeCode = res?.Result?.OneTimeCode;
            if (oneTimeCode == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // Second step: send the new addresses, authorised by the code from the first step.
            var req2 = new NAKAMD.UpdateUserInfoRequest();
            // Reuses the idm and cid split earlier, so both calls refer to the same card.
            req2.AddCard_02(idm, cid,
                parameters?.CardList?.UserInfo?.Personal?.MailAddress,
                parameters?.CardList?.UserInfo?.Personal?.SubMailAddress,
                oneTimeCode);
            req2.Header.BusinessType = "02";

            _mitSdkLogger.TraceBeginWebApi();
            // The update response is not inspected. The method completes once the awaited call
            // returns, and any exception from the call propagates to the caller.
            await _webApi.UpdateUserInfoAsync(req2);
            _mitSdkLogger.TraceEndWebApi();
        }

        /// <summary>
        /// Suica ポケットの残高一覧を取得する
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <exception cref="ServerSystemException"></exception>
        private async Task<GetPocketInfoResult> GetPocketInfoAsync_Inner(GetPocketInfoParameters parameters)
        {
            // Reads pocket balances for one card, optionally limited to the requested pocket
            // targets.
            var req = new NASPPR.GetSuicaPocketInfoRequest();
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out string idm, out string cid);
            // Set to "00" for this query, unlike the "02" used by the email change.
            req.Header.BusinessType = "00";

            // The ALL sentinel is sent as the wildcard "*" and other IDs pass through as given.
            // For example, Target = ["X", ALL] adds "X" and then "*". Select is lazy, so the
            // mapping runs inside the foreach below.
            var targets = parameters?.Target?.Select(x => (x == GetPocketInfoParameters.Targets.ALL) ? "*" : x);
            // A null parameters or Target skips this block, so no target is added and only the
            // card is sent.
            if (targets != null)
            {
                foreach (var id in targets)
                {
                    req.AddTarget(id);
                }
            }
            // The card is added after the targets, so every target is already on the request
            // before it is sent.
            req.AddCard(idm, cid);

            _mitSdkLogger.TraceBeginWebApi();
            // A null response or a null CardList makes the foreach below throw
            // NullReferenceException, which is reported as a server error rather than returned as
            // an empty result.
            var res = await _webApi.GetSuicaPocketInfoAsync(req);
            _mitSdkLogger.TraceEndWebApi();

            // Created before the try, so a response with an empty CardList returns a result whose
            // CardList is an empty list.
            var result = new GetPocketInfoResult();
            try
            {
                List<GetPocketInfoResult.CardListItem> itemList = new List<GetPocketInfoResult.CardListItem>();
                foreach(NASPPR.GetSuicaPocketInfoResponse.Card card in res.CardList)
                {
                    // Any NullReferenceException thrown inside the per-card translation is caught
                    // by the same handler.
                    itemList.Add(TranslateToGetPocketInfoResultCardListItem(card));
                }
                // Assigned only after every card has been translated, so a failure partway through
                // never leaves a partial list on the result.
                result.CardList = itemList;
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                // Uses the same log-then-throw step as the other response checks, so callers
                // handle a single exception type for missing response data.
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            return result;
        }
    }
}
