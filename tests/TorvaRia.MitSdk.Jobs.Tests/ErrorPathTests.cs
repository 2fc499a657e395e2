/*
 * Checks how the client reports failures and enforces call order, with each test on its own rig.
 * Server result codes arrive as ServerBusinessException carrying both codes, misuse of the SDK
 * arrives as MitSdkUnhandledException wrapping InvalidOperationException, and a reused refresh
 * token arrives as AuthorizationException. The commit delays passed to the rig keep a charge's
 * confirmation pending long enough to test retry and overlap.
 */
using Xunit;
using static TorvaRia.MitSdk.Jobs.Tests.Rig;

namespace TorvaRia.MitSdk.Jobs.Tests;

/// <summary>
/// The rules the jobs rest on: server result codes as SDK exceptions, the 9800 retry of the three-party check, refused refresh
/// tokens, one job at a time, and InitializeAsync first.
/// </summary>
public class ErrorPathTests
{
    [Fact]
    public async Task ServerResultCode_SurfacesAsServerBusinessException()
    {
        await using var rig = await StartAsync();

        var ex = await Assert.ThrowsAsync<ServerBusinessException>(() => rig.Client.GetBankBranchListAsync(new()
        {
            CardList = new() { RefundInfo = new() { BankAccount = new() { BankCode = "9999", BranchName = "" } } },
        }));

        Assert.Equal(("3301", "MNAKAQT05E00001"), (ex.ResultCode, ex.ResultDetailCode));
    }

    [Fact]
    public async Task CheckSss9800_IsRetriedUntilTheWriteIsConfirmed()
    {
        // With confirmation held back 4000 ms, the charge still completes: 1500 + 500 = 2000, and
        // the server's single operation is committed.
        await using var rig = await StartAsync(commitDelayMs: 4000);

        await ChipJobTests.ChargeAsync(rig, 500);

        Assert.Equal(2000, (await ChipJobTests.ChipAsync(rig)).Balance);
        Assert.True(rig.Server(s => s.Ops.Values.Single().Committed));
    }

    [Fact]
    public async Task RefreshAccessToken_WithAnUnknownToken_IsRefused()
    {
        await using var rig = await StartAsync();
        await rig.UpgradeAsync();
        var used = rig.Client.RefreshToken;
        // The first refresh with this token succeeds and consumes it.
        await rig.Client.RefreshAccessTokenAsync(new() { CardList = new() { new() { MitCardIdentifier = MainCid } }, Authentication = new() { Login = new() { RefreshToken = used } } });

        // the rotated-out token is unknown to the server now (4108)
        await Assert.ThrowsAsync<AuthorizationException>(() => rig.Client.RefreshAccessTokenAsync(new()
        {
            CardList = new() { new() { MitCardIdentifier = MainCid } },
            Authentication = new() { Login = new() { RefreshToken = used } },
        }));
    }

    [Fact]
    public async Task SecondCall_WhileAJobRuns_IsRefused()
    {
        await using var rig = await StartAsync(commitDelayMs: 2000);

        // The charge is started but not awaited, so the menu call overlaps it; awaiting it
        // afterwards shows the running job finished untouched at 2000.
        var running = ChipJobTests.ChargeAsync(rig, 500);
        var ex = await Assert.ThrowsAsync<MitSdkUnhandledException>(() => rig.Client.GetCommuterPassMenuAsync(new() { CardList = new() { MitCardIdentifier = MainCid } }));
        await running;

        Assert.IsType<InvalidOperationException>(ex.InnerException);
        Assert.Equal(2000, (await ChipJobTests.ChipAsync(rig)).Balance);
    }

    [Fact]
    public async Task CallBeforeInitialize_IsRefused()
    {
        await using var rig = await StartAsync(initialize: false);

        var ex = await Assert.ThrowsAsync<MitSdkUnhandledException>(() => rig.Client.GetCommuterPassMenuAsync(new() { CardList = new() { MitCardIdentifier = MainCid } }));

        Assert.IsType<InvalidOperationException>(ex.InnerException);
        Assert.Empty(rig.Server(s => s.Cards)); // nothing reached the server
    }
}
