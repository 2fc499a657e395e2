/*
 * Tests AndroidSdkClient over a temp copy of the wallet JSON that WalletFixture provides. Each
 * test makes its own fixture and calls InitializeAsync first, since the other jobs run only after
 * a passed check, then calls one job and checks what it reads from the wallet. The version theory
 * edits the wallet's FeliCa section and swaps the static Build.VERSION.SdkInt, restoring it in
 * finally; WalletFixture's assembly attribute turns off parallel tests, which this global swap
 * needs. Further tests cover a missing wallet file, a chip taken by another activation and an
 * activity request handed to the app.
 */
using Android.App;
using Android.Content;
using Android.OS;
using System.Reactive.Linq;
using TorvaRia.MitSdk.Android.Clients;
using Xunit;

namespace TorvaRia.MitSdk.Android.Tests;

/// <summary>
/// AndroidSdkClient over the JSON-wallet chip mock (jobs that need no MPF server).
/// </summary>
public class AndroidSdkClientTests
{
    /// <summary>
    /// The OK result text, used to tell which theory rows are expected to unlock the other jobs.
    /// </summary>
    private static readonly string Ok = InitializeResult.SdkCheckResponse.SdkCheckResults.OK;

    /// <summary>
    /// The rows bracket the limits: 33.23.9 and the two-part 33.23 fail while 33.23.10 and 34.0.0
    /// pass; SDK 28 fails while 29 passes. The FeliCa row changes only the support flag.
    /// </summary>
    [Theory]
    [InlineData("33.23.10", true, 29, "OK")]
    [InlineData("34.0.0", true, 34, "OK")]
    [InlineData("33.23.9", true, 34, "OldMfiClient")]
    [InlineData("33.23", true, 34, "OldMfiClient")]
    [InlineData("33.23.10", false, 34, "FelicaNotSupported")]
    [InlineData("33.23.10", true, 28, "LowOSVersion")]
    public async Task Initialize_ChecksOsAndFelicaVersions(string mfiClientVersion, bool isFelicaSupported, int sdkInt, string expected)
    {
        var savedSdkInt = Build.VERSION.SdkInt;
        // SdkInt is global, so it is saved here and restored in finally, even when the test fails.
        Build.VERSION.SdkInt = (BuildVersionCodes)sdkInt;
        try
        {
            using var wallet = new WalletFixture(w =>
            {
                // The edits happen before the fixture writes the file, so the client reads the
                // edited values.
                w["FeliCa"]!["MfiClientVersion"] = mfiClientVersion;
                w["FeliCa"]!["IsFelicaSupported"] = isFelicaSupported;
            });

            var result = await wallet.Client.InitializeAsync();

            Assert.Equal(expected, result.SdkCheck!.SdkCheckResult);
            // only a passed check opens the SDK's other jobs
            if (expected == Ok)
            {
                // The test expects this call to complete without throwing.
                await wallet.Client.ReadDeviceICCardIdentifiersAsync();
            }
            else
            {
                await Assert.ThrowsAsync<MitSdkUnhandledException>(() => wallet.Client.ReadDeviceICCardIdentifiersAsync());
            }
        }
        finally
        {
            Build.VERSION.SdkInt = savedSdkInt;
        }
    }

    [Fact]
    public async Task ReadDeviceICCardIdentifiers_ListsTheWalletCards()
    {
        using var wallet = new WalletFixture();
        await wallet.Client.InitializeAsync();

        var result = await wallet.Client.ReadDeviceICCardIdentifiersAsync();

        Assert.Equal(
            new[] { (WalletFixture.MainCid, (bool?)true, (int?)1), (WalletFixture.SubCid, (bool?)false, (int?)1) },
            result.CardList!.Select(c => (c.MitCardIdentifier, c.IsMainCard, (int?)c.CardStatusAndroid)));
        Assert.Equal("ABCDEFGHIJKLMNOPQRSTUVWXYZ", result.CurrentAccountHash);
    }

