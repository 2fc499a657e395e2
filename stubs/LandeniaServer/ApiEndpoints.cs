// Stand-in for the LANDENIA back end: the JWS-signed API under /cc/api (startup info, member registration, member withdrawal).
using System.Text.Json;

namespace LandeniaServer;

/// <summary>POST /cc/api/{name}: body = compact JWS signed by the app; answer {"Header":{"ResultCode"},"Payload"}.</summary>
public static class ApiEndpoints
{
    /// <summary>The API's operations: whether a signed-in member (Bearer) is required, and the work.</summary>
    private static readonly Dictionary<string, (bool NeedsMember, Func<StubState, Member?, JsonElement, object?> Run)> Operations = new()
    {
        ["LandeniaAppSetupInfo"] = (false, (state, _, _) => new
        {
            StartupInfo = state.StartupInfo.Select(kv => new { kv.Key, kv.Value }).ToArray(),
            CampaignImage = state.CampaignImage is { Length: > 0 } image ? Convert.ToBase64String(image) : null,
        }),
        ["MemberRegistrationRequest"] = (true, (_, member, claims) =>
        {
            member!.MailSendingFlg = AppJwsVerifier.Claim(claims, "mailSendingFlg");
            member.MobileIcocaMember = true;
            return new { MemberId = member.Id, member.MailSendingFlg };
        }),
        ["MemberWithdrawal"] = (true, (state, member, _) =>
        {
            state.Withdraw(member!);
            return new { MemberId = member!.Id };
        }),
    };

    public static void Map(WebApplication app) => app.MapPost("/cc/api/{name}", Call);

    private static async Task<IResult> Call(string name, HttpContext ctx, StubState state, AppJwsVerifier verifier)
    {
        if (!Operations.TryGetValue(name, out var operation))
            return Results.NotFound();
        lock (state.Gate)
        {
            if (state.Maintenance)
                return Results.StatusCode(503);
        }
        string body = (await new StreamReader(ctx.Request.Body).ReadToEndAsync()).Trim().Trim('"');
        if (verifier.Verify(body, out string error) is not { } claims)
            return Results.BadRequest(new { Error = "JWS: " + error });

        lock (state.Gate)
        {
            state.LastTerminalUuid = ctx.Request.Headers["X-Landenia-Header"].ToString();
            // "Bearer" with an empty token counts as no token (the app before sign-in)
            string authorization = ctx.Request.Headers.Authorization.ToString().Trim();
            string token = authorization.StartsWith("Bearer", StringComparison.OrdinalIgnoreCase) ? authorization[6..].Trim() : authorization;
            Member? member = token == "" ? null : state.MemberOfAccessToken(token);
            if (member == null && (operation.NeedsMember || token != ""))
            {
                ctx.Response.Headers.WWWAuthenticate = "Bearer error=\"invalid_token\"";
                return Results.Unauthorized();
            }
            if (state.IsUpdateForced(ctx.Request.Headers.UserAgent))
                return Reply("0100", null);
            if (!string.IsNullOrEmpty(state.ForcedResultCode))
                return Reply(state.ForcedResultCode, null);
            return Reply("0000", operation.Run(state, member, claims));
        }
    }

    private static IResult Reply(string resultCode, object? payload) =>
        Results.Json(new { Header = new { ResultCode = resultCode }, Payload = payload });
}
