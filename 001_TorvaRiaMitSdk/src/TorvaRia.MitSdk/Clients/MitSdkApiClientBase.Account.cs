/*
 * Provides the account operations of the SDK client, each split into a public entry point and an
 * _Inner worker. The entry point logs the call, checks initialization, hands its parameters and
 * its _Inner method to _exclusiveExecutor, and logs the result. It sends every exception through
 * WrapException, first logging a message for argument errors. Each _Inner method copies fields
 * from the nested parameter object into one or more web API request objects, sets a header
 * BusinessType, and brackets every _webApi call with trace logs. It then builds a result from the
 * response, throwing ServerSystemException when a required response value is missing. Multi-step
 * flows pass the one-time key from the confirm-code response into the next login request, so their
 * calls must run in order.
 */
using TorvaRia.MitSdk.Internals;
using TorvaRia.MitSdk.Logging;
using TorvaRia.MitSdk.MpfWebApi.API.NAIQCI;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAEN;
using TorvaRia.MitSdk.MpfWebApi.API.NAKALG;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAMD;
using TorvaRia.MitSdk.MpfWebApi.API.NAKAQT;
using TorvaRia.MitSdk.MpfWebApi.Client;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Clients
{
    internal abstract partial class MitSdkApiClientBase : global::TorvaRia.MitSdk.MpfWebApi.Client.WebAPI.IUpdateRefreshToken
    {
        // ********************************************************
        // methods

        public async Task<ConfirmPasswordResettingCodeForModelChangeResult> ConfirmPasswordResettingCodeForModelChangeAsync(ConfirmPasswordResettingCodeForModelChangeParameters parameters)
        {
            // The initialization check and the logging sit inside the try along with the work, so
            // every failure, not only one from the web calls, goes through the same logging and
            // WrapException path.
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                // Runs after BeginSdkApi, so a call on an uninitialized client is still logged as
                // begun before it fails into the catch below.
                ThrowIfNotInitialized();

                // The _Inner method is passed as a delegate rather than called directly, and the
                // executor receives the same parameters object. Anything thrown by the executor or
                // the delegate reaches this catch because the await is inside the try.
                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.ConfirmPasswordResettingCodeForModelChangeAsync_Inner);

                // Reached only on success; a failed call ends with a WillThrowException log
                // instead of EndSdkApi.
                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                // ArgumentNullException derives from ArgumentException, so it must be tested
                // first. Swapping the two branches would log every null-argument failure as an
                // invalid argument. Other exception types add no log line here.
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                // Every exception, argument errors included, is replaced by whatever WrapException
                // returns, so callers see that wrapped exception rather than the original.
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Makes two dependent web calls: a confirm-code check that identifies the card by kana
        /// name and birthday, then a login keyed by mail address plus the one-time key the first
        /// call returned. The null-conditional chains mean a missing parameter branch sends null
        /// fields instead of throwing here.
        /// </summary>
        public async Task<ConfirmPasswordResettingCodeForModelChangeResult> ConfirmPasswordResettingCodeForModelChangeAsync_Inner(ConfirmPasswordResettingCodeForModelChangeParameters parameters)
        {
            // リクエスト：個人認証コード確認
            var request100 = new MpfWebApi.API.NAKAMD.CheckConfirmCodeRequest();
            request100.Header.BusinessType = "04";

            var personal100 = new MpfWebApi.API.NAKAMD.CheckConfirmCodeRequest.Personal()
            {
                LastNameKana = parameters?.CardList?.UserInfo?.Personal?.LastNameKana,
                FirstNameKana = parameters?.CardList?.UserInfo?.Personal?.FirstNameKana,
                Birthday = parameters?.CardList?.UserInfo?.Personal?.Birthday,
            };
            // The card is identified by personal data, not by IDm/CID as in the other confirm-code
            // flow in this file.
            request100.AddCard(personal: personal100);
            request100.SetConfirmCode(
                oneTimeCode: parameters?.Authentication?.ConfirmCode?.OneTimeCode,
                confirmCode: parameters?.Authentication?.ConfirmCode?.ConfirmCode
            );

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            var response100 = await _webApi.CheckConfirmCodeAsync(request100);
            _mitSdkLogger.TraceEndWebApi();

            // The login request below cannot be formed without this key, so its absence stops the
            // flow before the second request is sent.
            var oneTimeKey = response100?.Result?.OneTimeKey;
            if (oneTimeKey == null)
            {
                // The log message is in English, while the thrown ServerSystemException carries a
                // Japanese message for the caller.
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // リクエスト：ログイン
            var request60 = new LoginRequest();
            request60.Header.BusinessType = "60";
            request60.SetOneTimeKey_60(
                mailAddress: parameters?.Authentication?.ConfirmCode?.MailAddress,
                oneTimeKey: oneTimeKey
            );

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            // Unlike response100, this response is dereferenced without null checks when the
            // result is built below.
            var response60 = await _webApi.LoginAsync(request60);
            _mitSdkLogger.TraceEndWebApi();

            // A missing required value is signalled with ?? throw NullReferenceException, and the
            // catch turns it into the same ServerSystemException used above. Because
            // response60.Result is read without ?., a null response60 or Result also raises
            // NullReferenceException and ends in that exception. For example, a login result with
            // GroupUserNumber set but NonPasswordFlg null fails here even though both web calls
            // completed.
            try
            {
                // OneTimeCode comes from the confirm-code response; GroupUserNumber and
                // NonPasswordFlg come from the login response.
                return new ConfirmPasswordResettingCodeForModelChangeResult()
                {
                    Authentication = new ConfirmPasswordResettingCodeForModelChangeResult.AuthenticationResponse()
                    {
                        ConfirmCode = new ConfirmPasswordResettingCodeForModelChangeResult.AuthenticationResponse.ConfirmCodeResponse()
                        {
                            OneTimeCode = response100?.Result?.OneTimeCode ?? throw new NullReferenceException(),
                        },
                        Login = new ConfirmPasswordResettingCodeForModelChangeResult.AuthenticationResponse.LoginResponse()
                        {
                            GroupUserNumber = response60.Result.GroupUserNumber ?? throw new NullReferenceException(),
                            NonPasswordFlg = response60.Result.NonPasswordFlg ?? throw new NullReferenceException(),
                        },
                    },
                };
            }
            catch (NullReferenceException)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
        }

        /// <summary>
        /// Uses the same wrapper pattern as the method above, running
        /// ConfirmUserUpgradingCodeAsync_Inner through _exclusiveExecutor and logging its result.
        /// </summary>
        public async Task<ConfirmUserUpgradingCodeResult> ConfirmUserUpgradingCodeAsync(ConfirmUserUpgradingCodeParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.ConfirmUserUpgradingCodeAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Makes four web calls in a fixed order: a confirm-code check by card IDm/CID, a login
        /// with the returned one-time key, the RegistUserInfoTempProcess update, and a card-info
        /// lookup. Only the first and last responses feed the result. The login and update
        /// responses are discarded, so a failure in those steps surfaces only as an exception from
        /// _webApi.
        /// </summary>
        public async Task<ConfirmUserUpgradingCodeResult> ConfirmUserUpgradingCodeAsync_Inner(ConfirmUserUpgradingCodeParameters parameters)
        {
            // リクエスト：個人認証コード確認
            var request100 = new CheckConfirmCodeRequest();
            // idm and cid are derived once from MitCardIdentifier and reused by the confirm-code,
            // login and card-info requests.
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request100.AddCard(idm: idm, cid: cid);
            request100.SetConfirmCode(
                oneTimeCode: parameters?.Authentication?.ConfirmCode?.OneTimeCode,
                confirmCode: parameters?.Authentication?.ConfirmCode?.ConfirmCode
            );
            request100.Header.BusinessType = "05";

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            var response100 = await _webApi.CheckConfirmCodeAsync(request100);
            _mitSdkLogger.TraceEndWebApi();

            // The same guard as in the model-change flow; without the key the login request cannot
            // be formed.
            var oneTimeKey = response100?.Result?.OneTimeKey;
            if (oneTimeKey == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }

            // リクエスト：ログイン
            var request70 = new LoginRequest();
            // The login carries only idm, not cid. It is sent together with the user's mail
            // address and the one-time key.
            request70.AddCard(idm);
            request70.SetOneTimeKey_70(
                mailAddress: parameters?.CardList?.UserInfo?.Personal?.MailAddress,
                oneTimeKey: oneTimeKey
            );
            request70.Header.BusinessType = "70";

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            await _webApi.LoginAsync(request70);
            _mitSdkLogger.TraceEndWebApi();

            // リクエスト：退会者ステータス更新
            var request21 = new RegistUserInfoTempProcessRequest();
            // In this request only the mail address identifies the user; no card identifiers are
            // added.
            request21.AddCard_21(
                mailAddress: parameters?.CardList?.UserInfo?.Personal?.MailAddress
            );
            request21.Header.BusinessType = "21";

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            await _webApi.RegistUserInfoTempProcessAsync(request21);
            _mitSdkLogger.TraceEndWebApi();

            // リクエスト：Suica付帯情報取得
            var request01 = new GetSuicaCardInfoRequest();
            request01.AddCard(idm: idm, cid: cid);
            // Asks for the user target. The resulting response01 is passed with response100 to
            // CreateConfirmUserUpgradingCodeResult.
            request01.AddTarget(target: "user");
            request01.Header.BusinessType = "01";

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            var response01 = await _webApi.GetSuicaCardInfoAsync(request01);
            _mitSdkLogger.TraceEndWebApi();

            // 戻り値作成
            return CreateConfirmUserUpgradingCodeResult(response100, response01);
        }

        /// <summary>
        /// This entry point has the same structure as the other wrappers; only the _Inner delegate
        /// and the result type differ.
        /// </summary>
        public async Task<GetRegisteredCreditCardInfoResult> GetRegisteredCreditCardInfoAsync(GetRegisteredCreditCardInfoParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.GetRegisteredCreditCardInfoAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Makes a single lookup keyed by the card's IDm/CID. The header BusinessType is taken from
        /// the caller rather than fixed, so a null parameters object leaves it null.
        /// </summary>
        public async Task<GetRegisteredCreditCardInfoResult> GetRegisteredCreditCardInfoAsync_Inner(GetRegisteredCreditCardInfoParameters parameters)
        {
            // リクエスト作成
            var request = new GetUserInfoDataRequest();
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request.AddCard(
                idm: idm,
                cid: cid
            );
            request.Header.BusinessType = parameters?.BusinessType;

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.GetUserInfoDataAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // 戻り値作成
            return CreateGetRegisteredCreditCardInfoResult(response);
        }

        /// <summary>
        /// The same wrapper pattern, delegating to RegisterCreditCardInfoAsync_Inner.
        /// </summary>
        public async Task<RegisterCreditCardInfoResult> RegisterCreditCardInfoAsync(RegisterCreditCardInfoParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.RegisterCreditCardInfoAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Registers a credit card registration number against the card, which is identified by
        /// IDm/CID plus the card user number from OtherCreditCardList. It then reads the card
        /// identity back from the response.
        /// </summary>
        public async Task<RegisterCreditCardInfoResult> RegisterCreditCardInfoAsync_Inner(RegisterCreditCardInfoParameters parameters)
        {
            // リクエスト作成
            var request = new RegistCreditCardInfoRequest();
            // BusinessType comes from the caller here, as in the credit card lookup.
            request.Header.BusinessType = parameters?.BusinessType;
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request.AddCard(
                idm: idm,
                cid: cid,
                cardUserNumber: parameters?.CardList?.UserInfo?.OtherCreditCardList?.CardUserNumber,
                creditCardRegisterNumber: parameters?.CreditCardRegisterInfo?.CreditCardRegisterNumber
            );

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.RegistCreditCardInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();

            // Only the first card in the response is used. An empty CardList yields a null card,
            // so GetMitCardIdentifier receives a null idm and cid.
            var card = response.CardList.FirstOrDefault();
            var mitCardIdentifier = GetMitCardIdentifier(idm: card?.IDm, cid: card?.Cid);
            // When no identifier can be built, the call fails with ServerSystemException even
            // though the registration request itself completed.
            if (mitCardIdentifier == null)
            {
                _mitSdkLogger.WillThrowException("Web api response dose not contain required value.");
                throw new ServerSystemException("サーバの応答に必須項目が含まれていません。");
            }
            // 戻り値作成
            return new RegisterCreditCardInfoResult()
            {
                CardList = new RegisterCreditCardInfoResult.CardListResponse()
                {
                    MitCardIdentifier = mitCardIdentifier,
                }
            };
        }

        /// <summary>
        /// Has no result, so EndSdkApi is called without an argument; the logging and exception
        /// handling match the other wrappers.
        /// </summary>
        public async Task UpdateUserInfoAsync(UpdateUserInfoParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.UpdateUserInfoAsync_Inner);

                _mitSdkLogger.EndSdkApi();
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Sends one update that carries both the personal fields and the group card name, with the
        /// one-time code from an earlier confirm-code step. Gender maps to Sex, and the
        /// ICCardPassword before/after values map to the Suica password fields. Nothing is
        /// returned.
        /// </summary>
        public async Task UpdateUserInfoAsync_Inner(UpdateUserInfoParameters parameters)
        {
            // リクエスト作成
            var request = new UpdateUserInfoRequest();
            var _personal = new UpdateUserInfoRequest.Personal()
            {
                LastNameKana = parameters?.CardList?.UserInfo?.Personal?.LastNameKana,
                FirstNameKana = parameters?.CardList?.UserInfo?.Personal?.FirstNameKana,
                Birthday = parameters?.CardList?.UserInfo?.Personal?.Birthday,
                Sex = parameters?.CardList?.UserInfo?.Personal?.Gender,
                ZipCode = parameters?.CardList?.UserInfo?.Personal?.ZipCode,
                PhoneNumber = parameters?.CardList?.UserInfo?.Personal?.PhoneNumber,
                MailAddress = parameters?.CardList?.UserInfo?.Personal?.MailAddress,
                SuicaPasswordBefore = parameters?.CardList?.UserInfo?.Personal?.ICCardPasswordBefore,
                SuicaPasswordAfter = parameters?.CardList?.UserInfo?.Personal?.ICCardPasswordAfter,
                CreditCardExpiredMail = parameters?.CardList?.UserInfo?.Personal?.CreditCardExpiredMail,
                PassExpiredMail = parameters?.CardList?.UserInfo?.Personal?.PassExpiredMail,
            };
            var _group = new UpdateUserInfoRequest.Group()
            {
                SuicaCardName = parameters?.CardList?.UserInfo?.Group?.ICCardName,
            };

            // The card identifiers, the one-time code and the group and personal sections all go
            // into this single request before it is sent.
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request.SetOneTimeCode(parameters?.Authentication?.ConfirmCode?.OneTimeCode);
            request.AddCard(
                idm: idm,
                cid: cid,
                group: _group,
                personal: _personal
            );
            // Unlike the lines above, this read has no ?., so a null parameters object that
            // reaches this point throws NullReferenceException, which the wrapper passes to
            // WrapException.
            request.Header.BusinessType = parameters.BusinessType;

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            await _webApi.UpdateUserInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();
        }

        /// <summary>
        /// Another result-less wrapper of the same shape, delegating to UpgradeUserAsync_Inner.
        /// </summary>
        public async Task UpgradeUserAsync(UpgradeUserParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.UpgradeUserAsync_Inner);

                _mitSdkLogger.EndSdkApi();
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Builds the membership-upgrade request with a fixed BusinessType of 00 and the AddCard_00
        /// variant. The single ICCardPassword value is sent as SuicaPasswordAfter, and no
        /// SuicaPasswordBefore is set.
        /// </summary>
        public async Task UpgradeUserAsync_Inner(UpgradeUserParameters parameters)
        {
            // リクエスト作成
            var request = new UpgradeUserInfoRequest();
            var _personal = new UpgradeUserInfoRequest.Personal()
            {
                // 入会用パラメータ

                LastNameKana = parameters?.CardList?.UserInfo?.Personal?.LastNameKana,
                FirstNameKana = parameters?.CardList?.UserInfo?.Personal?.FirstNameKana,
                Birthday = parameters?.CardList?.UserInfo?.Personal?.Birthday,
                Sex = parameters?.CardList?.UserInfo?.Personal?.Gender,
                ZipCode = parameters?.CardList?.UserInfo?.Personal?.ZipCode,
                PhoneNumber = parameters?.CardList?.UserInfo?.Personal?.PhoneNumber,
                MailAddress = parameters?.CardList?.UserInfo?.Personal?.MailAddress,
                SuicaPasswordAfter = parameters?.CardList?.UserInfo?.Personal?.ICCardPassword,
            };
            request.SetOneTimeCode(parameters?.Authentication?.ConfirmCode?.OneTimeCode);
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request.AddCard_00(
                idm: idm,
                cid: cid,
                personal: _personal
            );
            request.Header.BusinessType = "00";

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            await _webApi.UpgradeUserInfoAsync(request);
            _mitSdkLogger.TraceEndWebApi();
        }

        /// <summary>
        /// The same wrapper pattern, delegating to CheckRefundStatusAsync_Inner.
        /// </summary>
        public async Task<CheckRefundStatusResult> CheckRefundStatusAsync(CheckRefundStatusParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.CheckRefundStatusAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// Sends one status query keyed by IDm/CID with a fixed BusinessType of 01. The raw
        /// response goes straight to CreateCheckRefundStatusResult, with no null check in this
        /// method.
        /// </summary>
        public async Task<CheckRefundStatusResult> CheckRefundStatusAsync_Inner(CheckRefundStatusParameters parameters)
        {
            // リクエスト：SUICA退会者ステータス検索
            var request01 = new CheckQuitRefundUserStatusRequest();
            GetIdmCid(parameters?.CardList?.MitCardIdentifier, out var idm, out var cid);
            request01.AddCard(idm: idm, cid: cid);
            request01.Header.BusinessType = "01";

            // 通信
            _mitSdkLogger.TraceBeginWebApi();
            var response = await _webApi.CheckQuitRefundUserStatusAsync(request01);
            _mitSdkLogger.TraceEndWebApi();

            return CreateCheckRefundStatusResult(response);
        }

        /// <summary>
        /// The same wrapper pattern, delegating to UpgradeUserAsLinkedUserAsync_Inner through
        /// _exclusiveExecutor and logging the returned result.
        /// </summary>
        public async Task<UpgradeUserAsLinkedUserResult> UpgradeUserAsLinkedUserAsync(UpgradeUserAsLinkedUserParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.UpgradeUserAsLinkedUserAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(ex);
            }
        }

        /// <summary>
        /// The same wrapper pattern, delegating to GetRefundInfoAsync_Inner, with the same logging
        /// for argument errors before WrapException.
        /// </summary>
        public async Task<GetRefundInfoResult> GetRefundInfoAsync(GetRefundInfoParameters parameters)
        {
            try
            {
                _mitSdkLogger.BeginSdkApi(parameters);
                ThrowIfNotInitialized();

                var result = await _exclusiveExecutor.ThrowIfBeginParallelExecutionAsync(parameters, this.GetRefundInfoAsync_Inner);

                _mitSdkLogger.EndSdkApi(result);
                return result;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException)
                {
                    _mitSdkLogger.WillThrowException("Required argument is null.");
                }
                else if (ex is ArgumentException)
                {
                    _mitSdkLogger.WillThrowException("Invalid Arguments.");
                }
                throw WrapException(ex);
            }
        }
    }
}
