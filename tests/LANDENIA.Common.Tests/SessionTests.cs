/*
 * Checks ISessionManager stores: typed and keyed puts, backup and restore, restore without a
 * backup, and defaulted gets, plus that initialising the app store keeps the foreground flag.
 */
using LANDENIA.Common.Session;
using LANDENIA.Common.Session.Constants;
using Xunit;

namespace LANDENIA.Common.Tests;

public class SessionTests
{
    private readonly ISessionManager _session = TestHost.Get<ISessionManager>();

    public record Card(string Id, int Balance);

    [Fact]
    public void PutGet_BackupThenRestore_GivesBackTheBackedUpValues()
    {
        var at = new DateTimeOffset(2026, 12, 10, 9, 30, 0, TimeSpan.FromHours(9));
        _session.InitializeSession<IBusinessSessionStore>();
        _session.Put<IBusinessSessionStore>("count", 3);
        _session.Put<IBusinessSessionStore>("names", new List<string> { "a", "b" });
        _session.Put<IBusinessSessionStore>("at", at);
        // The typed overload stores the Card without a key, and the typed Get reads it back.
        _session.Put<IBusinessSessionStore, Card>(new Card("c1", 500));
        Assert.Equal(500, _session.Get<IBusinessSessionStore, Card>().Balance);

        _session.Backup<IBusinessSessionStore>();
        _session.Put<IBusinessSessionStore>("count", 4);
        // Mutating the list obtained from Get, with no Put, checks that the backup does not share
        // that list.
        _session.Get<IBusinessSessionStore, List<string>>("names").Add("c");
        _session.Put<IBusinessSessionStore, Card>(new Card("c1", 0));
        _session.RestoreFromBackup<IBusinessSessionStore>();

        Assert.Equal(3, _session.Get<IBusinessSessionStore, int>("count"));
        Assert.Equal(new[] { "a", "b" }, _session.Get<IBusinessSessionStore, List<string>>("names"));
        // DateTimeOffset equality compares only the instant, so the offset is checked on its own;
        // the next line alone would pass even with the offset lost.
        Assert.Equal(at.Offset, _session.Get<IBusinessSessionStore, DateTimeOffset>("at").Offset);
        Assert.Equal(at, _session.Get<IBusinessSessionStore, DateTimeOffset>("at"));
        Assert.Equal(500, _session.Get<IBusinessSessionStore, Card>().Balance);
    }

    [Fact]
    public void RestoreWithoutBackup_KeepsTheStoreUsable()
    {
        _session.InitializeSession<IUserSessionStore>();
        _session.Put<IUserSessionStore>("k", "v");
        // No backup was taken; the store must stay usable and keep its values.
        _session.RestoreFromBackup<IUserSessionStore>();
        _session.Put<IUserSessionStore>("k2", "v2");
        Assert.Equal("v", _session.Get<IUserSessionStore, string>("k"));
    }

    [Fact]
    public void GetWithDefault_StoresIt_AndAppStoreInitializeKeepsForeground()
    {
        _session.Put<IAppSessionStore>(ApBaseSessionKey.IsAppForeground, true, false);
        // A get with a default answers the default and, as the next line checks, stores it.
        Assert.Equal("d", _session.Get<IAppSessionStore, string>("x", "d"));
        Assert.True(_session.ContainsKey<IAppSessionStore>("x"));

        _session.InitializeSession<IAppSessionStore>();

        Assert.False(_session.ContainsKey<IAppSessionStore>("x"));
        Assert.True(_session.Get<IAppSessionStore, bool>(ApBaseSessionKey.IsAppForeground));
    }
}
