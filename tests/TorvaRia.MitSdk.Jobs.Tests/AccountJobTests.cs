/*
 * Runs the account jobs end to end through the client of a Rig that StartAsync builds and await
 * using disposes, one rig per test. Many tests first turn the anonymous main card into a member
 * card with UpgradeAsync, then use that member's mail and password. Confirmation codes come back
 * through rig.MailedCodeAsync. Results are checked through GroupUserNumberAsync, through logins
 * that succeed or throw, and by reading server state with rig.Server.
 */
using Xunit;
using static TorvaRia.MitSdk.Jobs.Tests.Rig;

namespace TorvaRia.MitSdk.Jobs.Tests;

/// <summary>
/// Sign-up, confirmation codes, login and tokens, user info, upgrade, credit card and push id through AndroidSdkClient and the MPF stand-in.
/// </summary>
public class AccountJobTests
{
    /// <summary>
    /// Wraps a single item in a new list, as the card-list parameters expect.
    /// </summary>
    private static List<T> One<T>(T item) => new() { item };

    /// <summary>
    /// Reads the card's user info and returns its group user number. It is null for an anonymous
    /// card, and the call needs a valid access token, so tests also use it to prove a token works.
    /// </summary>
    private static async Task<int?> GroupUserNumberAsync(Rig rig, string cid = MainCid) =>
        (await rig.Client.GetCardListAsync(new() { BusinessType = "01", Target = new[] { "user" }, CardList = One(new CardListRequestParameters.CardListItem { MitCardIdentifier = cid }) }))
            .CardList[0].UserInfo.Group.GroupUserNumber;

    /// <summary>
    /// Normal login of the main card with mail and password; a wrong pair surfaces as
    /// ServerBusinessException in the tests below.
    /// </summary>
    private static Task<LoginResult> LoginAsync(Rig rig, string mail, string password) =>
        rig.Client.LoginAsync(new()
        {
            BusinessType = LoginParameters.BusinessTypes.NORMAL_LOGIN,
            CardList = One(new LoginParameters.CardListItem { MitCardIdentifier = MainCid }),
            Authentication = new() { Login = new() { ICCardPassword = password }, ConfirmCode = new() { MailAddress = mail } },
        });

    [Fact]
    public async Task SignUp_ByMailCode_IssuesAMemberCardOnThePhone()
    {
        await using var rig = await StartAsync();
        const string mail = "taro@example.jp";

        // The one-time code answered here must go along with the mailed code in the confirm step.
        var sent = await rig.Client.SendConfirmationCodeAsync(new()
        {
            BusinessType = SendConfirmationCodeParameters.BusinessTypes.MEMBER_REGISTRATION,
            Authentication = new() { ConfirmCode = new() { MailAddress = mail } },
        });
        // The confirm step yields a one-time code and key. The temporary registration needs only
        // the code, while the sign-up needs both.
        var confirmed = await rig.Client.ConfirmUserSigningUpCodeAsync(new()
        {
            CardList = new() { UserInfo = new() { Personal = new() { MailAddress = mail } } },
            Authentication = new() { ConfirmCode = new() { OneTimeCode = sent.Authentication.ConfirmCode.OneTimeCode, ConfirmCode = await rig.MailedCodeAsync(mail) } },
        });
        // The temporary registration sets the password that the final login below uses and answers
        // a temporary user number.
        var temp = await rig.Client.RegisterTemporaryUserInfoAsync(new()
        {
            CardList = new()
            {
                UserInfo = new()
                {
                    Group = new() { ICCardName = "通勤" },
                    Personal = new() { LastNameKana = "スズキ", FirstNameKana = "タロウ", Birthday = "19850505", Gender = "man", ZipCode = "1000005", PhoneNumber = "0311112222", MailAddress = mail, ICCardPasswordAfter = "Taro5678" },
                },
            },
            Authentication = new() { ConfirmCode = new() { OneTimeCode = confirmed.Authentication.ConfirmCode.OneTimeCode } },
        });
        // Issues a new card on the phone with an initial charge of 1000 settled by the given mode.
        var issued = await rig.Client.SignUpAndIssueICCardAsync(new()
        {
            UserInfoTemp = new() { UserNumberTemp = temp.UserInfoTemp.UserNumberTemp },
            Authentication = new() { ConfirmCode = new() { OneTimeCode = confirmed.Authentication.ConfirmCode.OneTimeCode, OneTimeKey = confirmed.Authentication.ConfirmCode.OneTimeKey } },
            CardList = new() { SfInfo = new() { ChargedAmount = 1000 }, SettlementInfo = new() { Mode = "applePay" } },
        });

        var newCid = issued.CardList.MitCardIdentifier;
        Assert.Contains(newCid, (await rig.Client.ReadDeviceICCardIdentifiersAsync()).CardList!.Select(c => c.MitCardIdentifier));
        // The temporary number becomes the group user number of the new card, and also the number
        // the login reports.
        Assert.Equal(temp.UserInfoTemp.UserNumberTemp, await GroupUserNumberAsync(rig, newCid));
        Assert.Equal(temp.UserInfoTemp.UserNumberTemp, (await LoginAsync(rig, mail, "Taro5678")).Authentication.Login.GroupUserNumber);
    }

