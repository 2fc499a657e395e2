/*
 * Provides the refund operations of the SDK client: looking up banks and branches, checking a
 * refund destination account, reading the refund details of an uploaded IC card, applying for its
 * refund, and refreshing the linked user's access token. Each public method logs its parameters,
 * checks initialization and runs its _Inner counterpart, logs the result, and on any exception
 * throws what WrapException returns. Every operation except the two bank-list lookups runs its
 * _Inner method through _exclusiveExecutor rather than calling it directly. Each _Inner method
 * builds a request from the nullable parameter chain, brackets the _webApi call with trace
 * logging, and maps the response into a nested result. A missing required response value becomes a
 * ServerSystemException.
 */
using TorvaRia.MitSdk.Internals;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;
using static TorvaRia.MitSdk.MpfWebApi.Client.WebAPI;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Clients
{
    internal abstract partial class MitSdkApiClientBase : IUpdateRefreshToken
    {
        /// <summary>
        /// Refresh the access token *Target is the app's own token of the linked user
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <exception cref="IMitSdkException">
        /// If the call format is incorrect.
        /// If the call is out of order.
        /// Web API call timed out.
        /// </exception>
        /// <exception cref="MitSdkHttpRequestException">
        /// Represents an error that occurred when calling Web API. Inherits System.Net.Http. HttpRequestException.
        /// </exception>
        public async Task RefreshAccessTokenAsLinkedUserAsync(RefreshAccessTokenAsLinkedUserParameters parameters)
        {
            // The initialization check sits inside the try, so a not-initialized failure also
            // passes through the logging and WrapException path below.
            try
            {
                // Parameters are logged first, so a call that fails later still has its input in
                // the log.
                _mitSdkLogger.BeginSdkApi(parameters);

                ThrowIfNotInitialized();

                // The inner method is handed to _exclusiveExecutor together with the parameters
                // instead of being awaited directly; the executor decides whether it runs. Its
                // exceptions reach the catch below.
                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, RefreshAccessTokenAsLinkedUserAsync_Inner);

                // Reached only when the executor returned normally; null is logged because this
                // operation has no result object.
                _mitSdkLogger.EndSdkApi(null);
            }
            catch (Exception ex)
            {
                // Argument exceptions get an extra log line naming the cause before wrapping;
                // every other exception type is wrapped without one.
                if (ex is ArgumentException)
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                else if (ex is ArgumentNullException)
                    _mitSdkLogger.WillThrowException("Required argument is null.");


                // The thrown object is whatever WrapException returns for ex, so callers see the
                // SDK's exception types described in the summary.
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Gets qq bank bank list
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <exception cref="IMitSdkException">
        /// If the call format is incorrect.
        /// If the call is out of order.
        /// Web API call timed out.
        /// </exception>
        /// <exception cref="MitSdkHttpRequestException">
        /// Represents an error that occurred when calling Web API. Inherits System.Net.Http. HttpRequestException.
        /// </exception>
        public async Task<GetBankListResult> GetBankListAsync(GetBankListParameters parameters)
        {
            // Same wrapper shape as the other public methods, but the bank-list lookup is not
            // routed through _exclusiveExecutor.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);

                ThrowIfNotInitialized();

                GetBankListResult msg;
                // Awaited directly, so nothing here prevents it from running alongside another SDK
                // operation.
                msg = await GetBankListAsync_Inner(parameters);

                // The mapped result is logged before it is returned, so the log shows exactly what
                // the caller receives.
                _mitSdkLogger.EndSdkApi(msg);
                return msg;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                else if (ex is ArgumentNullException)
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Gets qq bank bank list (internal processing without exclusive control)
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public async Task<GetBankListResult> GetBankListAsync_Inner(GetBankListParameters parameters)
        {
            // BusinessType is a fixed "00" for this request, unlike the account check, which takes
            // it from the caller.
            var reqMess = new GetBankListRequest();
            reqMess.Header.BusinessType = "00";
            // Any null link in the parameter chain yields a null bank name, and that null is
            // handed to SetBankName unchanged rather than rejected here.
            reqMess.SetBankName(parameters?.CardList?.RefundInfo?.BankAccount?.BankName);

            // Send a query process message

            _mitSdkLogger.TraceBeginWebApi();

            // Trace logging brackets only the web call itself, so its timing excludes request
            // building and mapping.
            var respMess = await _webApi.GetBankListAsync(reqMess);

            _mitSdkLogger.TraceEndWebApi();

            // Check the execution result

            try
            {
                // Each response entry becomes a code and name pair in the same order. ToList runs
                // the projection now, so a failure while reading an entry surfaces inside this
                // try.
                return new GetBankListResult
                {
                    CardList = new GetBankListResult.CardListResponse
                    {
                        RefundInfo = new GetBankListResult.CardListResponse.RefundInfoResponse
                        {
                            BankList = respMess.BankList.Select(b => new GetBankListResult.CardListResponse.RefundInfoResponse.BankListResponseItem
                            {
                                BankCode = b.BankCode,
                                BankName = b.BankName
                            }).ToList()
                        }
                    }
                };
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException raised while building the result is logged and turned
                // into a ServerSystemException with a fixed message, so callers get an SDK
                // exception instead of a raw null error.
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Gets a list of bank branches of qq banks
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <exception cref="IMitSdkException">
        /// If the call format is incorrect.
        /// If the call is out of order.
        /// Web API call timed out.
        /// </exception>
        /// <exception cref="MitSdkHttpRequestException">
        /// Represents an error that occurred when calling Web API. Inherits System.Net.Http. HttpRequestException.
        /// </exception>
        public async Task<GetBankBranchListResult> GetBankBranchListAsync(GetBankBranchListParameters parameters)
        {
            try
            {
                // Like the bank list, this lookup bypasses _exclusiveExecutor and only logs,
                // checks initialization and wraps errors.
                _mitSdkLogger.BeginSdkApi(parameters);

                ThrowIfNotInitialized();

                GetBankBranchListResult msg;
                // Called directly without exclusive control, in the same way as the bank list.
                msg = await GetBankBranchListAsync_Inner(parameters);

                _mitSdkLogger.EndSdkApi(msg);
                return msg;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                else if (ex is ArgumentNullException)
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Gets a list of bank branches of qq banks (internal processing without exclusive control)
        /// </summary>
        /// <param name="parameters"></param>
        public async Task<GetBankBranchListResult> GetBankBranchListAsync_Inner(GetBankBranchListParameters parameters)
        {
            // BusinessType is fixed at "00", as in the bank-list request.
            var reqMess = new GetBranchListRequest();
            reqMess.Header.BusinessType = "00";
            // Both the bank code and the branch name search text come from the same parameter
            // path; a null anywhere in it passes null for both values.
            reqMess.SetBranchName(
                parameters?.CardList?.RefundInfo?.BankAccount?.BankCode,
                parameters?.CardList?.RefundInfo?.BankAccount?.BranchName
            );

            // Send a query process message
            _mitSdkLogger.TraceBeginWebApi();

            // Trace logging covers only the branch-list web call.
            var respMess = await _webApi.GetBranchListAsync(reqMess);

            _mitSdkLogger.TraceEndWebApi();

            // Check the execution result
            try
            {
                // The response's BankList entries are mapped to branch code and name pairs and
                // placed in the result's BankAccount list, preserving their order.
                return new GetBankBranchListResult
                {
                    CardList = new GetBankBranchListResult.CardListResponse
                    {
                        RefundInfo = new GetBankBranchListResult.CardListResponse.RefundInfoResponse
                        {
                            BankAccount = respMess.BankList.Select(b => new GetBankBranchListResult.CardListResponse.RefundInfoResponse.BankAccountResponseItem
                            {
                                BranchCode = b.BranchCode,
                                BranchName = b.BranchName
                            }).ToList()
                        }
                    }
                };
            }
            catch (NullReferenceException)
            {
                // Same conversion as the bank list: a null hit during mapping is logged and raised
                // as ServerSystemException.
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Checks the refund destination account and obtains the account name.
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <exception cref="IMitSdkException">
        /// If the call format is incorrect.
        /// If the call is out of order.
        /// Web API call timed out.
        /// </exception>
        /// <exception cref="MitSdkHttpRequestException">
        /// Represents an error that occurred when calling Web API. Inherits System.Net.Http. HttpRequestException.
        /// </exception>
        public async Task<CheckDestinationBankAccountResult> CheckDestinationBankAccountAsync(CheckDestinationBankAccountParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);

                ThrowIfNotInitialized();

                // Runs under _exclusiveExecutor, so the value returned is whatever the inner
                // method produced through it.
                var ret = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, CheckDestinationBankAccountAsync_Inner);

                // The account check result, including its confirmation info, is logged before
                // being returned.
                _mitSdkLogger.EndSdkApi(ret);

                return ret;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                else if (ex is ArgumentNullException)
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Check the refund destination account and obtain the account name.(internal processing without exclusive control)
        /// </summary>
        /// <param name="parameters"></param>
        public async Task<CheckDestinationBankAccountResult> CheckDestinationBankAccountAsync_Inner(CheckDestinationBankAccountParameters parameters)
        {
            var reqMess = new CheckAccountInputRequest();

            // BusinessType comes from the caller here, whereas the other requests in this client
            // set a fixed value.
            reqMess.Header.BusinessType = parameters?.BusinessType;
            // Account fields are copied one by one; with no BankAccount in the parameters every
            // field is null, but the object itself is still built.
            var account = new CheckAccountInputRequest.BankAccount
            {
                AccountType = parameters?.CardList?.RefundInfo?.BankAccount?.AccountType,
                AccountNumber = parameters?.CardList?.RefundInfo?.BankAccount?.AccountNumber,
                AccountFirstName = parameters?.CardList?.RefundInfo?.BankAccount?.AccountFirstName,
                AccountLastName = parameters?.CardList?.RefundInfo?.BankAccount?.AccountLastName,
            };

            // idm and cid are resolved only when a card identifier is present; otherwise both are
            // sent as null, so the check also works without an uploaded card.
            string idm, cid;
            var mitCardIdentifier = parameters?.CardList?.MitCardIdentifier;
            if (mitCardIdentifier != null)
            {
                // GetUploadedIdmCid fills idm and cid from the identifier; they are used only to
                // build the request.
                GetUploadedIdmCid(mitCardIdentifier, out idm, out cid);
            }
            else
            {
                idm = null;
                cid = null;
            }
            // The resolved idm and cid are attached to the request together with the account built
            // above.
            reqMess.SetBankAccount(idm, cid, account);

            // send query

            _mitSdkLogger.TraceBeginWebApi();

            // Only this web call sits inside the trace bracket.
            var respMess = await this._webApi.CheckAccountInputAsync(reqMess);

            _mitSdkLogger.TraceEndWebApi();

            // Only the first returned account is used; any further entries are ignored.
            var respAccount = respMess.BankAccountList.FirstOrDefault();

            // An empty account list makes FirstOrDefault return null, which is reported as a
            // missing required value rather than returned as an empty result.
            if (respAccount == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            string messageId = null;
            // Only the first character of the result code is compared: "100" has first character
            // "1", so MessageID is copied; "000" does not, so messageId stays null. A null header
            // or code makes the comparison false.
            if (respMess.Header?.ResultCode?.Substring(0, 1) == "1")
            {
                // Logged at debug level so the presence of a pending user confirmation can be
                // traced.
                this._mitSdkLogger.WriteLog(LogLevel.Debug, "User confrimation Exists.");
                messageId = respMess.Header.MessageID;
            }

            // Only the account holder names are copied back, and the raw ResultCode is always
            // passed through even when no confirmation message ID was taken.
            return new CheckDestinationBankAccountResult()
            {
                CardList = new CheckDestinationBankAccountResult.CardListResponse()
                {
                    RefundInfo = new CheckDestinationBankAccountResult.CardListResponse.RefundDetailsInfo()
                    {
                        BankAccount = new CheckDestinationBankAccountResult.CardListResponse.RefundDetailsInfo.BankAccountResponse()
                        {
                            AccountFirstName = respAccount.AccountFirstName,
                            AccountLastName = respAccount.AccountLastName
                        }
                    }
                },
                UserConfirmationInfo = new CheckDestinationBankAccountResult.UserConfirmationInfoResponse()
                {
                    ResultCode = respMess.Header?.ResultCode,
                    ResultDetailCode = messageId,
                }
            };
        }

        /// <summary>
        /// Acquisition of refund information of uploaded IC card
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <exception cref="IMitSdkException">
        /// If the call format is incorrect.
        /// If the call is out of order.
        /// Web API call timed out.
        /// </exception>
        /// <exception cref="MitSdkHttpRequestException">
        /// Represents an error that occurred when calling Web API. Inherits System.Net.Http. HttpRequestException.
        /// </exception>
        public async Task<GetRefundInfoOfUploadedICCardResult> GetRefundInfoOfUploadedICCardAsync(GetRefundInfoOfUploadedICCardParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);

                ThrowIfNotInitialized();

                // Runs under _exclusiveExecutor, like the account check and the refund request.
                var ret = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, GetRefundInfoOfUploadedICCardAsync_Inner);

                _mitSdkLogger.EndSdkApi(ret);

                return ret;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                else if (ex is ArgumentNullException)
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Obtains the refund information of the uploaded IC card. (internal processing without exclusive control)
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public async Task<GetRefundInfoOfUploadedICCardResult> GetRefundInfoOfUploadedICCardAsync_Inner(GetRefundInfoOfUploadedICCardParameters parameters)
        {
            // Both values are read through null-conditional access, so missing parameters become
            // nulls rather than exceptions at this point.
            var mitCardIdentifier = parameters?.CardList?.MitCardIdentifier;
            var userNumber = parameters?.CardList?.UserInfo?.UserNumber;

            // Unlike the account check, idm and cid are resolved even when the card identifier is
            // null; that null is passed on as is.
            GetUploadedIdmCid(mitCardIdentifier, out string idm, out string cid);

            var reqMess = new GetQuitRefundInfoUploadRequest();
            // BusinessType is fixed at "01" here and in the refund request, unlike the "00" of the
            // bank lookups.
            reqMess.Header.BusinessType = "01";
            // One card is added with no transition treat flag.
            reqMess.AddCard(
                idm: idm,
                cid: cid,
                userNumber: userNumber, transitionTreatFlag: null
            );

            // Send a query process message
            _mitSdkLogger.TraceBeginWebApi();

            // Only the web call is inside the trace bracket.
            var respMess = await _webApi.GetQuitRefundInfoUploadAsync(reqMess);

            _mitSdkLogger.TraceEndWebApi();
            // Only the first card in the response is mapped; an empty list gives null and is
            // treated as a missing required value.
            var card = respMess.CardList.FirstOrDefault();

            if (card == null)
            {
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            string messageId = null;
            // Same first-character check as the account check: a code starting with "1" copies
            // MessageID into ResultDetailCode, otherwise it stays null.
            if (respMess.Header?.ResultCode?.Substring(0, 1) == "1")
            {
                this._mitSdkLogger.WriteLog(LogLevel.Debug, "User confrimation Exists.");
                messageId = respMess.Header.MessageID;
            }

            // The catch below covers the whole mapping, so every null hit while building the
            // result ends as a ServerSystemException.
            try
            {
                // Optional sections map to null when absent, while required nullable values use ??
                // throw new NullReferenceException() to reach the catch. For example, a missing
                // SfRefundInfo only leaves Sf null, but a present SfRefundInfo with a null
                // SfBalance fails the whole call. RefundInfo is null only when both the Sf and
                // Pass sections are absent.
                return new GetRefundInfoOfUploadedICCardResult
                {
                    CardList = new GetRefundInfoOfUploadedICCardResult.CardListResponse
                    {
                        UserInfo = card.UserInfoStatus == null ? null : new GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse
                        {
                            Status = new GetRefundInfoOfUploadedICCardResult.CardListResponse.UserInfoResponse.StatusResponse
                            {
                                HasICCardPocket = card.UserInfoStatus.HasSuicaPocket ?? throw new NullReferenceException(),
                                SfValueDisplayStatus = card.UserInfoStatus.SfValueDisplayStatus,
                                BankAccountInput = card.UserInfoStatus.BankAccountInput ?? throw new NullReferenceException(),
                            }
                        },

                        RefundInfo = (card.SfRefundInfo == null && card.PassRefundInfo == null) ? null : new GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse
                        {
                            Sf = card.SfRefundInfo == null ? null : new GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.SfResponse
                            {
                                Contents = card.SfRefundInfo.Contents == null ? null : new GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.SfResponse.ContentsResponse
                                {
                                    RefundType = card.SfRefundInfo.Contents.RefundType,
                                    RefundFee = card.SfRefundInfo.Contents.RefundFee ?? throw new NullReferenceException(),
                                    RefundAmount = card.SfRefundInfo.Contents.RefundAmount ?? throw new NullReferenceException(),
                                },
                                SfBalance = card.SfRefundInfo.SfBalance ?? throw new NullReferenceException(),
                            },

                            Pass = card.PassRefundInfo == null ? null : new GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.PassResponse
                            {
                                Contents = card.PassRefundInfo.Contents == null ? null : new GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.PassResponse.ContentsResponse
                                {
                                    RefundType = card.PassRefundInfo.Contents.RefundType,
                                    RefundPassFare = card.PassRefundInfo.Contents.RefundPassFare ?? throw new NullReferenceException(),
                                    RefundFee = card.PassRefundInfo.Contents.RefundFee ?? throw new NullReferenceException(),
                                    RefundAmount = card.PassRefundInfo.Contents.RefundAmount ?? throw new NullReferenceException(),
                                },
                                CreditCard = card.PassRefundInfo.CreditCard == null ? null : new GetRefundInfoOfUploadedICCardResult.CardListResponse.RefundInfoResponse.PassResponse.CreditCardResponse
                                {
                                    RefundName = card.PassRefundInfo.CreditCard.RefundName,
                                    CardType = card.PassRefundInfo.CreditCard.CardType,
                                    CardNumber = card.PassRefundInfo.CreditCard.CardNumber,
                                },
                                PassFare = card.PassRefundInfo.PassFare ?? throw new NullReferenceException(),
                                CompanyUniqueInfoRefund = card.PassRefundInfo.CompanyUniqueInfoRefund,
                            }
                        },
                        CompanyUniqueInfoFareResponse = card.CompanyUniqueInfoFareResponse,
                    },
                    UserConfirmationInfo = new GetRefundInfoOfUploadedICCardResult.UserConfirmationInfoResponse
                    {
                        ResultCode = respMess.Header?.ResultCode,
                        ResultDetailCode = messageId,
                    }
                };
            }
            catch (NullReferenceException)
            {
                // Both explicit throws and accidental null dereferences in the mapping end up here
                // and are reported with the same message.
                this._mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Apply for a refund of an IC card uploaded via the SDK.
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        /// <exception cref="IMitSdkException">
        /// If the call format is incorrect.
        /// If the call is out of order.
        /// Web API call timed out.
        /// </exception>
        /// <exception cref="MitSdkHttpRequestException">
        /// Represents an error that occurred when calling Web API. Inherits System.Net.Http. HttpRequestException.
        /// </exception>
        public async Task RefundUploadedICCardAsync(RefundUploadedICCardParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);

                ThrowIfNotInitialized();

                // Runs under _exclusiveExecutor; completing without an exception is the only
                // success signal, since there is no result object.
                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, RefundUploadedICCardAsync_Inner);

                // Null is logged because the refund operation returns nothing.
                _mitSdkLogger.EndSdkApi(null);
            }
            catch (Exception ex)
            {
                if (ex is ArgumentException)
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                else if (ex is ArgumentNullException)
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Refund of IC card uploaded via SDK *For specified users (internal processing without exclusive control)
        /// </summary>
        /// <param name="parameters"></param>
        public async Task RefundUploadedICCardAsync_Inner(RefundUploadedICCardParameters parameters)
        {
            // Card identifier and user number are read the same way as in the refund-info call, so
            // both calls identify the card with the same values.
            var mitCardIdentifier = parameters?.CardList?.MitCardIdentifier;
            var userNumber = parameters?.CardList?.UserInfo?.UserNumber;

            // idm and cid are resolved unconditionally, including when the identifier is null.
            GetUploadedIdmCid(mitCardIdentifier, out string idm, out string cid);

            // The request mirrors the refund-info request, including BusinessType "01" and a null
            // transition treat flag.
            var reqMess = new RequestQuitRefundInfoUploadRequest();
            reqMess.Header.BusinessType = "01";
            // The refund amounts are always sent in a RefundInfo object, each possibly null. The
            // bank account block is sent only when the parameters contain one, and it is null
            // otherwise.
            reqMess.AddCard(
                idm: idm,
                cid: cid,
                userNumber: userNumber,
                transitionTreatFlag: null,
                refundInfo: new RequestQuitRefundInfoUploadRequest.RefundInfo
                {
                    SfRefundAmount = parameters?.CardList?.RefundInfo?.Sf?.Contents?.RefundAmount,
                    SfRefundFee = parameters?.CardList?.RefundInfo?.Sf?.Contents?.RefundFee,
                    PassRefundAmount = parameters?.CardList?.RefundInfo?.Pass?.Contents?.RefundAmount,
                    PassRefundFee = parameters?.CardList?.RefundInfo?.Pass?.Contents?.RefundFee,
                },
                bankAccount: parameters?.CardList?.RefundInfo?.BankAccount == null ? null : new RequestQuitRefundInfoUploadRequest.BankAccount
                {
                    BankCode = parameters?.CardList?.RefundInfo?.BankAccount?.BankCode,
                    BranchCode = parameters?.CardList?.RefundInfo?.BankAccount?.BranchCode,
                    AccountType = parameters?.CardList?.RefundInfo?.BankAccount?.AccountType,
                    AccountNumber = parameters?.CardList?.RefundInfo?.BankAccount?.AccountNumber,
                    AccountFirstName = parameters?.CardList?.RefundInfo?.BankAccount?.AccountFirstName,
                    AccountLastName = parameters?.CardList?.RefundInfo?.BankAccount?.AccountLastName
                }
            );

            // Send a query process message
            _mitSdkLogger.TraceBeginWebApi();

            // No field of the response is read after this call; the operation finishes once the
            // call returns without throwing.
            var respMess = await _webApi.RequestQuitRefundInfoUploadAsync(reqMess);

            // The trace end is logged only when the web call returned; if it throws, the exception
            // goes straight to the public method's catch.
            _mitSdkLogger.TraceEndWebApi();
        }
    }
}
