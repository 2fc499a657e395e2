// Stand-in for the card platform's MPF Web API: host, routing, JWS body decoding, response envelope and
// the stand-in's own inspection endpoints (/_stub/...). Run: dotnet run --project stubs/MpfServer -- --urls http://127.0.0.1:PORT
// Wire: POST /{site}/{L}/{S}/{platform}/{seid}/{sdkVer}/{osVer}/{apiName} (EndpointTable), body = compact JWS whose payload
// {"userpayload":"<request JSON>"} is read without checking the signature (no device public key here); raw JSON is accepted too.
// Answer: always HTTP 200 {"header":{resultCode,messageID,message,optimist},"payload":{…}}; errors are resultCode ≠ 0000 with an
// empty payload. "Authorization: Bearer" is optional; an unknown one answers 4108 (not on login/getAccessToken).
// Chip writes answer icChipAccess{businessID, linkageData = card state after the write, wallet-mock property names}, and so does
// the card issue (VASP03 issueData.linkageData: the new card's balance);
// NACMSB10 commits the pending write once MpfState.CommitDelay has passed and answers 9800 before that.
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using MpfServer;

var urls = args.SkipWhile(a => a != "--urls").Skip(1).FirstOrDefault() ?? "http://127.0.0.1:5080";
var (app, address) = await MpfStubServer.StartAsync(urls);
Console.WriteLine($"MPF Web API stand-in listening on {address}");
await app.WaitForShutdownAsync();

namespace MpfServer
{
    /// <summary>MPF Web API スタンドインの起動口（テストからプロセス内で起動できる）。</summary>
    public static class MpfStubServer
    {
        /// <summary>指定 URL（例: http://127.0.0.1:0）で待ち受けるアプリを組み立てる（未起動）。</summary>
        public static WebApplication Create(string url)
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSingleton<MpfState>();
            var app = builder.Build();
            var api = new MpfApi(app.Services.GetRequiredService<MpfState>());
            app.MapPost("/{site}/{l}/{s}/{platform}/{seid}/{sdkVersion}/{osVersion}/{apiName}", api.HandleAsync);
            app.MapPost("/test/issueNewCard", (Delegate)((HttpContext ctx) => api.HandleAsync(ctx, "test", "test", "null", "0", "issueNewCard")));
            MapInspection(app);
            return app;
        }

        /// <summary>起動して実際に待ち受けているアドレス（http://127.0.0.1:PORT）を返す。</summary>
        public static async Task<(WebApplication App, string Address)> StartAsync(string url = "http://127.0.0.1:0")
        {
            var app = Create(url);
            await app.StartAsync();
            var address = app.Urls.First().Replace("localhost", "127.0.0.1");
            return (app, address);
        }

