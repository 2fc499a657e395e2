// Stand-in for the LANDENIA back end: OIDC discovery and key set, the plain sign-in (authorize) page and the token endpoint /cc/oauth/token.
using System.Buffers.Text;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace LandeniaServer;

/// <summary>OIDC sign-in stand-in and OAuth token endpoint.</summary>
public static class OAuthEndpoints
{
    public const string RedirectUri = "mobileicocaclient://callback";

    /// <summary>The provider's signing key (made at start, in memory), published as its key set.</summary>
    private static readonly RSA SigningKey = RSA.Create(2048);

    public static void Map(WebApplication app)
    {
        app.MapGet("/.well-known/openid-configuration", (HttpContext ctx) => Discovery(ctx, ""));
        app.MapGet("/cc/.well-known/openid-configuration", (HttpContext ctx) => Discovery(ctx, "/cc"));
        app.MapGet("/cc/oauth/jwks", () =>
        {
            var key = SigningKey.ExportParameters(false);
            return Results.Json(new { keys = new[] { new { kty = "RSA", use = "sig", alg = "RS256", kid = "landenia-stub", n = Base64Url.EncodeToString(key.Modulus), e = Base64Url.EncodeToString(key.Exponent) } } });
        });
        app.MapGet("/cc/oauth/authorize", (HttpContext ctx) => Authorize(ctx, Query(ctx), null));
        app.MapPost("/cc/oauth/authorize", async (HttpContext ctx, StubState state) =>
        {
            var p = Query(ctx);
            if (ctx.Request.HasFormContentType)
                foreach (var (key, value) in await ctx.Request.ReadFormAsync())
                    p[key] = value.ToString();
            return Authorize(ctx, p, state);
        });
        app.MapPost("/cc/oauth/token", Token);
    }

    private static string Root(HttpContext ctx) => $"{ctx.Request.Scheme}://{ctx.Request.Host}";

    private static IResult Discovery(HttpContext ctx, string prefix) => Results.Json(new Dictionary<string, object>
    {
        ["issuer"] = Root(ctx) + prefix,
        ["authorization_endpoint"] = Root(ctx) + "/cc/oauth/authorize",
        ["token_endpoint"] = Root(ctx) + "/cc/oauth/token",
        ["jwks_uri"] = Root(ctx) + "/cc/oauth/jwks",
        ["response_types_supported"] = new[] { "code" },
        ["subject_types_supported"] = new[] { "public" },
        ["id_token_signing_alg_values_supported"] = new[] { "RS256" },
        ["scopes_supported"] = new[] { "openid" },
        ["grant_types_supported"] = new[] { "onetime_password", "refresh_token" },
        ["code_challenge_methods_supported"] = new[] { "S256", "plain" },
        ["token_endpoint_auth_methods_supported"] = new[] { "client_secret_basic" },
    });

    private static Dictionary<string, string> Query(HttpContext ctx) =>
        ctx.Request.Query.ToDictionary(q => q.Key, q => q.Value.ToString());

    /// <summary>GET (state == null): the sign-in form. POST: signs in (or refuses) and redirects to the app's callback.</summary>
    private static IResult Authorize(HttpContext ctx, Dictionary<string, string> p, StubState? state)
    {
        string Get(string key) => p.TryGetValue(key, out var v) ? v : "";
        if (Get("client_id") != StubState.ClientId || Get("redirect_uri") != RedirectUri || Get("response_type") != "code"
            || Get("code_challenge") == "")
            return Html("サインインできません", "<p>client_id / redirect_uri / response_type=code / code_challenge が不正です。</p>", 400);

        if (state == null)
            return SignInForm(p, "");
        string callback;
        lock (state.Gate)
        {
            if (Get("action") == "cancel")
            {
                callback = $"{RedirectUri}?error=access_denied&state={Uri.EscapeDataString(Get("state"))}";
            }
            else
            {
                Member? member;
                if (Get("member_id") == "")
                    member = state.CreateMember();
                else if (!state.Members.TryGetValue(Get("member_id"), out member) || member.Withdrawn)
                    return SignInForm(p, "会員IDが見つかりません。", 400);
                var otp = state.IssueOneTimePassword(member.Id, Get("code_challenge"), Get("code_challenge_method"));
                callback = $"{RedirectUri}?code={Uri.EscapeDataString(otp.Code)}&state={Uri.EscapeDataString(Get("state"))}"
                    + $"&onetime_password={Uri.EscapeDataString(otp.Value)}&mobileicoca_member={(member.MobileIcocaMember ? "1" : "0")}";
            }
        }
        return Results.Redirect(callback);
    }

