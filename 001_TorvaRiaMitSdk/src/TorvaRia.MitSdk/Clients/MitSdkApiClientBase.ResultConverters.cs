/*
 * Converts web API responses into the SDK's own result objects for refund status, the commuter
 * pass menu, commuter pass tokens and pocket info, and pulls the IDm out of a card's identifier
 * for request parameters. The first three converters run inside try blocks. Any
 * NullReferenceException raised there, whether from a missing card, a missing nested object or a
 * required field checked with `?? throw`, is logged and rethrown as ServerSystemException. The
 * pocket converter has no such catch, so its null failures reach the caller unchanged. Each card's
 * identifier is built from its IDm and Cid through GetMitCardIdentifier.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;
using TorvaRia.MitSdk.MpfWebApi.API.NASPPR;
using static TorvaRia.MitSdk.MpfWebApi.Client.WebAPI;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorvaRia.MitSdk.Clients
{
    abstract partial class MitSdkApiClientBase
    {
        #region Private

        /// <summary>
        /// Builds a single-card result from the first card only; any further cards in the response
        /// are ignored.
        /// </summary>
        private CheckRefundStatusResult CreateCheckRefundStatusResult(
            CheckQuitRefundUserStatusResponse webResponse)
        {
            try
            {
                // An empty CardList gives a null card, so the `card.IDm` access below throws
                // NullReferenceException and ends in the ServerSystemException path.
                var card = webResponse.CardList.FirstOrDefault();

                // The two status flags are nullable in the response but required here, so a
                // missing flag is turned into the same NullReferenceException as a missing card or
                // a missing UserInfoStatus.
                return new CheckRefundStatusResult
                {
                    CardList = new CheckRefundStatusResult.CardListItem
                    {
                        MitCardIdentifier = GetMitCardIdentifier(card.IDm, card.Cid),
                        UserInfo = new CheckRefundStatusResult.CardListItem.UserDetailsInfo
                        {
                            Status = new CheckRefundStatusResult.CardListItem.UserDetailsInfo.StatusInfo
                            {
                                HasICCardPocket = card.UserInfoStatus.HasSuicaPocket ??
                                                  throw new NullReferenceException(),
                                LastICCardFlg = card.UserInfoStatus.LastSuicaFlg ?? throw new NullReferenceException()
                            }
                        }
                    }
                };
            }
            catch (NullReferenceException)
            {
                // The failure is logged first and then replaced with ServerSystemException, so
                // callers never see the raw NullReferenceException.
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// A null card or identifier is passed on to GetIdmCid as null through the null-conditional
        /// access; only the IDm out value is kept and the Cid is discarded.
        /// </summary>
        private string GetIdm(RefreshAccessTokenAsLinkedUserParameters.CardListItem? card)
        {
            GetIdmCid(card?.MitCardIdentifier, out var idm, out _);

            return idm;
        }

        /// <summary>
        /// Like the refund converter, this takes the first card only and treats all eleven
        /// condition flags as required; one missing flag fails the whole conversion.
        /// </summary>
        private GetCommuterPassMenuResult CreateGetCommuterPassMenuResult(GetPassMenuInfoResponse webResponse)
        {
            try
            {
                // An empty list gives a null card; a null CommuterPassInfo or Condition also
                // throws when it is dereferenced below.
                var card = webResponse.CardList.FirstOrDefault();

                return new GetCommuterPassMenuResult
                {
                    CardList = new GetCommuterPassMenuResult.CardListItem
                    {
                        MitCardIdentifier = GetMitCardIdentifier(card.IDm, card.Cid),
                        CommuterPassInfo = new GetCommuterPassMenuResult.CardListItem.CommuterPassInfoResponse
                        {
                            Condition = new GetCommuterPassMenuResult.CardListItem.CommuterPassInfoResponse.ConditionResponse
                            {
                                NewPassPurchaseFlag = card.CommuterPassInfo.Condition.NewPassPurchaseFlag ?? throw new NullReferenceException(),
                                ContinuePassPurchaseFlag = card.CommuterPassInfo.Condition.ContinuePassPurchaseFlag ?? throw new NullReferenceException(),
                                HistoryPurchaseFlag = card.CommuterPassInfo.Condition.HistoryPurchaseFlag ?? throw new NullReferenceException(),
                                ChangeSectionFlag = card.CommuterPassInfo.Condition.ChangeSectionFlag ?? throw new NullReferenceException(),
                                RefundFlag = card.CommuterPassInfo.Condition.RefundFlag ?? throw new NullReferenceException(),
                                ReDeliveryFlag = card.CommuterPassInfo.Condition.ReDeliveryFlag ?? throw new NullReferenceException(),
                                ReservationNewPassFlag = card.CommuterPassInfo.Condition.ReservationNewPassFlag ?? throw new NullReferenceException(),
                                RefundReservationFlag = card.CommuterPassInfo.Condition.RefundReservationFlag ?? throw new NullReferenceException(),
                                ReservationChangeSectionFlag = card.CommuterPassInfo.Condition.ReservationChangeSectionFlag ?? throw new NullReferenceException(),
                                ReservationSchoolPassUnApprovedFlag = card.CommuterPassInfo.Condition.ReservationSchoolPassUnApprovedFlag ?? throw new NullReferenceException(),
                                ReservationNonPurchaseFlag = card.CommuterPassInfo.Condition.ReservationNonPurchaseFlag ?? throw new NullReferenceException()
                            }
                        }
                    }
                };
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Same IDm extraction as the overload for refresh parameters, here for login card items.
        /// </summary>
        private string GetIdm(LoginParameters.CardListItem? card)
        {
            GetIdmCid(card?.MitCardIdentifier, out var idm, out _);

            return idm;
        }

        /// <summary>
        /// Unlike the single-card converters, this maps every card in the response, keeping their
        /// order.
        /// </summary>
        private GenerateCommuterPassTokenResult CreateGenerateCommuterPassTokenResult(RequestPassTokenResponse webResponse)
        {
            // The result is created before the try block, but on failure it is dropped rather than
            // returned half filled.
            var result = new GenerateCommuterPassTokenResult
            {
                CardList = new List<GenerateCommuterPassTokenResult.CardListItem>()
            };

            try
            {
                // A null CardList makes foreach throw NullReferenceException, which is caught
                // below; an empty list returns a result with an empty CardList.
                foreach (var card in webResponse.CardList)
                {
                    // A null TokenInfo throws, but Token itself has no null check and is copied as
                    // it is.
                    result.CardList.Add(new GenerateCommuterPassTokenResult.CardListItem
                    {
                        MitCardIdentifier = GetMitCardIdentifier(card.IDm, card.Cid),
                        TokenInfo = new GenerateCommuterPassTokenResult.CardListItem.TokenInfoResponse
                        {
                            Token = card.TokenInfo.Token
                        }
                    });
                }

                return result;
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Converts one card's pocket info, with no try/catch, so a missing pocket ID or amount
        /// propagates as NullReferenceException to whoever calls this.
        /// </summary>
        private GetPocketInfoResult.CardListItem CreateGetPocketInfoResultCardList(GetSuicaPocketInfoResponse.Card card)
        {
            var mitCardIdentifier = GetMitCardIdentifier(card.IDm, card.Cid);

            // ToArray forces each projection to run here, so a null SuicaPocketID or Amount throws
            // inside this method. A null SuicaPocketInfo or a null list short-circuits to null
            // instead of throwing.
            var unreceivedList = card.SuicaPocketInfo?.UnreceivedList?
                .Select(x => new GetPocketInfoResult.CardListItem.PocketInfoResponse.UnreceivedListItem
                {
                    PocketID = x.SuicaPocketID ?? throw new NullReferenceException(),
                    RequestID = x.RequestID,
                    ServiceName = x.ServiceName,
                    ShopName = x.ShopName,
                    Amount = x.Amount ?? throw new NullReferenceException(),
                    LimitDate = x.LimitDate,
                    AddInfo = x.AddInfo
                })
                .ToArray();

            // Received items also carry CompleteDate; as with the other lists, the pocket ID and
            // amount are required and the other fields are copied even when null.
            var receivedList = card.SuicaPocketInfo?.ReceivedList?
                .Select(x => new GetPocketInfoResult.CardListItem.PocketInfoResponse.ReceivedListItem
                {
                    PocketID = x.SuicaPocketID ?? throw new NullReferenceException(),
                    RequestID = x.RequestID,
                    ServiceName = x.ServiceName,
                    ShopName = x.ShopName,
                    Amount = x.Amount ?? throw new NullReferenceException(),
                    LimitDate = x.LimitDate,
                    CompleteDate = x.CompleteDate,
                    AddInfo = x.AddInfo

                })
                .ToArray();

            // Expired items use the same required fields as unreceived ones.
            var expiredList = card.SuicaPocketInfo?.ExpiredList?
                .Select(x => new GetPocketInfoResult.CardListItem.PocketInfoResponse.ExpiredListItem
                {
                    PocketID = x.SuicaPocketID ?? throw new NullReferenceException(),
                    RequestID = x.RequestID,
                    ServiceName = x.ServiceName,
                    ShopName = x.ShopName,
                    Amount = x.Amount ?? throw new NullReferenceException(),
                    LimitDate = x.LimitDate,
                    AddInfo = x.AddInfo
                })
                .ToArray();


            // Each null list becomes an empty one. For example, a card whose SuicaPocketInfo is
            // null returns three empty lists, not an error.
            return new GetPocketInfoResult.CardListItem
            {
                MitCardIdentifier = mitCardIdentifier,
                PocketInfo = new GetPocketInfoResult.CardListItem.PocketInfoResponse
                {
                    UnreceivedList = unreceivedList?.ToList() ?? new List<GetPocketInfoResult.CardListItem.PocketInfoResponse.UnreceivedListItem>(),
                    ReceivedList = receivedList?.ToList() ?? new List<GetPocketInfoResult.CardListItem.PocketInfoResponse.ReceivedListItem>(),
                    ExpiredList = expiredList?.ToList() ?? new List<GetPocketInfoResult.CardListItem.PocketInfoResponse.ExpiredListItem>()
                }
            };
        }

        #endregion Private
    }
}
