using LANDENIA.Common.LocalDb;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.Cscl06;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Models.DataModel.LocalDb;
using LandeniaServer;
using TorvaRia.MitSdk;
using Xunit;

namespace LANDENIA.Models.Tests;

/// <summary>Public notices: the list file from the server (If-Modified-Since) into the local DB, read states and the unread badge.</summary>
public class PublicNoticeTests
{
    [Fact]
    public async Task Notice_list_is_stored_locally_shown_within_its_period_and_fetched_again_only_when_changed()
    {
        var (_, _, biz) = TestHost.NewSessions();
        biz.BusinessKbn = BusinessKbn.PublicNotice;
        var state = TestHost.Server.State;
        // Notice dates are given at +09:00.
        var jst = TimeSpan.FromHours(9);
        lock (state.Gate)
        {
            state.Notices.Clear();
            // N-2 has the lower OrderRow but lies outside the business date, so only N-1 is shown.
            state.Notices.Add(new PublicNotice { Id = "N-1", OrderRow = 2, Title = "運休のお知らせ", Message = "<p>…</p>", StartDate = new DateTimeOffset(2026, 12, 1, 0, 0, 0, jst), EndDate = new DateTimeOffset(2026, 12, 31, 0, 0, 0, jst), Icon = [1, 2, 3] });
            state.Notices.Add(new PublicNotice { Id = "N-2", OrderRow = 1, Title = "来年のお知らせ", StartDate = new DateTimeOffset(2027, 1, 1, 0, 0, 0, jst), EndDate = new DateTimeOffset(2027, 1, 31, 0, 0, 0, jst) });
            // HTTP dates carry whole seconds only. Truncating keeps Last-Modified and the app's
            // If-Modified-Since comparable.
            state.NoticesLastModified = StubState.TruncateToSeconds(DateTimeOffset.UtcNow);
        }
        // The SDK only supplies the list file's URL; the file itself is fetched from the server.
        TestHost.Sdk.Answers[nameof(IMitSdkApiClient.GetPublicNotificationUrl)] = _ => new GetPublicNotificationUrlResult { NotificationFileUrl = TestHost.Server.Root + "/cc/notice/PublicNoticeList.json" };
        var service = TestHost.Get<Cscl060300Service>();
        var entity = new Cscl060300Entity();

        Assert.True(await service.OnFrontNavigatingInitialize(entity, (_, _, _) => Task.CompletedTask));

        // only N-1 is published on the business date (2026-12-10); both rows, icon and unread states are stored
        Assert.Equal(["N-1"], entity.Notices.Select(n => n.Id));
        var db = TestHost.Get<IDbAccessService>();
        Assert.Equal(["N-1", "N-2"], (await db.FindAll<PublicaNoticeRealm>()).Select(n => n.Id).Order());
        Assert.Equal([1, 2, 3], (await db.FindById<PublicaNoticeIconRealm>("N-1")).ImageBody);
        Assert.All(await db.FindAll<ReadPublicaNoticeRealm>(), r => Assert.False(r.IsRead));
        // the unread count takes only the notices in their period (N-2 starts next year)
        Assert.Equal(1, TestHost.BM.AppMasterInfo.PublicaNoticeUnReadCount);
        // Badges records every SetBadgeCount call; the last is the current badge.
        Assert.Equal(1, TestHost.Badges.Last());

        // unchanged list: 304, nothing new
        Assert.Equal(BusinessManager.UPDATE_PUBLIC_NOTIFICATION_RESULT_NODATA, await TestHost.BM.UpdatePublicNotification());

        // a notice withdrawn on the server disappears locally with its read state
        lock (state.Gate)
        {
            state.Notices.RemoveAll(n => n.Id == "N-2");
            // One second later, so the new Last-Modified is after the time the app sent.
            state.NoticesLastModified = StubState.TruncateToSeconds(DateTimeOffset.UtcNow.AddSeconds(1));
        }
        Assert.Equal(BusinessManager.UPDATE_PUBLIC_NOTIFICATION_RESULT_NEWDATA, await TestHost.BM.UpdatePublicNotification());
        Assert.Equal(["N-1"], (await db.FindAll<ReadPublicaNoticeRealm>()).Select(r => r.Id));
        // Still 1: N-2 was outside its period and never counted as unread.
        Assert.Equal(1, TestHost.Badges.Last());
    }
}
