/*
 * Public SDK entry points for commuter pass, password reset, point and card operations, each
 * written as an outer method paired with an _Inner method. The outer method logs the call, checks
 * initialization, runs its _Inner method through the shared _exclusiveExecutor, logs the result,
 * and turns any failure into the exception built by WrapException. The _Inner methods do the real
 * work: they turn the caller's MitCardIdentifier into an idm and cid, fill a web API request with
 * that card and a header BusinessType, and call the matching _webApi method between
 * TraceBeginWebApi and TraceEndWebApi. They then map the response into a result object, either
 * through a ToResult overload or inline. Inline mappings report missing required response values
 * as ServerSystemException.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using TorvaRia.MitSdk.Internals;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAKHTK;
using TorvaRia.MitSdk.MpfWebApi.Client;
using Newtonsoft.Json;

namespace TorvaRia.MitSdk.Clients
{
    internal abstract partial class MitSdkApiClientBase
    {
        /// <summary>
        /// Outer wrapper for the pass menu lookup. Every public outer method in this file follows
        /// the same shape, so a change to logging or error handling here usually has to be repeated
        /// in each of them.
        /// </summary>
        public async Task<GetCommuterPassMenuResult> GetCommuterPassMenuAsync(GetCommuterPassMenuParameters parameters)
        {
            try
            {
                // The call is logged before the initialization check, so an attempt on an
                // uninitialized client still leaves a begin entry. The check then runs before the
                // executor is entered.
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                // The inner method is passed as a delegate together with the parameters, so the
                // executor decides when and whether it runs. Its exceptions surface here and reach
                // the catch below.
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    GetCommuterPassMenuAsync_Inner
                );
                // Reached only on success; on failure the catch block logs instead, so each call
                // ends with either an end entry or a will-throw entry.
                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                // Argument errors get an extra log line before wrapping; every other exception
                // type is wrapped without one.
                if (ex is ArgumentException)
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                else if (ex is ArgumentNullException)
                    _mitSdkLogger.WillThrowException("Required argument is null.");

                // Callers never see the raw exception, only what WrapException builds from it.
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Sends one card to the pass menu API and maps the response with the ToResult overload
        /// chosen by the response type.
        /// </summary>
        public async Task<GetCommuterPassMenuResult> GetCommuterPassMenuAsync_Inner(GetCommuterPassMenuParameters parameters)
        {
            var request = new GetPassMenuInfoRequest();

            // The null-conditional chain passes null when parameters or CardList is missing, so
            // handling of an absent identifier is left to GetIdmCid.
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out string idm, out string cid);
            request.AddCard(idm, cid);

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.GetPassMenuInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            return ToResult(response);
        }

        public async Task<ConfirmPasswordResettingCodeResult> ConfirmPasswordResettingCodeAsync(ConfirmPasswordResettingCodeParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    ConfirmPasswordResettingCodeAsync_Inner
                );
                _mitSdkLogger.EndSdkApi(result);
                return result;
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
        /// Two web calls in sequence: the confirm code is checked first, and the OneTimeKey it
        /// returns is then used to log in. The result combines fields from both responses, so both
        /// calls must succeed.
        /// </summary>
        public async Task<ConfirmPasswordResettingCodeResult> ConfirmPasswordResettingCodeAsync_Inner(ConfirmPasswordResettingCodeParameters parameters)
        {
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out string idm, out string cid);
            // The first request carries the card, the holder's kana names and birthday, and both
            // codes. Values are copied as given, including nulls.
            var requestA = new MpfWebApi.API.NAKAMD.CheckConfirmCodeRequest();
            requestA.Header.BusinessType = "03";
            requestA.AddCard(idm, cid,
                new MpfWebApi.API.NAKAMD.CheckConfirmCodeRequest.Personal
                {
                    LastNameKana = parameters?.CardList?.UserInfo?.Personal?.LastNameKana,
                    FirstNameKana = parameters?.CardList?.UserInfo?.Personal?.FirstNameKana,
                    Birthday = parameters?.CardList?.UserInfo?.Personal?.Birthday
                });

            requestA.SetConfirmCode(
                parameters?.Authentication?.ConfirmCode?.OneTimeCode,
                parameters?.Authentication?.ConfirmCode?.ConfirmCode
            );

            _mitSdkLogger.TraceBeginWebApi();
            var responseA = await _webApi.CheckConfirmCodeAsync(requestA);
            _mitSdkLogger.TraceEndWebApi();

            // The second call depends on this key, so the method stops here rather than sending a
            // login request with no key.
            var oneTimeKey = responseA?.Result?.OneTimeKey;
            if (oneTimeKey == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // The login request is built from idm only; cid is not used in this step.
            var requestB = new MpfWebApi.API.NAKALG.LoginRequest();
            requestB.Header.BusinessType = "50";
            requestB.AddCard(idm);
            requestB.SetOneTimeKey_50(oneTimeKey);

            _mitSdkLogger.TraceBeginWebApi();
            var responseB = await _webApi.LoginAsync(requestB);
            _mitSdkLogger.TraceEndWebApi();

            // Each required value uses "?? throw new NullReferenceException()", so a missing field
            // and a null responseB or responseB.Result all raise the same exception. The catch
            // below turns that into one ServerSystemException.
            try
            {
                return new ConfirmPasswordResettingCodeResult
                {
                    Authentication = new ConfirmPasswordResettingCodeResult.AuthenticationResponse
                    {
                        ConfirmCode = new ConfirmPasswordResettingCodeResult.AuthenticationResponse.ConfirmCodeResponse
                        {
                            OneTimeCode = responseA?.Result?.OneTimeCode ?? throw new NullReferenceException(),
                        },
                        Login = new ConfirmPasswordResettingCodeResult.AuthenticationResponse.LoginResponse
                        {
                            NonPasswordFlg = responseB.Result.NonPasswordFlg ?? throw new NullReferenceException(),
                            GroupUserNumber = responseB.Result.GroupUserNumber ?? throw new NullReferenceException(),
                        }
                    }
                };
            }
            catch (NullReferenceException)
            {
                // The NullReferenceException is replaced rather than rethrown, so the caller gets
                // a server-side error instead of a null dereference.
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Returns no data, so success is logged with the parameterless EndSdkApi overload.
        /// </summary>
        public async Task DeleteCommuterPassReservationAsync(DeleteCommuterPassReservationParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    DeleteCommuterPassReservationAsync_Inner
                );
                _mitSdkLogger.EndSdkApi();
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
        /// Deletes the pass reservation for one card. The response is not read; completion without
        /// an exception is the only sign of success.
        /// </summary>
        public async Task DeleteCommuterPassReservationAsync_Inner(DeleteCommuterPassReservationParameters parameters)
        {
            var request = new DeletePassReservationRequest();
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out string idm, out string cid);
            request.AddCard(idm, cid);
            request.Header.BusinessType = "00";

            _mitSdkLogger.TraceBeginWebApi();
            await _webApi.DeletePassReservationAsync(request);
            _mitSdkLogger.TraceEndWebApi();
        }

        /// <summary>
        /// Login wrapper with the same logging, initialization and exclusivity steps as the others,
        /// running LoginAsync_Inner.
        /// </summary>
        public async Task<LoginResult> LoginAsync(LoginParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    LoginAsync_Inner
                );
                _mitSdkLogger.EndSdkApi(result);
                return result;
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
        /// Wrapper for requesting a commuter pass token for one card.
        /// </summary>
        public async Task<GenerateCommuterPassTokenResult> GenerateCommuterPassTokenAsync(GenerateCommuterPassTokenParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    GenerateCommuterPassTokenAsync_Inner
                );
                _mitSdkLogger.EndSdkApi(result);
                return result;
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
        /// Sends one card with header BusinessType "00" to the pass token API and maps the response
        /// through ToResult.
        /// </summary>
        public async Task<GenerateCommuterPassTokenResult> GenerateCommuterPassTokenAsync_Inner(GenerateCommuterPassTokenParameters parameters)
        {
            var request = new RequestPassTokenRequest();
            request.Header.BusinessType = "00";
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out string idm, out string cid);
            request.AddCard(idm, cid);

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.RequestPassTokenAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            return ToResult(response);
        }

        /// <summary>
        /// Wrapper for reading point charge information; the inner method chooses between uploaded
        /// and regular cards.
        /// </summary>
        public async Task<GetPointInfoResult> GetPointInfoAsync(GetPointInfoParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                GetPointInfoResult result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    GetPointInfoAsync_Inner
                );
                _mitSdkLogger.EndSdkApi(result);
                return result;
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
        /// The idm, cid and balance come from one of two sources, picked by BusinessType. The same
        /// test is repeated after the web call so that the identifier is rebuilt in the same form
        /// it was parsed from.
        /// </summary>
        public async Task<GetPointInfoResult> GetPointInfoAsync_Inner(GetPointInfoParameters parameters)
        {
            string idm;
            string cid;
            int balance;
            // For CARD_UP_LOADED the identifier is parsed with the uploaded-card helper and the
            // balance sent is fixed at 0. Any other type, including a null one, takes the else
            // branch.
            if (parameters?.BusinessType == GetPointInfoParameters.BusinessTypes.CARD_UP_LOADED)
            {
                GetUploadedIdmCid(parameters?.CardList?.MitCardIdentifier, out idm, out cid);
                balance = 0;
            }
            else
            {
                GetIdmCid(parameters?.CardList?.MitCardIdentifier, out idm, out cid);
                // The balance comes from the stored card properties. An identifier with no
                // matching properties is rejected as an ArgumentException, which the outer catch
                // logs as invalid arguments.
                var icCardProperties = await FindICCardProperties(parameters?.CardList?.MitCardIdentifier);
                if (icCardProperties == null)
                    throw new ArgumentException(nameof(parameters.CardList.MitCardIdentifier));
                balance = icCardProperties.Balance;
            }

            var request = new MpfWebApi.API.NAPOCS.GetPointChargeAmountRequest();
            // The caller's BusinessType is passed through unchanged, so the server sees the same
            // type that chose the branch above.
            request.Header.BusinessType = parameters?.BusinessType;
            request.AddCard(idm, cid, balance);

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.GetPointChargeAmountAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // The response card is matched on IDm, not on position. If no card has the requested
            // IDm, card is null and its fields reach the identifier helpers as null.
            var card = response.CardList.FirstOrDefault(c => c.IDm == idm);

            string mitCardIdentifier;
            // For example, a CARD_UP_LOADED call sent the uploaded form of idm and cid. It has to
            // be answered with GetUploadedMitCardIdentifier so that the identifier returned
            // matches the one the caller passed in.
            if (parameters?.BusinessType == GetPointInfoParameters.BusinessTypes.CARD_UP_LOADED)
            {
                mitCardIdentifier = GetUploadedMitCardIdentifier(card?.IDm, card?.Cid);
            }
            else
            {
                mitCardIdentifier = GetMitCardIdentifier(card?.IDm, card?.Cid);
            }

            // A null identifier is treated as a response missing required values, the same as the
            // null fields checked below.
            if (mitCardIdentifier == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // A null card.PocketInfo or card.SfInfo, or a null amount inside them, raises
            // NullReferenceException. The catch below maps it to ServerSystemException.
            try
            {
                return new GetPointInfoResult
                {
                    CardList = new GetPointInfoResult.CardListItem
                    {
                        MitCardIdentifier = mitCardIdentifier,
                        PocketInfo = new GetPointInfoResult.CardListItem.PocketInfoResponse
                        {
                            PointChargePossibleAmount = card.PocketInfo.PointChargePossibleAmount ?? throw new NullReferenceException(),
                        },
                        SfInfo = new GetPointInfoResult.CardListItem.SfInfoResponse
                        {
                            ChargedAmount = card.SfInfo.ChargedAmount ?? throw new NullReferenceException(),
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
        /// Wrapper for reading pocket information, with the same steps as the other wrappers.
        /// </summary>
        public async Task<GetPocketInfoResult> GetPocketInfoAsync(GetPocketInfoParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    GetPocketInfoAsync_Inner
                );
                _mitSdkLogger.EndSdkApi(result);
                return result;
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
        /// Wrapper for the commuter pass fare lookup.
        /// </summary>
        public async Task<GetCommuterPassFareResult> GetCommuterPassFareAsync(GetCommuterPassFareParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                GetCommuterPassFareResult result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    GetCommuterPassFareAsync_Inner
                );
                _mitSdkLogger.EndSdkApi(result);
                return result;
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
        /// Like the menu lookup, but the header BusinessType is taken from the caller instead of
        /// being fixed.
        /// </summary>
        public async Task<GetCommuterPassFareResult> GetCommuterPassFareAsync_Inner(GetCommuterPassFareParameters parameters)
        {
            var request = new GetPassFareInfoRequest();

            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out string idm, out string cid);
            request.AddCard(idm, cid);

            request.Header.BusinessType = parameters?.BusinessType;

            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.GetPassFareInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            return ToResult(response);
        }

        /// <summary>
        /// Wrapper for reserving a student pass. It returns no data, so success is logged without a
        /// result.
        /// </summary>
        public async Task ReserveStudentCommuterPassAsync(ReserveStudentCommuterPassParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    ReserveStudentCommuterPassAsync_Inner
                );
                _mitSdkLogger.EndSdkApi();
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
        /// Builds a student pass reservation from the caller's ticket face and student details and
        /// sends it for one card. The student card images are converted to text first.
        /// </summary>
        public async Task ReserveStudentCommuterPassAsync_Inner(ReserveStudentCommuterPassParameters parameters)
        {
            // Image bytes are sent as Base64 text; for example, the bytes 1, 2, 3 become "AQID". A
            // missing image stays null rather than becoming an empty string.
            string studentCardFront = null;
            if (parameters?.CardList?.CommuterPassInfo?.StudentInfo?.StudentCardFront != null)
                studentCardFront = Convert.ToBase64String(parameters.CardList.CommuterPassInfo.StudentInfo.StudentCardFront);

            string studentCardBack = null;
            if (parameters?.CardList?.CommuterPassInfo?.StudentInfo?.StudentCardBack != null)
                studentCardBack = Convert.ToBase64String(parameters.CardList.CommuterPassInfo.StudentInfo.StudentCardBack);

            var request = new ReserveSchoolPassRequest();
            request.Header.BusinessType = "00";
            // All other student and ticket fields are copied as given; null-conditional access
            // leaves a field null when any level above it is missing.
            var commuterPassInfo = new ReserveSchoolPassRequest.CommuterPassInfo
            {
                TicketFace = new ReserveSchoolPassRequest.TicketFace()
                {
                    TermOfValidity = parameters?.CardList?.CommuterPassInfo?.TicketFace?.TermOfValidity,
                    StartDate = parameters?.CardList?.CommuterPassInfo?.TicketFace?.StartDate
                },
                StudentInfo = new ReserveSchoolPassRequest.StudentInfo()
                {
                    SchoolName = parameters?.CardList?.CommuterPassInfo?.StudentInfo?.SchoolName,
                    SchoolAddress = parameters?.CardList?.CommuterPassInfo?.StudentInfo?.SchoolAddress,
                    StudentAddress = parameters?.CardList?.CommuterPassInfo?.StudentInfo?.StudentAddress,
                    StudentCardFront = studentCardFront,
                    StudentCardBack = studentCardBack,
                    GraduationDate = parameters?.CardList?.CommuterPassInfo?.StudentInfo?.GraduationDate
                }
            };
            // The card is resolved only after the pass info is built, and both go into the request
            // together through AddCard.
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out string idm, out string cid);
            request.AddCard(idm, cid, commuterPassInfo);

            _mitSdkLogger.TraceBeginWebApi();
            // The response is not read; completion without an exception is the only sign that the
            // reservation was accepted.
            await _webApi.ReserveSchoolPass(request);
            _mitSdkLogger.TraceEndWebApi();
        }

        /// <summary>
        /// Wrapper for listing uploaded IC card information, with the same logging, initialization
        /// and exclusivity steps as the others.
        /// </summary>
        public async Task<GetUploadedICCardInfoListResult> GetUploadedICCardInfoListAsync(GetUploadedICCardInfoListParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(
                    parameters,
                    GetUploadedICCardInfoListAsync_Inner
                );
                _mitSdkLogger.EndSdkApi(result);
                return result;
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
    }
}