    [Fact]
    public async Task Upgrade_MakesTheAnonymousCardAMemberCard()
    {
        await using var rig = await StartAsync();
        // Before the upgrade the main card has no member.
        Assert.Null(await GroupUserNumberAsync(rig));

        var member = await rig.UpgradeAsync();

        Assert.Equal("ヤマダ", member.Upgrade.CardList.Single().UserInfo.Personal.LastNameKana);
        Assert.NotNull(await GroupUserNumberAsync(rig));
    }

    [Fact]
    public async Task Login_WithMailAndPassword_LogsTheMemberIn()
    {
        await using var rig = await StartAsync();
        var member = await rig.UpgradeAsync();
        var group = await GroupUserNumberAsync(rig);

        var login = await LoginAsync(rig, member.Mail, member.Password);

        // A password login reports NonPasswordFlg false; the cast makes the number comparable with
        // the nullable group number.
        Assert.Equal((false, group), (login.Authentication.Login.NonPasswordFlg, (int?)login.Authentication.Login.GroupUserNumber));
    }

    [Fact]
    public async Task RefreshAccessToken_RotatesTheTokensAndKeepsTheSessionUsable()
    {
        await using var rig = await StartAsync();
        await rig.UpgradeAsync();
        // The client keeps the refresh token it last received; the refresh must replace it.
        var before = rig.Client.RefreshToken;

        await rig.Client.RefreshAccessTokenAsync(new()
        {
            CardList = One(new RefreshAccessTokenParameters.CardListItem { MitCardIdentifier = MainCid }),
            Authentication = new() { Login = new() { RefreshToken = before } },
        });

        Assert.False(string.IsNullOrEmpty(rig.Client.RefreshToken));
        Assert.NotEqual(before, rig.Client.RefreshToken);
        Assert.NotNull(await GroupUserNumberAsync(rig)); // the new access token is accepted
    }

    [Fact]
    public async Task LinkedUser_RegistersLogsInAndRefreshes()
    {
        await using var rig = await StartAsync();
        // The same authentication code links registration and later login, while each call uses
        // its own nonce and verifier.
        var temp = await rig.Client.RegisterTemporaryUserInfoAsLinkedUserAsync(new()
        {
            CardList = new() { UserInfo = new() { Group = new() { ICCardName = "連携" } } },
            LinkAuthentication = new() { AuthenticationCode = "oidc-sub-001", Nonce = "n1", CodeVerifier = "v1" },
        });

        var login = await rig.Client.LoginAsLinkedUserAsync(new()
        {
            BusinessType = LoginAsLinkedUserParameters.BusinessTypes.NORMAL_LOGIN_AS_LINKED_USER,
            CardList = One(new LoginAsLinkedUserParameters.CardListItem { MitCardIdentifier = MainCid }),
            Linkauthentication = new() { AuthenticationCode = "oidc-sub-001", Nonce = "n2", CodeVerifier = "v2" },
        });
        var before = rig.Client.RefreshToken;
        await rig.Client.RefreshAccessTokenAsLinkedUserAsync(new()
        {
            CardList = One(new RefreshAccessTokenAsLinkedUserParameters.CardListItem { MitCardIdentifier = MainCid }),
            Authentication = new() { Login = new() { RefreshToken = before } },
        });

        // The linked login resolves to the user the temporary registration created.
        Assert.Equal(temp.UserInfoTemp.UserNumberTemp, login.Authentication.Login.GroupUserNumber);
        Assert.NotEqual(before, rig.Client.RefreshToken);
        await GroupUserNumberAsync(rig); // the new access token is accepted
    }

