/*
 * Drives the jobs that write value or settings to a card's chip and checks the outcome on both the
 * chip and the server. Three helpers serve this and the other test classes: ChargeAsync recharges
 * a card through a settlement token, ReceivePocketAsync receives the first unreceived pocket, and
 * ChipAsync reads what the device's chip holds for one card. The main card starts at 1500 and the
 * sub card at 320, so each test can check an exact sum. Tests that make a further call after a
 * write end the business process first.
 */
using Xunit;
using static TorvaRia.MitSdk.Jobs.Tests.Rig;

namespace TorvaRia.MitSdk.Jobs.Tests;

/// <summary>
/// The chip-writing jobs (server write → wallet chip → three-party check): SF charge, next-day recharge, service settings,
/// renew date of usage, points and pockets.
/// </summary>
public class ChipJobTests
{
    internal static Task<RechargeStoredFareResult> ChargeAsync(Rig rig, int amount, string cid = MainCid) =>
        rig.Client.RechargeStoredFareAsync(new()
        {
            CardList = new() { MitCardIdentifier = cid, SfInfo = new() { ChargedAmount = amount }, SettlementInfo = new() { Mode = "applePay", Token = "apple-pay-token" } },
        });

    internal static async Task<ReceivePocketValueResult> ReceivePocketAsync(Rig rig)
    {
        // Lists only unreceived pockets and picks the first, so with one pocket waiting it
        // receives that one; with none, First() throws.
        var pocket = (await rig.Client.GetPocketInfoAsync(new() { Target = new[] { "unreceived" }, CardList = new() { MitCardIdentifier = MainCid } }))
            .CardList.Single().PocketInfo.UnreceivedList.First();
        return await rig.Client.ReceivePocketValueAsync(new() { CardList = new() { MitCardIdentifier = MainCid, PocketInfo = new() { PocketID = pocket.PocketID } } });
    }

    internal static async Task<ReadDeviceLocalICCardInfoResult.CardListItem> ChipAsync(Rig rig, string cid = MainCid) =>
        (await rig.Client.ReadDeviceLocalICCardInfoAsync(new() { CardList = new() { new() { MitCardIdentifier = cid } } })).CardList!.Single();

    [Fact]
    public async Task RechargeStoredFare_RaisesTheBalanceOnTheChip()
    {
        await using var rig = await StartAsync();

        var result = await ChargeAsync(rig, 1000);

        Assert.Equal(MainCid, result.CardList.Single().MitCardIdentifier);
        // 1500 + 1000 = 2500 on the main chip, while the sub card stays at 320, so the write
        // touched only the named card.
        Assert.Equal(2500, (await ChipAsync(rig)).Balance);
        Assert.Equal(320, (await ChipAsync(rig, SubCid)).Balance);
        // The same balance appears in the wallet file's first card entry, so the write is
        // persisted and not only read back.
        Assert.Equal(2500, (int)rig.Wallet["Cards"]![0]!["Balance"]!);
    }

    [Fact]
    public async Task ApplyNextDayRecharging_IsAcceptedOnce()
    {
        await using var rig = await StartAsync();

        var result = await rig.Client.ApplyNextDayRechargingAsync(new() { CardList = new() { MitCardIdentifier = MainCid } });
        // Ending the process after the first apply lets the second call run as a fresh job, so its
        // 3301 refusal comes from the server rejecting a repeat.
        rig.Client.EndOfBusinessProcess();

        Assert.Equal(MainCid, result.CardList.MitCardIdentifier);
        var ex = await Assert.ThrowsAsync<ServerBusinessException>(() => rig.Client.ApplyNextDayRechargingAsync(new() { CardList = new() { MitCardIdentifier = MainCid } }));
        Assert.Equal("3301", ex.ResultCode);
    }

