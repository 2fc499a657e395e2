// Stand-in for the LANDENIA back end: stand-in-only admin endpoints under /_stub (no such thing on the real server).
namespace LandeniaServer;

/// <summary>A notice as posted to /_stub/notices (icon as base64).</summary>
public sealed record NoticeInput(string Id, int OrderRow, string? Title, string? Message, string? Url, DateTimeOffset? StartDate, DateTimeOffset? EndDate, string? IconBase64);

/// <summary>/_stub/...: switches (forced update, maintenance, result code, token lifetime), data (startup info, campaign image, notices).</summary>
public static class AdminEndpoints
{
    public static void Map(WebApplication app)
    {
        var stub = app.MapGroup("/_stub");
        stub.MapPost("/min-app-version", (string? version, StubState s) => Locked(s, () =>
        {
            if (!string.IsNullOrEmpty(version) && !Version.TryParse(version, out _))
                return Results.BadRequest("version like 1.2.0 expected");
            s.MinimumAppVersion = string.IsNullOrEmpty(version) ? null : version;
            return Results.Ok(s.MinimumAppVersion);
        }));
        stub.MapPost("/maintenance", (bool on, StubState s) => Locked(s, () => Results.Ok(s.Maintenance = on)));
        stub.MapPost("/result-code", (string? code, StubState s) => Locked(s, () => Results.Ok(s.ForcedResultCode = string.IsNullOrEmpty(code) ? null : code)));
        stub.MapPost("/access-token-lifetime", (int seconds, StubState s) =>
            Locked(s, () => Results.Ok((s.AccessTokenLifetime = TimeSpan.FromSeconds(seconds)).TotalSeconds)));
        stub.MapPost("/expire-access-tokens", (StubState s) => Locked(s, () =>
        {
            foreach (var t in s.AccessTokens.Values)
                t.ExpiresAt = DateTimeOffset.UtcNow.AddSeconds(-1);
            return Results.Ok(s.AccessTokens.Count);
        }));
        stub.MapPost("/startup-info", (string key, string? value, StubState s) => Locked(s, () =>
        {
            if (value == null)
                s.StartupInfo.Remove(key);
            else
                s.StartupInfo[key] = value;
            return Results.Ok(s.StartupInfo);
        }));
        stub.MapPost("/campaign-image", async (HttpRequest request, StubState s) =>
        {
            using var buffer = new MemoryStream();
            await request.Body.CopyToAsync(buffer);
            return Locked(s, () => Results.Ok((s.CampaignImage = buffer.Length > 0 ? buffer.ToArray() : null)?.Length ?? 0));
        });
        stub.MapPost("/notices", (NoticeInput n, StubState s) => Locked(s, () =>
        {
            s.Notices.RemoveAll(x => x.Id == n.Id);
            s.Notices.Add(new PublicNotice
            {
                Id = n.Id, OrderRow = n.OrderRow, Title = n.Title, Message = n.Message, Url = n.Url, StartDate = n.StartDate, EndDate = n.EndDate,
                Icon = string.IsNullOrEmpty(n.IconBase64) ? null : Convert.FromBase64String(n.IconBase64),
            });
            return Results.Ok(Touch(s));
        }));
        stub.MapDelete("/notices/{id}", (string id, StubState s) =>
            Locked(s, () => s.Notices.RemoveAll(x => x.Id == id) > 0 ? Results.Ok(Touch(s)) : Results.NotFound()));
    }

    /// <summary>Marks the notice list changed: a whole second later than the previous change at least (HTTP dates have seconds).</summary>
    private static DateTimeOffset Touch(StubState s)
    {
        var now = StubState.TruncateToSeconds(DateTimeOffset.UtcNow);
        return s.NoticesLastModified = now > s.NoticesLastModified ? now : s.NoticesLastModified.AddSeconds(1);
    }

    private static IResult Locked(StubState s, Func<IResult> action)
    {
        lock (s.Gate)
            return action();
    }
}
