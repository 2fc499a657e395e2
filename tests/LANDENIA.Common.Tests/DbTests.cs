using LANDENIA.Common.LocalDb;
using Realms;
using Xunit;

namespace LANDENIA.Common.Tests;

public class NoticeRealm : RealmObject, IRealmEntity<NoticeRealm>
{
    [PrimaryKey]
    public string Id { get; set; }
    public DateTimeOffset Optimist { get; set; }
    public string Title { get; set; }
    /// <summary>
    /// MemberwiseClone makes a shallow copy, so the copy keeps the field values of the moment it
    /// was taken while the original changes.
    /// </summary>
    public NoticeRealm CreateCopy() => (NoticeRealm)MemberwiseClone();
}

public class DbTests
{
    private readonly IDbAccessService _db = TestHost.Get<IDbAccessService>();

    [Fact]
    public async Task Transactions_CommitOrRollBack_AndUpdateDeleteKeepTheOptimisticLock()
    {
        Assert.True(await _db.ExecDbTransaction(c => { c.DeleteAll<NoticeRealm>(); return true; }));
        // With no objects stored, FindAll answers null, not an empty list.
        Assert.Null(await _db.FindAll<NoticeRealm>());
        Assert.True(await _db.ExecDbTransaction(c => c.InsertRange(new[] { new NoticeRealm { Id = "1", Title = "a" }, new NoticeRealm { Id = "2", Title = "b" } })));

        // a false answer rolls back what the transaction did before it (here: the insert of 3)
        Assert.False(await _db.ExecDbTransaction(c => c.Insert(new NoticeRealm { Id = "3" }) && c.Insert(new NoticeRealm { Id = "1" })));
        Assert.Null(await _db.FindById<NoticeRealm>("3"));

        var current = await _db.FindById<NoticeRealm>("1");
        var stale = current.CreateCopy();
        current.Title = "a2";
        Assert.True(await _db.ExecDbTransaction(c => c.Update(current)));
        Assert.False(await _db.ExecDbTransaction(c => c.Update(stale)));
        Assert.False(await _db.ExecDbTransaction(c => c.Delete(stale)));
        Assert.Equal("a2", (await _db.FindById<NoticeRealm>("1")).Title);

        // Re-read after the update, so it carries what that update stored and Delete accepts it.
        var fresh = await _db.FindById<NoticeRealm>("1");
        Assert.True(await _db.ExecDbTransaction(c => c.Delete(fresh)));
        Assert.Equal(new[] { "2" }, (await _db.FindAll<NoticeRealm>()).Select(n => n.Id));
    }
}
