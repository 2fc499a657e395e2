/*
 * Drives BusinessManager and the Cscl services against LandeniaStubServer and checks both sides:
 * what the app keeps in its sessions and secure storage, and what the server's StubState recorded.
 * Each test calls TestHost.NewSessions first, which resets the sessions, the scripted SDK and the
 * server's maintenance and forced result code, and calls InitLandeniaServerInterface before any
 * server call. StubState is shared with the server, so every read or write of it here happens
 * under State.Gate. SignedInMember creates a signed-in member directly in StubState, so only the
 * first test goes through OIDC.
 */
using LANDENIA.Common.Config;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon.Exceptions;
using LANDENIA.Models.Cscl00;
using LANDENIA.Models.Cscl01;
using LANDENIA.Models.DataModel.DataClass;
using LandeniaServer;
using TorvaRia.MitSdk;
using Xunit;
using RestartException = LANDENIA.Models.BusinessCommon.Exceptions.RestartException;

namespace LANDENIA.Models.Tests;

/// <summary>The LANDENIA back end (stand-in on 127.0.0.1): sign-in, tokens, the JWS API, token expiry sync.</summary>
public class LandeniaServerTests
{
    /// <summary>
    /// Shared by every test in the run; any read or write of it is wrapped in lock (State.Gate).
    /// </summary>
    private static StubState State => TestHost.Server.State;

    /// <summary>A member signed in on the server: its access token in the user session, its refresh token in secure storage.</summary>
    private static async Task<(Member Member, string Access, string Refresh)> SignedInMember()
    {
        // The one-time password is issued against the S256 hash of the verifier and redeemed with
        // the same plain verifier, so the server's check of the PKCE pair succeeds.
        Member member;
        IssuedToken access, refresh;
        // Issuing and redeeming happen under one lock, so no server request runs between them.
        lock (State.Gate)
        {
            member = State.CreateMember();
            var otp = State.IssueOneTimePassword(member.Id, StubState.S256("verifier-verifier-verifier-verifier-verifier"), "S256");
            (_, _, access, refresh) = State.RedeemOneTimePassword(otp.Value, "verifier-verifier-verifier-verifier-verifier");
        }
        // The access token goes into the user session and the refresh token into secure storage
        // under LandeniaRefreshToken, the two places the app reads them from.
        TestHost.BM.Session.Get<IUserSessionStore, UserInfo>().AccessToken = access!.Value;
        await TestHost.Get<ISecureStorageManager>().SetValue("LandeniaRefreshToken", refresh!.Value);
        return (member, access.Value, refresh.Value);
    }

    [Fact]
    public async Task Sign_in_through_oidc_then_token_and_member_registration()
    {
        var (app, user, _) = TestHost.NewSessions();
        var bm = TestHost.BM;
        bm.InitLandeniaServerInterface();
        bm.InitializeOidcProvider();

        // LoginAsnyc runs OIDC through TestHost's StubBrowser, which leaves the one-time password
        // in the app session.
        var (error, _, memberAttribute) = await bm.LoginAsnyc("CSCL0201");
        Assert.Equal("", error);
        Assert.Equal("0", memberAttribute);
        Assert.False(string.IsNullOrEmpty(app.OnetimePassword));

        // The user info is read again from the session rather than kept from NewSessions, so the
        // assertions see whatever object sign-in left there.
        user = bm.Session.Get<IUserSessionStore, UserInfo>();
        // Exchanges the one-time password and stamps LandeniaTokenUpdatedDateTime with the
        // business date string.
        await bm.GetLandeniaAccessToken();
        Assert.False(string.IsNullOrEmpty(user.AccessToken));
        Assert.Equal(bm.GetBusinessDateString(), user.LandeniaTokenUpdatedDateTime);

        await TestHost.Get<Cscl000100Service>().CallRequestMemberRegistration();
        lock (State.Gate)
        {
            // The server resolves the member from the token the app now holds, which shows
            // registration was sent with it; the terminal UUID matches the ExtraInfo NewSessions
            // put in the user agent.
            var member = State.MemberOfAccessToken(user.AccessToken)!;
            Assert.True(member.MobileIcocaMember);
            Assert.Equal("1", member.MailSendingFlg);
            Assert.Equal("test-terminal-uuid", State.LastTerminalUuid);
        }
        // the one-time password is used up: a second exchange is refused as invalid_grant (the app signs out)
        var refused = await Assert.ThrowsAsync<RestartException>(() => bm.GetLandeniaAccessToken());
        Assert.Equal(("MECL000020010", "1290"), (refused.MessageId, refused.ErrorCode));
    }

