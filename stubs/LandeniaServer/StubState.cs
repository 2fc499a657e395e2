// Stand-in for the LANDENIA back end: its in-memory state (members, one-time passwords, tokens, startup info, notices, switches).
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace LandeniaServer;

/// <summary>A member of the LANDENIA service.</summary>
public sealed class Member
{
    public required string Id { get; init; }
    /// <summary>"1" once the member sent MemberRegistrationRequest (the OIDC callback's mobileicoca_member).</summary>
    public bool MobileIcocaMember { get; set; }
    public string? MailSendingFlg { get; set; }
    public bool Withdrawn { get; set; }
}

/// <summary>A one-time password handed out by a sign-in, bound to the PKCE code challenge.</summary>
public sealed class OneTimePassword
{
    public required string Value { get; init; }
    public required string Code { get; init; }
    public required string MemberId { get; init; }
    public required string CodeChallenge { get; init; }
    public required string CodeChallengeMethod { get; init; }
    public DateTimeOffset ExpiresAt { get; init; }
    public bool Used { get; set; }
}

/// <summary>An issued access or refresh token.</summary>
public sealed class IssuedToken
{
    public required string Value { get; init; }
    public required string MemberId { get; init; }
    public DateTimeOffset ExpiresAt { get; set; }
    public bool Revoked { get; set; }
}

/// <summary>One entry of the public notice list file.</summary>
public sealed class PublicNotice
{
    public required string Id { get; init; }
    public int OrderRow { get; set; }
    public string? Title { get; set; }
    public string? Message { get; set; }
    public string? Url { get; set; }
    /// <summary>Start of publication (served as ISO 8601 with offset).</summary>
    public DateTimeOffset? StartDate { get; set; }
    /// <summary>End of publication (served as ISO 8601 with offset).</summary>
    public DateTimeOffset? EndDate { get; set; }
    public byte[]? Icon { get; set; }
}

/// <summary>What a token request ended in.</summary>
public enum TokenOutcome { Issued, InvalidGrant }

/// <summary>The stand-in's whole state. Every member is guarded by <see cref="Gate"/>.</summary>
public sealed class StubState
{
    public const string ClientId = "landenia-app";
    public const string ClientSecret = "landenia-app-secret";

    public object Gate { get; } = new();
    public Dictionary<string, Member> Members { get; } = new();
    public Dictionary<string, OneTimePassword> OneTimePasswords { get; } = new();
    public Dictionary<string, IssuedToken> AccessTokens { get; } = new();
    public Dictionary<string, IssuedToken> RefreshTokens { get; } = new();

    /// <summary>Startup info table answered by /cc/api/LandeniaAppSetupInfo (key = dotted path of AppInfo.LandeniaAppStartupInfo).</summary>
    public Dictionary<string, string> StartupInfo { get; } = new()
    {
        ["CreditExpirationThreshold"] = "1",
        ["ScConfirmationLeadTimeDays"] = "7",
        ["ChargeAmountInfo.SfLimitValue"] = "20000",
        ["ChargeAmountInfo.SfCharge.MinAmount"] = "1000",
        ["ChargeAmountInfo.SfCharge.MaxAmount"] = "20000",
        ["ChargeAmountInfo.SfCharge.UnitAmount"] = "1000",
        ["ChargeAmountInfo.NewIssue.MinAmount"] = "1000",
        ["ChargeAmountInfo.NewIssue.MaxAmount"] = "20000",
        ["ChargeAmountInfo.NewIssue.UnitAmount"] = "1000",
    };
    public byte[]? CampaignImage { get; set; }

    public List<PublicNotice> Notices { get; } = new();
    /// <summary>Last change of the notice list (whole seconds, as HTTP dates carry).</summary>
    public DateTimeOffset NoticesLastModified { get; set; } = TruncateToSeconds(DateTimeOffset.UtcNow);

    /// <summary>Apps older than this version are told to update (null: no minimum).</summary>
    public string? MinimumAppVersion { get; set; }
    public bool Maintenance { get; set; }
    /// <summary>ResultCode answered by every JWS API call while set (e.g. "0300", "0400").</summary>
    public string? ForcedResultCode { get; set; }
    public TimeSpan AccessTokenLifetime { get; set; } = TimeSpan.FromMinutes(10);
    public TimeSpan RefreshTokenLifetime { get; set; } = TimeSpan.FromDays(30);
    public TimeSpan OneTimePasswordLifetime { get; set; } = TimeSpan.FromMinutes(5);
    /// <summary>X-Landenia-Header of the last API call (the app's UUID).</summary>
    public string? LastTerminalUuid { get; set; }

    public static DateTimeOffset TruncateToSeconds(DateTimeOffset t) => new(t.Ticks - t.Ticks % TimeSpan.TicksPerSecond, t.Offset);