        /// <summary>スタンドイン自身の操作用エンドポイント（メール受信箱、3-D セキュア画面、経路選択、ポケット付与、パーソナルお知らせなど）。</summary>
        static void MapInspection(WebApplication app)
        {
            var st = app.Services.GetRequiredService<MpfState>();
            app.MapGet("/_stub/mail/{address}", (string address) =>
            {
                lock (st) return st.Outbox.TryGetValue(address, out var m)
                    ? Results.Json(new { mailAddress = address, confirmCode = m.Code, oneTimeCode = m.OneTimeCode, businessType = m.Bt })
                    : Results.NotFound();
            });
            app.MapGet("/_stub/3ds/{number}", (string number) => Results.Content(
                $"<html><body><form method=\"post\">3-D Secure {number}<br/>card <input name=\"cardNumber\"/> period(MMYY) <input name=\"cardPeriod\"/>" +
                "<button>OK</button></form></body></html>", "text/html"));
            app.MapPost("/_stub/3ds/{number}", async (string number, HttpRequest req) =>
            {
                var form = req.HasFormContentType ? await req.ReadFormAsync() : null;
                string? Arg(string k) => req.Query[k].FirstOrDefault() ?? form?[k].FirstOrDefault();
                lock (st) return st.CompleteThreeDSecure(number, Arg("cardNumber"), Arg("cardPeriod"), Arg("brandType")) ? Results.Ok() : Results.NotFound();
            });
            app.MapPost("/_stub/route/{token}", (string token, string from, string to, string? via, int? passType) =>
            {
                lock (st) return st.ChooseRoute(token, from, to, via, passType ?? MpfState.CommuterPass) ? Results.Ok() : Results.BadRequest();
            });
            app.MapPost("/_stub/pocket/{idm}", (string idm, int amount, string? serviceName, string? shopName) =>
            {
                lock (st) return st.GrantPocket(idm, amount, serviceName ?? "キャンペーン", shopName ?? "LANDENIA") is { } id ? Results.Json(new { suicaPocketID = id }) : Results.NotFound();
            });
            app.MapPost("/_stub/points/{idm}", (string idm, int points) =>
            {
                lock (st) return st.GrantPoints(idm, points) is { } total ? Results.Json(new { point = total }) : Results.NotFound();
            });
            app.MapPost("/_stub/upload/{idm}", (string idm, int? balance, bool? walletLinkage) =>
            {
                lock (st) return st.UploadCard(idm, balance, walletLinkage == true) ? Results.Ok() : Results.NotFound();
            });
            app.MapPost("/_stub/notice/{idm}", (string idm, int messageID, string? title, string? detail, bool? popup, string? url) =>
            {
                lock (st) return st.AddNotice(idm, messageID, title ?? "お知らせ", detail, popup == true, url) ? Results.Ok() : Results.NotFound();
            });
            app.MapPost("/_stub/personal/{idm}", (string idm, string lastNameKana, string firstNameKana, string birthday) =>
            {
                lock (st) return st.SetPersonal(idm, lastNameKana, firstNameKana, birthday) ? Results.Ok() : Results.NotFound();
            });
            app.MapPost("/_stub/school/{idm}/approve", (string idm) =>
            {
                lock (st) return st.ApproveSchoolPass(idm) ? Results.Ok() : Results.NotFound();
            });
            app.MapPost("/_stub/pass/{idm}/elapse", (string idm, int days) =>
            {
                lock (st) return st.ElapsePass(idm, days) ? Results.Ok() : Results.NotFound();
            });
        }
    }

    /// <summary>業務エラー（応答ヘッダの resultCode / messageID になる）。</summary>
    public sealed class MpfError(string resultCode, string detail, string message) : Exception(message)
    {
        public string ResultCode { get; } = resultCode;
        public string Detail { get; } = detail;
    }

    /// <summary>1 回の API 呼出しの文脈。</summary>
    public sealed class MpfRequest
    {
        public required string ApiName { get; init; }
        public required string ApiId { get; init; }
        public required string Bt { get; init; }
        public required JsonObject Payload { get; init; }
        public required string Seid { get; init; }
        public required string SdkVersion { get; init; }
        public required string BaseUrl { get; init; }
        public string? Bearer { get; init; }
        public Session? Session { get; set; }
        /// <summary>処理は続けるが利用者に知らせる通知（resultCode 1xxx）。</summary>
        public (string Code, int No, string Message)? Notice { get; set; }

        /// <summary>業務エラーを作る（messageID は M{apiID}E{番号}）。</summary>
        public MpfError Error(string code, int no, string message) => new(code, $"M{ApiId}E{no:00000}", message);
    }

    /// <summary>API 名から処理を選び、JWS 本文を読み、共通応答に包む。</summary>
    public sealed partial class MpfApi
    {
        static readonly JsonSerializerOptions Json = new()
        {
            DefaultIgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
        };
        readonly MpfState _st;
        readonly Dictionary<string, Func<MpfRequest, object?>> _handlers;
        static readonly HashSet<string> NoBearerCheck = ["login", "getAccessToken"];

        public MpfApi(MpfState state)
        {
            _st = state;
            _handlers = new();
            RegisterAccount();
            RegisterCard();
            RegisterPass();
            RegisterRefund();
            RegisterPocket();
        }

        void On(string path, Func<MpfRequest, object?> handler) => _handlers[path] = handler;

        public async Task<IResult> HandleAsync(HttpContext ctx, string l, string s, string seid, string sdkVersion, string apiName)
        {
            if (!_handlers.TryGetValue($"{l}/{s}/{apiName}", out var handler)) return Results.NotFound();
            var body = await new StreamReader(ctx.Request.Body, Encoding.UTF8).ReadToEndAsync();
            JsonObject? request;
            try { request = DecodeBody(body); }
            catch (Exception) { request = null; }
            var header = request?["header"] as JsonObject;
            var apiId = header?["apiID"]?.GetValue<string>() ?? apiName;
            if (request == null) return Envelope("3101", $"M{apiId}E00001", "request body is not a JWS / JSON", null, null);
            var auth = ctx.Request.Headers.Authorization.FirstOrDefault();
            var req = new MpfRequest
            {
                ApiName = apiName, ApiId = apiId, Seid = seid, SdkVersion = sdkVersion,
                Bt = header?["businessType"]?.GetValue<string>() ?? "00",
                Payload = request["payload"] as JsonObject ?? new JsonObject(),
                Bearer = auth != null && auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth[7..].Trim() : null,
                BaseUrl = $"{ctx.Request.Scheme}://{ctx.Request.Host}",
            };
            lock (_st)
            {
                try
                {
                    if (req.Bearer != null && !NoBearerCheck.Contains(apiName))
                    {
                        req.Session = _st.Sessions.Values.FirstOrDefault(x => x.AccessToken == req.Bearer)
                            ?? throw new MpfError("4108", $"M{apiId}E04108", "access token is invalid");
                    }
                    var payload = handler(req);
                    return req.Notice is { } n
                        ? Envelope(n.Code, $"M{apiId}I{n.No:00000}", n.Message, Optimist(req), payload)
                        : Envelope("0000", $"M{apiId}I00000", "正常終了", Optimist(req), payload);
                }
                catch (MpfError e)
                {
                    return Envelope(e.ResultCode, e.Detail, e.Message, null, null);
                }
            }
        }

        /// <summary>応答ヘッダの楽観ロック値：要求の先頭カードの版数。</summary>
        string? Optimist(MpfRequest req) =>
            Items(req).FirstOrDefault().S("idm") is { } idm && _st.Cards.TryGetValue(idm, out var c) ? c.Version.ToString() : null;

        static IResult Envelope(string code, string messageId, string message, string? optimist, object? payload)
        {
            var json = new JsonObject
            {
                ["header"] = JsonSerializer.SerializeToNode(new { resultCode = code, messageID = messageId, message, optimist }, Json),
                ["payload"] = payload as JsonNode ?? JsonSerializer.SerializeToNode(payload ?? new { }, Json),
            };
            return Results.Text(json.ToJsonString(Json), "application/json", Encoding.UTF8);
        }

        /// <summary>JWS コンパクト形式（署名は検証しない：端末鍵の公開鍵がない）から userpayload の JSON を取り出す。生 JSON も受け付ける。</summary>
        internal static JsonObject? DecodeBody(string body)
        {
            body = body.Trim().Trim('"');
            if (body.StartsWith('{')) return JsonNode.Parse(body) as JsonObject;
            var user = JwtClaims(body)?["userpayload"];
            return user is JsonValue v && v.TryGetValue<string>(out var text) ? JsonNode.Parse(text) as JsonObject : user as JsonObject;
        }

        /// <summary>JWS コンパクト形式のペイロード（クレーム）を読む。署名は見ない。</summary>
        internal static JsonNode? JwtClaims(string jws)
        {
            var parts = jws.Split('.');
            if (parts.Length != 3) return null;
            var p = parts[1].Replace('-', '+').Replace('_', '/');
            p = p.PadRight(p.Length + (4 - p.Length % 4) % 4, '=');
            return JsonNode.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(p)));
        }

    }

    /// <summary>JSON ノードの読取り補助（ドット区切りのパス）。</summary>
    static class J
    {
        public static JsonNode? At(this JsonNode? n, string path)
        {
            foreach (var p in path.Split('.'))
            {
                if (n is not JsonObject o || !o.TryGetPropertyValue(p, out n)) return null;
            }
            return n;
        }

        public static string? S(this JsonNode? n, string path) =>
            n.At(path) is JsonValue v ? (v.TryGetValue<string>(out var s) ? s : v.ToJsonString().Trim('"')) : null;

        public static int? I(this JsonNode? n, string path) =>
            n.At(path) is JsonValue v ? (v.TryGetValue<int>(out var i) ? i : v.TryGetValue<double>(out var d) ? (int)d : int.TryParse(v.ToString(), out var j) ? j : null) : null;

        public static bool? B(this JsonNode? n, string path) =>
            n.At(path) is JsonValue v ? (v.TryGetValue<bool>(out var b) ? b : bool.TryParse(v.ToString(), out var c) ? c : v.ToString() == "1") : null;

        public static IEnumerable<JsonNode?> Arr(this JsonNode? n, string path) => n.At(path) as JsonArray ?? [];
    }
}
