/*
 * Builds the sign-up-and-issue result from a login reply, putting the two login flags into the
 * authentication part and the caller's card identifier into the card list. Any missing required
 * value ends the call with NullReferenceException, so no partial result is returned.
 */
using System;
using TorvaRia.MitSdk.MpfWebApi.API.NAKALG;

namespace TorvaRia.MitSdk.Clients.MitSdkApiClient.ApiUtil
{
    internal static class SKKAEN01Util
    {
        /// <summary>
        /// 会員登録・カード発行後のログイン応答を結果に変換する。
        /// 必須項目がない場合は NullReferenceException をスローする。
        /// </summary>
        public static SignUpAndIssueICCardResult ConvertResult(LoginResponse response, string mitCardIdentifier)
        {
            // A null response or Result also ends in NullReferenceException; the initializers run
            // in order, so the two flags are checked before the identifier.
            return new SignUpAndIssueICCardResult
            {
                Authentication = new SignUpAndIssueICCardResult.AuthenticationResponse
                {
                    Login = new SignUpAndIssueICCardResult.AuthenticationResponse.LoginResponse
                    {
                        NonPasswordFlg = response.Result.NonPasswordFlg ?? throw new NullReferenceException(),
                        GroupUserNumber = response.Result.GroupUserNumber ?? throw new NullReferenceException()
                    }
                },
                CardList = new SignUpAndIssueICCardResult.CardListResponse
                {
                    MitCardIdentifier = mitCardIdentifier ?? throw new NullReferenceException()
                }
            };
        }
    }
}