    private static IResult SignInForm(Dictionary<string, string> p, string message, int status = 200)
    {
        var body = new StringBuilder();
        body.Append($"<p>{WebUtility.HtmlEncode(message)}</p><form method=\"post\" action=\"/cc/oauth/authorize\">");
        foreach (var (key, value) in p.Where(kv => kv.Key is not ("member_id" or "action")))
            body.Append($"<input type=\"hidden\" name=\"{WebUtility.HtmlEncode(key)}\" value=\"{WebUtility.HtmlEncode(value)}\">");
        body.Append("<label>会員ID（空欄で新規会員）<input name=\"member_id\"></label>")
            .Append("<button name=\"action\" value=\"signin\">ログイン</button><button name=\"action\" value=\"cancel\">キャンセル</button></form>");
        return Html("ログイン", body.ToString(), status);
    }

    public static IResult Html(string title, string body, int status = 200) => Results.Content(
        $"<!DOCTYPE html><html lang=\"ja\"><head><meta charset=\"utf-8\"><title>{WebUtility.HtmlEncode(title)}</title></head>"
        + $"<body><h1>{WebUtility.HtmlEncode(title)}</h1>{body}</body></html>", "text/html; charset=utf-8", Encoding.UTF8, status);

    private static IResult TokenError(int status, string error, string description) =>
        Results.Json(new Dictionary<string, string> { ["error"] = error, ["error_description"] = description }, statusCode: status);

    /// <summary>POST /cc/oauth/token: grant_type onetime_password or refresh_token, client authenticated by HTTP Basic.</summary>
    private static async Task<IResult> Token(HttpContext ctx, StubState state)
    {
        lock (state.Gate)
        {
            if (state.Maintenance)
                return Results.StatusCode(503);
            if (state.IsUpdateForced(ctx.Request.Headers.UserAgent))
            {
                ctx.Response.Headers["X-Landenia-Versionup"] = "force";
                return TokenError(401, "invalid_client", "the app version is below the minimum");
            }
        }
        string expected = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes($"{StubState.ClientId}:{StubState.ClientSecret}"));
        if (ctx.Request.Headers.Authorization.ToString() != expected)
        {
            ctx.Response.Headers.WWWAuthenticate = "Basic realm=\"landenia\"";
            return TokenError(401, "invalid_client", "client authentication failed");
        }
        if (!ctx.Request.HasFormContentType)
            return TokenError(400, "invalid_request", "form body expected");
        var form = await ctx.Request.ReadFormAsync();
        string Field(string name) => form[name].ToString();

        (TokenOutcome outcome, string description, IssuedToken? access, IssuedToken? refresh) result;
        lock (state.Gate)
        {
            switch (Field("grant_type"))
            {
                case "onetime_password":
                    if (Field("onetime_password") == "" || Field("code_verifier") == "")
                        return TokenError(400, "invalid_request", "onetime_password and code_verifier are required");
                    if (!Regex.IsMatch(Field("code_verifier"), "^[A-Za-z0-9._~-]{43,128}$"))
                        return TokenError(401, "invalid_request", "code_verifier is malformed");
                    result = state.RedeemOneTimePassword(Field("onetime_password"), Field("code_verifier"));
                    break;
                case "refresh_token":
                    if (Field("refresh_token") == "")
                        return TokenError(400, "invalid_request", "refresh_token is required");
                    result = state.Refresh(Field("refresh_token"));
                    break;
                default:
                    return TokenError(400, "unsupported_grant_type", "grant_type must be onetime_password or refresh_token");
            }
        }
        if (result.outcome == TokenOutcome.InvalidGrant)
            return TokenError(400, "invalid_grant", result.description);
        return Results.Json(new Dictionary<string, object>
        {
            ["access_token"] = result.access!.Value,
            ["token_type"] = "Bearer",
            ["refresh_token"] = result.refresh!.Value,
            ["expires_in"] = (int)state.AccessTokenLifetime.TotalSeconds,
        });
    }
}