    [Fact]
    public async Task UpgradeAsLinkedUser_MakesTheCardTheLinkedUsersCard()
    {
        await using var rig = await StartAsync();

        var result = await rig.Client.UpgradeUserAsLinkedUserAsync(new()
        {
            CardList = new() { MitCardIdentifier = SubCid },
            Linkauthentication = new() { AuthenticationCode = "oidc-sub-002", Nonce = "n", CodeVerifier = "v" },
        });

        // A linked upgrade sets no password, so the flag is true.
        Assert.True(result.Authenticaiton.Login.NonPasswordFlg);
        // The sub card, not the main one, now carries the linked user's group number.
        Assert.Equal(result.Authenticaiton.Login.GroupUserNumber, await GroupUserNumberAsync(rig, SubCid));
    }

    [Fact]
    public async Task UpdateUserInfo_ChangesThePassword()
    {
        await using var rig = await StartAsync();
        var member = await rig.UpgradeAsync();

        await rig.Client.UpdateUserInfoAsync(new()
        {
            BusinessType = UpdateUserInfoParameters.BusinessTypes.UPDATE_IC_CARD_PASSWORD,
            CardList = new() { MitCardIdentifier = MainCid, UserInfo = new() { Personal = new() { ICCardPasswordBefore = member.Password, ICCardPasswordAfter = "NewPass99" } } },
        });

        // The new password logs in and the old one is refused.
        await LoginAsync(rig, member.Mail, "NewPass99");
        await Assert.ThrowsAsync<ServerBusinessException>(() => LoginAsync(rig, member.Mail, member.Password));
    }

    [Fact]
    public async Task ConfirmEmailAddressChangingCode_ChangesTheLoginMailAddress()
    {
        await using var rig = await StartAsync();
        var member = await rig.UpgradeAsync();
        const string newMail = "hanako.new@example.jp";
        // The code goes to the new address; the card identifies which member is changing.
        var sent = await rig.Client.SendConfirmationCodeAsync(new()
        {
            BusinessType = SendConfirmationCodeParameters.BusinessTypes.EMAIL_ADDRESS_UPDATE,
            CardList = new() { MitCardIdentifier = MainCid },
            Authentication = new() { ConfirmCode = new() { MailAddress = newMail } },
        });

        await rig.Client.ConfirmEmailAddressChangingCodeAsync(new()
        {
            CardList = new() { MitCardIdentifier = MainCid, UserInfo = new() { Personal = new() { MailAddress = newMail } } },
            Authentication = new() { ConfirmCode = new() { OneTimeCode = sent.Authentication.ConfirmCode.OneTimeCode, ConfirmCode = await rig.MailedCodeAsync(newMail) } },
        });

        // Login now works only under the new address.
        await LoginAsync(rig, newMail, member.Password);
        await Assert.ThrowsAsync<ServerBusinessException>(() => LoginAsync(rig, member.Mail, member.Password));
    }

    [Fact]
    public async Task ConfirmPasswordResettingCode_LogsTheMemberInWithoutPassword()
    {
        await using var rig = await StartAsync();
        var member = await rig.UpgradeAsync();
        var group = await GroupUserNumberAsync(rig);
        var sent = await rig.Client.SendConfirmationCodeAsync(new()
        {
            BusinessType = SendConfirmationCodeParameters.BusinessTypes.PASSWORD_REREGISTRATION_NORMAL_LOGIN,
            CardList = new() { MitCardIdentifier = MainCid },
            Authentication = new() { ConfirmCode = new() { MailAddress = member.Mail } },
        });

        // The personal details must match the member the upgrade created. The reset then logs the
        // member in without a password.
        var result = await rig.Client.ConfirmPasswordResettingCodeAsync(new()
        {
            CardList = new() { MitCardIdentifier = MainCid, UserInfo = new() { Personal = new() { LastNameKana = "ヤマダ", FirstNameKana = "ハナコ", Birthday = "19900401" } } },
            Authentication = new() { ConfirmCode = new() { OneTimeCode = sent.Authentication.ConfirmCode.OneTimeCode, ConfirmCode = await rig.MailedCodeAsync(member.Mail) } },
        });

        Assert.Equal(group, result.Authentication.Login.GroupUserNumber);
    }