    public static string NewSecret(int bytes = 32) =>
        Convert.ToBase64String(RandomNumberGenerator.GetBytes(bytes)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    /// <summary>base64url(SHA-256(verifier)) as PKCE S256 defines.</summary>
    public static string S256(string verifier) =>
        Convert.ToBase64String(SHA256.HashData(Encoding.ASCII.GetBytes(verifier))).TrimEnd('=').Replace('+', '-').Replace('/', '_');

    public Member CreateMember()
    {
        var member = new Member { Id = $"M{Members.Count + 1:D8}" };
        Members.Add(member.Id, member);
        return member;
    }

    /// <summary>Issues a one-time password (and its authorization code, "{member id}.{secret}", from which the card platform knows the linked member) for a signed-in member.</summary>
    public OneTimePassword IssueOneTimePassword(string memberId, string codeChallenge, string? method)
    {
        var otp = new OneTimePassword
        {
            Value = RandomNumberGenerator.GetInt32(0, 100_000_000).ToString("D8") + NewSecret(6),
            Code = $"{memberId}.{NewSecret()}",
            MemberId = memberId,
            CodeChallenge = codeChallenge,
            CodeChallengeMethod = string.IsNullOrEmpty(method) ? "plain" : method,
            ExpiresAt = DateTimeOffset.UtcNow + OneTimePasswordLifetime,
        };
        OneTimePasswords[otp.Value] = otp;
        return otp;
    }

    /// <summary>grant_type=onetime_password: redeems the OTP once, if the verifier matches its challenge.</summary>
    public (TokenOutcome, string Description, IssuedToken? Access, IssuedToken? Refresh) RedeemOneTimePassword(string otpValue, string verifier)
    {
        if (!OneTimePasswords.TryGetValue(otpValue, out var otp) || otp.Used)
            return (TokenOutcome.InvalidGrant, "unknown or used one-time password", null, null);
        otp.Used = true;
        if (otp.ExpiresAt < DateTimeOffset.UtcNow)
            return (TokenOutcome.InvalidGrant, "one-time password expired", null, null);
        string expected = otp.CodeChallengeMethod == "S256" ? S256(verifier) : verifier;
        if (!CryptographicOperations.FixedTimeEquals(Encoding.ASCII.GetBytes(expected), Encoding.ASCII.GetBytes(otp.CodeChallenge)))
            return (TokenOutcome.InvalidGrant, "code_verifier does not match the code_challenge", null, null);
        return IssueTokens(otp.MemberId);
    }

    /// <summary>grant_type=refresh_token: rotates the refresh token.</summary>
    public (TokenOutcome, string Description, IssuedToken? Access, IssuedToken? Refresh) Refresh(string refreshToken)
    {
        if (!RefreshTokens.TryGetValue(refreshToken, out var old) || old.Revoked || old.ExpiresAt < DateTimeOffset.UtcNow)
            return (TokenOutcome.InvalidGrant, "unknown, revoked or expired refresh token", null, null);
        old.Revoked = true;
        return IssueTokens(old.MemberId);
    }

    private (TokenOutcome, string, IssuedToken?, IssuedToken?) IssueTokens(string memberId)
    {
        if (Members[memberId].Withdrawn)
            return (TokenOutcome.InvalidGrant, "member has withdrawn", null, null);
        var now = DateTimeOffset.UtcNow;
        var access = new IssuedToken { Value = NewSecret(), MemberId = memberId, ExpiresAt = now + AccessTokenLifetime };
        var refresh = new IssuedToken { Value = NewSecret(), MemberId = memberId, ExpiresAt = now + RefreshTokenLifetime };
        AccessTokens[access.Value] = access;
        RefreshTokens[refresh.Value] = refresh;
        return (TokenOutcome.Issued, "", access, refresh);
    }

    /// <summary>The member an access token stands for, or null when the token is unknown, expired, revoked or the member withdrew.</summary>
    public Member? MemberOfAccessToken(string token) =>
        AccessTokens.TryGetValue(token, out var t) && !t.Revoked && t.ExpiresAt >= DateTimeOffset.UtcNow
            && Members.TryGetValue(t.MemberId, out var m) && !m.Withdrawn ? m : null;

    /// <summary>Withdraws a member and revokes all of its tokens.</summary>
    public void Withdraw(Member member)
    {
        member.Withdrawn = true;
        foreach (var t in AccessTokens.Values.Concat(RefreshTokens.Values).Where(t => t.MemberId == member.Id))
            t.Revoked = true;
    }

    /// <summary>
    /// True when a minimum version is set and the app version in the User-Agent
    /// ("{Os}/{Device} (Ver {Sdk}; {OsVersion}; {AppVersion})") is lower or cannot be read.
    /// </summary>
    public bool IsUpdateForced(string? userAgent)
    {
        if (string.IsNullOrEmpty(MinimumAppVersion))
            return false;
        var m = Regex.Match(userAgent ?? "", @"\(Ver [^;]*; [^;]*; ([^)]*)\)");
        return !(m.Success && Version.TryParse(m.Groups[1].Value.Trim(), out var appVersion)
            && appVersion >= Version.Parse(MinimumAppVersion));
    }
}
