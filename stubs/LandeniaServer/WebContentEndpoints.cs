// Stand-in for the LANDENIA back end: the web-view pages (/cc/{area}/CSWVnnnn.do) and the public notice list file with its icons.
using System.Net;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;
using System.Text.RegularExpressions;
using Microsoft.Net.Http.Headers;

namespace LandeniaServer;

/// <summary>Web-view pages and the public notice list (Last-Modified / If-Modified-Since).</summary>
public static class WebContentEndpoints
{
    /// <summary>Title and the finishing JS-bridge command of each page the app opens.</summary>
    private static readonly Dictionary<string, (string Title, string? FinishCommand)> Pages = new()
    {
        ["CSWV0201"] = ("会員登録", null),
        ["CSWV0213"] = ("クレジットカード登録", "finishRegisterCreditCardWebView"),
        ["CSWV0304"] = ("定期券購入", "finishCommuterPassWebView"),
        ["CSWV0401"] = ("ポイントチャージ申込", "finishPointChargeApplyWebView"),
        ["CSWV0501"] = ("SF利用履歴", null),
        ["CSWV0502"] = ("ポイント履歴", null),
    };

    private static readonly TimeSpan Jst = TimeSpan.FromHours(9);

    /// <summary>Japanese kept readable; &lt; &gt; &amp; quotes stay escaped, so the JSON is safe inside a script element.</summary>
    private static readonly JsonSerializerOptions BridgeJson = new() { Encoder = JavaScriptEncoder.Create(UnicodeRanges.All) };

    public static void Map(WebApplication app)
    {
        app.MapGet("/cc/{area}/{page}", Page);
        app.MapGet("/cc/notice/PublicNoticeList.json", NoticeList);
        app.MapGet("/cc/notice/icon/{id}", NoticeIcon);
    }

    private static IResult Page(string area, string page, HttpContext ctx, StubState state)
    {
        var match = Regex.Match(page, @"^(CSWV\d{4})\.do$");
        if (!match.Success)
            return Results.NotFound();
        string id = match.Groups[1].Value;
        var (title, finish) = Pages.TryGetValue(id, out var known) ? known : ("LANDENIA", null);
        var query = ctx.Request.Query;
        var commands = new List<(string Label, object Request)>();
        var links = new List<(string Label, string Href)>();
        var info = new StringBuilder();

        lock (state.Gate)
        {
            string authorization = ctx.Request.Headers.Authorization.ToString();
            Member? member = authorization.StartsWith("Bearer ", StringComparison.Ordinal)
                ? state.MemberOfAccessToken(authorization["Bearer ".Length..].Trim()) : null;
            if (id == "CSWV0201")
            {
                // 会員登録: 規約 → 同意で会員を作り、ワンタイムパスワードとPKCEの組をアプリへ渡す
                if (query["agree"] == "1")
                {
                    var newMember = state.CreateMember();
                    string verifier = StubState.NewSecret(), authState = StubState.NewSecret(16), nonce = StubState.NewSecret(16);
                    var otp = state.IssueOneTimePassword(newMember.Id, StubState.S256(verifier), "S256");
                    info.Append($"<p>会員ID {newMember.Id} を登録しました。</p>");
                    commands.Add(("登録を完了する", Request("finishRegisterUserWebView", new
                    {
                        AuthCode = otp.Code, State = authState, OnetimePassword = otp.Value, Nonce = nonce, CodeVerifier = verifier,
                    })));
                }
                else
                {
                    info.Append("<p>会員規約に同意のうえ登録してください。</p>");
                    links.Add(("同意する", $"/cc/{area}/{page}?agree=1&{ctx.Request.QueryString.Value?.TrimStart('?')}"));
                    commands.Add(("同意しない", Request("notAgreeMembershipAgreement", null)));
                }
            }
            else if (member == null)
            {
                return OAuthEndpoints.Html(title, "<p>ログインしてください（アクセストークンが無効です）。</p>", 401);
            }
            else
            {
                info.Append($"<p>会員ID {member.Id}</p>");
                // クレジットカード登録: 入力したカードのワンタイムトークンでアプリに 3-D セキュア認証 URL を求め、認証後に完了する
                if (id == "CSWV0213")
                    commands.Add(("3-D セキュア認証へ", Request("get3DSecureUrl", new { Data = new { CardNumber = StubState.NewSecret(16) } })));
                if (finish != null)
                    commands.Add(("完了", Request(finish, null)));
            }
        }
        commands.Add(("閉じる", Request("finishWebview", new { Mode = "close" })));

        info.Append("<dl>");
        foreach (var (key, value) in query)
            info.Append($"<dt>{WebUtility.HtmlEncode(key)}</dt><dd>{WebUtility.HtmlEncode(value.ToString())}</dd>");
        info.Append("</dl>");
        foreach (var (label, href) in links)
            info.Append($"<p><a class=\"landenia-link\" href=\"{WebUtility.HtmlEncode(href)}\">{WebUtility.HtmlEncode(label)}</a></p>");
        for (int i = 0; i < commands.Count; i++)
            info.Append($"<button onclick=\"nativeApp.execute(JSON.stringify(bridge[{i}].request))\">{WebUtility.HtmlEncode(commands[i].Label)}</button>");
        string bridgeJson = JsonSerializer.Serialize(commands.Select(c => new { label = c.Label, request = c.Request }), BridgeJson);
        info.Append($"<script type=\"application/json\" id=\"landenia-bridge\">{bridgeJson}</script>")
            .Append("<script>var bridge = JSON.parse(document.getElementById('landenia-bridge').textContent);</script>");

        // 無操作タイムアウト判定用の操作日時（アプリが Cookie から読む）
        string now = DateTimeOffset.UtcNow.ToOffset(Jst).ToString("yyyy/MM/dd HH:mm:ss");
        ctx.Response.Headers.Append(HeaderNames.SetCookie, $"LastOperationDate={WebUtility.UrlEncode(now)}; path=/; secure");
        return OAuthEndpoints.Html($"{title} ({id})", info.ToString());
    }

    private static object Request(string commandName, object? parameter) => new { commandName, parameter };

    private static IResult NoticeList(HttpContext ctx, StubState state)
    {
        lock (state.Gate)
        {
            string root = $"{ctx.Request.Scheme}://{ctx.Request.Host}";
            return Conditional(ctx, state.NoticesLastModified, () => Results.Json(new
            {
                PublicNoticeList = state.Notices.OrderBy(n => n.OrderRow).Select(n => new
                {
                    n.Id, n.OrderRow, n.Title, n.Message, n.Url, n.StartDate, n.EndDate,
                    IconUrl = n.Icon != null ? $"{root}/cc/notice/icon/{Uri.EscapeDataString(n.Id)}" : null,
                }).ToArray(),
            }));
        }
    }

    private static IResult NoticeIcon(string id, HttpContext ctx, StubState state)
    {
        lock (state.Gate)
        {
            var notice = state.Notices.FirstOrDefault(n => n.Id == id);
            if (notice?.Icon == null)
                return Results.NotFound();
            byte[] icon = notice.Icon;
            return Conditional(ctx, state.NoticesLastModified, () => Results.Bytes(icon, "image/png"));
        }
    }

    /// <summary>304 when If-Modified-Since is not older than the last change; else the content. Both carry Last-Modified.</summary>
    private static IResult Conditional(HttpContext ctx, DateTimeOffset lastModified, Func<IResult> content)
    {
        ctx.Response.GetTypedHeaders().LastModified = lastModified;
        var since = ctx.Request.GetTypedHeaders().IfModifiedSince;
        return since != null && lastModified <= since ? Results.StatusCode(304) : content();
    }
}