    [Fact]
    public async Task ConfirmPasswordResettingCodeForModelChange_FindsTheMemberByMail()
    {
        await using var rig = await StartAsync();
        var member = await rig.UpgradeAsync();
        var group = await GroupUserNumberAsync(rig);
        // This variant sends no card and identifies the member by mail alone, a mail that is
        // repeated in the confirm step.
        var sent = await rig.Client.SendConfirmationCodeAsync(new()
        {
            BusinessType = SendConfirmationCodeParameters.BusinessTypes.PASSWORD_REREGISTRATION_USER_LOGIN,
            Authentication = new() { ConfirmCode = new() { MailAddress = member.Mail } },
        });

        var result = await rig.Client.ConfirmPasswordResettingCodeForModelChangeAsync(new()
        {
            CardList = new() { UserInfo = new() { Personal = new() { LastNameKana = "ヤマダ", FirstNameKana = "ハナコ", Birthday = "19900401" } } },
            Authentication = new() { ConfirmCode = new() { OneTimeCode = sent.Authentication.ConfirmCode.OneTimeCode, ConfirmCode = await rig.MailedCodeAsync(member.Mail), MailAddress = member.Mail } },
        });

        Assert.Equal(group, result.Authentication.Login.GroupUserNumber);
    }

    [Fact]
    public async Task CreditCard_3DSecureCheckRegisterAndRead()
    {
        await using var rig = await StartAsync();
        await rig.UpgradeAsync();
        var tds = await rig.Client.Get3DSecureAuthenticationInfoAsync(new()
        {
            BusinessType = Get3DSecureAuthenticationInfoParameters.BusinessTypes.CREDIT_CARD_UPDATE,
            CardList = new() { MitCardIdentifier = MainCid },
            CreditCardRegisterInfo = new() { OneTimeToken = "one-time-token" },
        });
        // The register number ties the check, registration and read steps to this 3-D Secure
        // session.
        var number = tds.CreditCardRegisterInfo!.CreditCardRegisterNumber;
        // the user enters the card in the 3-D Secure page (a browser)
        await rig.OutsideAsync(new Uri(tds.CreditCardRegisterInfo.ThreeDSecureAuthUrl!).AbsolutePath + "?cardNumber=4111111111111111&cardPeriod=1228");
        // After the 3-D Secure post, the check returns the card masked to its last four digits.
        var check = await rig.Client.CheckCreditCardInfoAsync(new()
        {
            BusinessType = CheckCreditCardInfoParameters.BusinessTypes.TOKEN_CHECK_FOR_CREDIT_CARD_UPDATE,
            CardList = new() { MitCardIdentifier = MainCid },
            CreditCardRegisterInfo = new() { CreditCardRegisterNumber = number },
        });
        await rig.Client.RegisterCreditCardInfoAsync(new()
        {
            BusinessType = RegisterCreditCardInfoParameters.BusinessTypes.REGISTER_NEWLY,
            CardList = new() { MitCardIdentifier = MainCid },
            CreditCardRegisterInfo = new() { CreditCardRegisterNumber = number },
        });
        var registered = await rig.Client.GetRegisteredCreditCardInfoAsync(new()
        {
            BusinessType = GetRegisteredCreditCardInfoParameters.BusinessTypes.CREDIT_CARD_SETTING,
            CardList = new() { MitCardIdentifier = MainCid },
        });

        Assert.Equal("************1111", check.CardList!.Single().UserInfo!.CreditCard!.CardNumber);
        // The registered card reads back masked, together with the period entered on the 3-D
        // Secure page, in the period format the server reports.
        Assert.Equal(("************1111", "202812"), (registered.CardList.CreditCard.CardNumber, registered.CardList.CreditCard.CardPeriod));
    }

    [Fact]
    public async Task UpdatePnsId_RegistersThePushIdOfTheCard()
    {
        await using var rig = await StartAsync();

        await rig.Client.UpdatePnsIdAsync(new() { CardList = new() { MitCardIdentifier = MainCid }, DeviceInfo = new() { Pnsid = "fcm-token-123" } });

        // The server keeps its cards under the shorter identifier form, so the lookup uses that
        // key rather than MainCid.
        Assert.Equal("fcm-token-123", rig.Server(s => s.Cards.GetValueOrDefault("01010A10E41B2C01")?.PnsHandle));
        // a failed update reaches the caller
        await rig.StopServerAsync();
        // With the server stopped, the update fails with NetworkException instead of being dropped
        // quietly.
        await Assert.ThrowsAsync<NetworkException>(() => rig.Client.UpdatePnsIdAsync(new() { CardList = new() { MitCardIdentifier = MainCid }, DeviceInfo = new() { Pnsid = "fcm-token-456" } }));
    }
}