    [Fact]
    public async Task Startup_info_fills_the_app_session_and_server_answers_map_to_errors()
    {
        var (app, _, _) = TestHost.NewSessions();
        var service = TestHost.Get<Cscl000100Service>();
        TestHost.BM.InitLandeniaServerInterface();

        var answer = await service.CallGetLandeniaStartupInfo();
        Assert.Equal("0000", answer.Response.Header.ResultCode);
        Assert.Equal(20000, app.LandeniaAppStartupInfo.ChargeAmountInfo.SfCharge.MaxAmount);
        Assert.Equal(1000, app.LandeniaAppStartupInfo.ChargeAmountInfo.NewIssue.UnitAmount);
        Assert.NotNull(app.LandeniaAppStartupInfo.CreditExpirationThreshold);
        // Same instance, not an equal copy: the service stores the answer object itself in the
        // business session, keyed by its type.
        Assert.Same(answer, TestHost.BM.Session.Get<IBusinessSessionStore, GetLandeniaAppStartupInfo>());

        // Rows in order: maintenance with no forced code gives 1503, forced 0400 gives 1240,
        // forced 0300 gives 1230. Both fields are rewritten on every pass, so one row's setting
        // never carries into the next.
        foreach (var (maintenance, resultCode, errorCode) in new[] { (true, (string?)null, "1503"), (false, "0400", "1240"), (false, "0300", "1230") })
        {
            lock (State.Gate)
            {
                State.Maintenance = maintenance;
                State.ForcedResultCode = resultCode;
            }
            Assert.Equal(errorCode, (await Assert.ThrowsAsync<AppAbortException>(() => service.CallGetLandeniaStartupInfo())).ErrorCode);
        }
    }

    [Fact]
    public async Task Expired_access_token_is_refreshed_once_and_the_call_repeated()
    {
        TestHost.NewSessions();
        TestHost.BM.InitLandeniaServerInterface();
        var (member, access, refresh) = await SignedInMember();
        // Backdating expiry by one minute makes the token expired on the server before the app
        // uses it.
        lock (State.Gate)
            State.AccessTokens[access].ExpiresAt = DateTimeOffset.UtcNow.AddMinutes(-1);

        // Succeeds only after a refresh and a repeated call; afterwards the member is withdrawn,
        // the stored refresh token shows as revoked and the session holds a different access
        // token.
        await TestHost.Get<Cscl012100Service>().RemoveMobileLandeniaMember();

        lock (State.Gate)
        {
            Assert.True(member.Withdrawn);
            Assert.True(State.RefreshTokens[refresh].Revoked);
        }
        Assert.NotEqual(access, TestHost.BM.Session.Get<IUserSessionStore, UserInfo>().AccessToken);
    }

    [Theory]
    [InlineData("20261210100000", "20261210100059", false)]   // 59 s apart: under the 60 s threshold
    [InlineData("20261210100000", "20261210100100", true)]    // 60 s apart: both tokens are refreshed first
    public async Task Sdk_calls_first_sync_the_expiry_of_both_tokens(string landeniaUpdated, string sdkUpdated, bool refreshed)
    {
        var (_, user, _) = TestHost.NewSessions();
        TestHost.BM.InitLandeniaServerInterface();
        var (_, access, _) = await SignedInMember();
        // The SDK refresh token is read from secure storage under MitSdkRefreshToken; the
        // refreshed case checks this exact value was sent.
        await TestHost.Get<ISecureStorageManager>().SetValue("MitSdkRefreshToken", "sdk-refresh-1");
        // Both stamps use the yyyyMMddHHmmss form, e.g. 10:00:00 against 10:01:00 is 60 s apart.
        user.LandeniaTokenUpdatedDateTime = landeniaUpdated;
        user.MitSdkTokenUpdateDateTime = sdkUpdated;
        // Only GetCardListAsync is scripted; RefreshAccessTokenAsLinkedUserAsync has no answer, so
        // ScriptedSdk completes it with a null result.
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.GetCardListAsync)] = _ => new CardListResult { CardList = [] };

        await TestHost.Get<Cscl010200Service>().GetCardListAsync();

        var calls = TestHost.Sdk.Calls.Select(c => c.Method).ToList();
        if (refreshed)
        {
            Assert.Equal([nameof(IMitSdkApiClient.RefreshAccessTokenAsLinkedUserAsync), nameof(IMitSdkApiClient.GetCardListAsync)], calls);
            // Calls[0] holds only the first argument of the refresh call, as ScriptedSdk records
            // no more.
            var sent = (RefreshAccessTokenAsLinkedUserParameters)TestHost.Sdk.Calls[0].Parameter!;
            Assert.Equal("sdk-refresh-1", sent.Authentication.Login.RefreshToken);
            Assert.NotEqual(access, user.AccessToken);
            Assert.Equal(TestHost.BM.GetBusinessDateString(), user.LandeniaTokenUpdatedDateTime);
        }
        else
        {
            Assert.Equal([nameof(IMitSdkApiClient.GetCardListAsync)], calls);
            Assert.Equal(access, user.AccessToken);
        }
    }

}