    [Fact]
    public async Task UpdateICCardServiceInfo_WritesTheSettingsToChipAndServer()
    {
        await using var rig = await StartAsync();

        await rig.Client.UpdateICCardServiceInfoAsync(new()
        {
            CardList = new() { MitCardIdentifier = MainCid, ServiceInfo = new() { InputInfo = new() { SfUsable = false, VoiceGuidance = false, ShinkansenBySF = true } } },
        });
        rig.Client.EndOfBusinessProcess();

        var chip = await ChipAsync(rig);
        // Each input maps onto a chip flag: SfUsable to IsBalanceAllowedForCommute, VoiceGuidance
        // to IsLowBalanceGateNotificationEnabled, and ShinkansenBySF to IsShinkansenBySFEnabled.
        Assert.Equal((false, false, (bool?)true), (chip.IsBalanceAllowedForCommute, chip.IsLowBalanceGateNotificationEnabled, chip.IsShinkansenBySFEnabled));
        var ex = await Assert.ThrowsAsync<ServerBusinessException>(() => ChargeAsync(rig, 1000)); // SF is switched off now
        Assert.Equal("3301", ex.ResultCode);
    }

    [Fact]
    public async Task RenewDateOfUsage_RenewsTheCardOnTheServer()
    {
        await using var rig = await StartAsync();

        var result = await rig.Client.RenewDateOfUsageAsync(new() { CardList = new() { MitCardIdentifier = MainCid } });

        Assert.Equal(MainCid, result.CardList.Single().MitCardIdentifier);
        // The server's stored renew date must equal the server state's own today, in yyyyMMdd
        // form.
        Assert.Equal(MpfServer.MpfState.Today.ToString("yyyyMMdd"), rig.Server(s => s.Cards["01010A10E41B2C01"].LastRenewDate));
    }

    [Fact]
    public async Task Points_AreShownAndReceivedOntoTheChip()
    {
        await using var rig = await StartAsync();
        await CardJobTests.CardListAsync(rig, businessType: "02");
        await rig.OutsideAsync("/_stub/points/01010A10E41B2C01?points=500"); // points earned at a shop

        // Points are quoted with the card-on-device business type, then 500 are received as a
        // charge: 1500 + 500 = 2000, and a later quote shows nothing left.
        var info = await rig.Client.GetPointInfoAsync(new() { BusinessType = GetPointInfoParameters.BusinessTypes.CARD_ON_DEVICE, CardList = new() { MitCardIdentifier = MainCid } });
        var received = await rig.Client.ReceivePointValueAsync(new() { CardList = new() { MitCardIdentifier = MainCid, SfInfo = new() { ChargedAmount = 500 } } });
        rig.Client.EndOfBusinessProcess();

        Assert.Equal(500, info.CardList.PocketInfo.PointChargePossibleAmount);
        Assert.Equal(500, received.CardList.Single().CompleteInfo.Amount);
        Assert.Equal(2000, (await ChipAsync(rig)).Balance);
        Assert.Equal(0, (await rig.Client.GetPointInfoAsync(new() { BusinessType = "01", CardList = new() { MitCardIdentifier = MainCid } })).CardList.PocketInfo.PointChargePossibleAmount);
    }

    [Fact]
    public async Task Pockets_AreListedAndReceivedOntoTheChip()
    {
        await using var rig = await StartAsync();
        await CardJobTests.CardListAsync(rig, businessType: "02");
        await rig.OutsideAsync("/_stub/pocket/01010A10E41B2C01?amount=300&serviceName=キャンペーン");

        var received = await ReceivePocketAsync(rig);
        rig.Client.EndOfBusinessProcess();

        Assert.Equal((300, "キャンペーン"), (received.CardList.Single().CompleteInfo.Amount, received.CardList.Single().CompleteInfo.ServiceName));
        // 1500 + 300 = 1800 on the chip, and the pocket then moves from the unreceived list to the
        // received list.
        Assert.Equal(1800, (await ChipAsync(rig)).Balance);
        var pockets = (await rig.Client.GetPocketInfoAsync(new() { Target = new[] { "all" }, CardList = new() { MitCardIdentifier = MainCid } })).CardList.Single().PocketInfo;
        Assert.Empty(pockets.UnreceivedList ?? new());
        Assert.Equal(300, pockets.ReceivedList.Single().Amount);
    }
}