    [Fact]
    public async Task ReadDeviceLocalICCardInfo_ReadsBalanceAndFlagsFromTheChip()
    {
        using var wallet = new WalletFixture();
        await wallet.Client.InitializeAsync();

        var result = await wallet.Client.ReadDeviceLocalICCardInfoAsync(new ReadDeviceLocalICCardInfoParameters
        {
            CardList = new() { new() { MitCardIdentifier = WalletFixture.MainCid }, new() { MitCardIdentifier = WalletFixture.SubCid } },
        });

        var main = result.CardList![0];
        var sub = result.CardList[1];
        // Balances and flags come straight from the wallet file: 1500 for the main card and 320
        // for the sub card.
        Assert.Equal((WalletFixture.MainCid, 1500, false, true, true), (main.MitCardIdentifier, main.Balance, main.IsInStation, main.IsBalanceAllowedForCommute, main.IsLowBalanceGateNotificationEnabled));
        Assert.Equal((WalletFixture.SubCid, 320, true, false), (sub.MitCardIdentifier, sub.Balance, sub.IsInStation, sub.IsLowBalanceGateNotificationEnabled));
    }

    [Fact]
    public async Task ReadDeviceLocalICCardInfo_RejectsAnIdentifierOfTheWrongLength()
    {
        using var wallet = new WalletFixture();
        await wallet.Client.InitializeAsync();

        // This identifier is shorter than the wallet's identifiers, so the job rejects it and
        // wraps the ArgumentException.
        var ex = await Assert.ThrowsAsync<MitSdkUnhandledException>(() => wallet.Client.ReadDeviceLocalICCardInfoAsync(new ReadDeviceLocalICCardInfoParameters
        {
            CardList = new() { new() { MitCardIdentifier = "01010A10E41B2C01" } },
        }));

        Assert.IsType<ArgumentException>(ex.InnerException);
    }

    [Theory]
    [InlineData("10", true)]
    [InlineData("20", false)]
    public async Task IsGPSupportedDevice_FollowsTheSeType(string seType, bool expected)
    {
        // The SE type alone decides the answer: "10" counts as supported and "20" does not.
        using var wallet = new WalletFixture(w => w["FeliCa"]!["SeInfo"]!["SeType"] = seType);
        await wallet.Client.InitializeAsync();

        Assert.Equal(expected, await wallet.Client.IsGPSupportedDevice());
    }

    [Fact]
    public async Task HasEmptyICCardSlot_IsTrueWhenTheChipReportsAFreeSlot()
    {
        using var wallet = new WalletFixture();
        await wallet.Client.InitializeAsync();

        Assert.True(await wallet.Client.HasEmptyICCardSlot());
    }

    [Fact]
    public async Task MissingWalletFile_FailsToBindTheFelicaService()
    {
        // The fixture still points at Wallet.json, but no file is written there.
        using var wallet = new WalletFixture(withWalletFile: false);

        var ex = await Assert.ThrowsAsync<MitSdkUnhandledException>(() => wallet.Client.InitializeAsync());

        Assert.Equal("Failed to bind to FeliCa service.", ex.Message);
    }

    [Fact]
    public async Task ChipActivatedByAnotherUser_ReportsTheFelicaError()
    {
        using var wallet = new WalletFixture();
        await wallet.Client.InitializeAsync();
        // Connecting and activating through Mfi directly takes the chip for another session, so
        // the client's next job meets the FeliCa error.
        await wallet.Mfi.Connect(null!);
        await wallet.Mfi.Activate();

        var ex = await Assert.ThrowsAsync<ICCardFeliCaException>(() => wallet.Client.ReadDeviceICCardIdentifiersAsync());

        Assert.Equal((2, 42), (ex.ID, ex.Type));
    }

    [Fact]
    public async Task MfiActivityRequest_IsHandedToTheAppAndAwaited()
    {
        using var wallet = new WalletFixture();
        await wallet.Client.InitializeAsync();
        wallet.Mfi.ShowIntent = true;
        wallet.Mfi.SilentStartIntent = new Intent();
        Intent? requested = null;
        // The handler answers Ok at once; the job is expected to wait for this result before it
        // reads the cards.
        wallet.Client.StartActivityRequested += (_, e) =>
        {
            requested = e.Intent;
            wallet.Client.SetActivityResult(Result.Ok, null!);
        };

        var result = await wallet.Client.ReadDeviceICCardIdentifiersAsync();

        Assert.Same(wallet.Mfi.SilentStartIntent, requested);
        Assert.Equal(2, result.CardList!.Count);
    }
}
