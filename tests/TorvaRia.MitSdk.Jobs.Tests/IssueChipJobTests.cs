using Xunit;
using static TorvaRia.MitSdk.Jobs.Tests.Rig;

namespace TorvaRia.MitSdk.Jobs.Tests;

/// <summary>
/// The wallet chip as the jobs leave it: each issued card is a new card carrying its first charge, and a balance-changing write
/// is recorded in the card's SF history (and kept in the wallet file).
/// </summary>
public class IssueChipJobTests
{
    [Fact]
    public async Task IssueAnonymousICCard_TwiceGivesTwoNewCardsWithTheirFirstCharges()
    {
        await using var rig = await StartAsync();

        var first = (await rig.Client.IssueAnonymousICCardAsync(new()
        {
            CardList = new() { SfInfo = new() { ChargedAmount = 3000 }, SettlementInfo = new() { Mode = "applePay", Token = "apple-pay-token" } },
        })).CardList.MitCardIdentifier;
        // This issue has no SfInfo, so the card starts at 0.
        var second = (await rig.Client.IssueAnonymousICCardAsync(new())).CardList.MitCardIdentifier;

        // Issued cards are appended after MainCid and SubCid in issue order.
        Assert.Equal(new[] { MainCid, SubCid, first, second }, (await rig.Client.ReadDeviceICCardIdentifiersAsync()).CardList!.Select(c => c.MitCardIdentifier));
        Assert.NotEqual(first, second);
        Assert.Equal((3000, 0), ((await ChipJobTests.ChipAsync(rig, first)).Balance, (await ChipJobTests.ChipAsync(rig, second)).Balance));
        var card = (await CardJobTests.CardListAsync(rig, first, "02")).CardList.Single();
        Assert.Equal(("anonymous", (int?)null), (card.UserInfo.Group.ICCardType, card.UserInfo.Group.GroupUserNumber));
        // the wallet file keeps the issued card's IDm, read back whenever the chip is asked for its account
        Assert.Equal(rig.Server(s => s.Cards.Values.Single(c => c.Cid == first).Idm), (string?)rig.Wallet["Cards"]![2]!["IDm"]);
    }

    [Fact]
    public async Task RechargeStoredFare_IsRecordedInTheSfHistory()
    {
        await using var rig = await StartAsync();

        await ChipJobTests.ChargeAsync(rig, 1000);
        var result = await rig.Client.GetStoredFareHistoryAsync(new() { CardList = new() { MitCardIdentifier = MainCid } });

        var records = result.CardList.Single().SfHistoryInfoList.Where(h => h.Valid).Select(h => h.Record).ToList();
        // History lists the newest entry first: the charge to 2500, then the three starting
        // entries.
        Assert.Equal(new[] { 2500, 1500, 1710, 1920 }, records.Select(r => r.Balance));
        Assert.Equal(((int?)1000, DateTime.Today.ToString("yyyyMMdd")), (records[0].Amount, records[0].Date));
        // Three starting entries plus one for the charge.
        Assert.Equal(4, rig.Wallet["Cards"]![0]!["HistoryData"]!.Count());
    }
}
