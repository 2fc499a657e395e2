/*
 * Exercises the card-level jobs of the client against a rig started fresh for each test, then
 * checks what the server and the device's chip report afterwards. CardListAsync is shared with the
 * other test classes and fetches one card's server record joined with its chip info;
 * DeviceCidsAsync lists the identifiers held on the device. Tests that use stub calls on the main
 * card first list it with business type "02". EndOfBusinessProcess ends the card access that a job
 * leaves open, and the last test shows that this changes how a network failure is reported.
 */
using Xunit;
using static TorvaRia.MitSdk.Jobs.Tests.Rig;

namespace TorvaRia.MitSdk.Jobs.Tests;

/// <summary>
/// Card list, start-up info, SF history, card issue/reissue/recovery, notice URL and end of business process.
/// </summary>
public class CardJobTests
{
    /// <summary>
    /// Asks for all targets plus chip info for a single card, so callers take Single() or [0] of
    /// the list; the business type defaults to "01".
    /// </summary>
    internal static Task<CardListResult> CardListAsync(Rig rig, string cid = MainCid, string businessType = "01") =>
        rig.Client.GetCardListAsync(new()
        {
            BusinessType = businessType,
            Target = new[] { "all" },
            IsChipInfoResponse = true,
            CardList = new() { new() { MitCardIdentifier = cid } },
        });

    /// <summary>
    /// Keeps null identifiers as they come, so a card that a job has just added can be found among
    /// them.
    /// </summary>
    private static async Task<List<string?>> DeviceCidsAsync(Rig rig) =>
        (await rig.Client.ReadDeviceICCardIdentifiersAsync()).CardList!.Select(c => c.MitCardIdentifier).ToList();

    [Fact]
    public async Task GetCardList_JoinsTheServersCardInfoWithTheChip()
    {
        await using var rig = await StartAsync();
        await rig.UpgradeAsync();

        var card = (await CardListAsync(rig)).CardList.Single();

        Assert.Equal(MainCid, card.MitCardIdentifier);
        Assert.Equal(1500, card.ChipInfo.Balance);
        Assert.Equal("ヤマダ", card.UserInfo.Personal.LastNameKana);
        Assert.NotNull(card.UserInfo.Group.GroupUserNumber);
    }

    [Theory]
    [InlineData(false, "main")]
    [InlineData(true, "pocket")]
    public async Task GetStartupInfo_ChoosesTheScreenFromTheServerState(bool pocketWaiting, string screen)
    {
        await using var rig = await StartAsync();
        await CardListAsync(rig, businessType: "02"); // the server learns the card
        if (pocketWaiting)
        {
            // With a 500 pocket waiting, the screen becomes "pocket"; without it, the screen is
            // "main", even though the request is the same in both rows.
            await rig.OutsideAsync("/_stub/pocket/01010A10E41B2C01?amount=500");
        }

        var result = await rig.Client.GetStartupInfoAsync(new() { StartupInfo = new() { Type = "pocket", Param = "campaign" } });

        Assert.Equal(screen, result.StartupInfo.ScreenID);
        Assert.Contains(MainCid, result.CardList.Select(c => c.MitCardIdentifier));
    }

    [Fact]
    public async Task GetStoredFareHistory_DecodesTheChipsSfLog()
    {
        await using var rig = await StartAsync();

        var result = await rig.Client.GetStoredFareHistoryAsync(new() { CardList = new() { MitCardIdentifier = MainCid } });

        var records = result.CardList.Single().SfHistoryInfoList.Where(h => h.Valid).Select(h => h.Record).ToList();
        Assert.Equal(new[] { 1500, 1710, 1920 }, records.Select(r => r.Balance));
        // Balances run newest first, and the newest amount is its balance minus the one before it:
        // 1500 - 1710 = -210.
        Assert.Equal(-210, records[0].Amount);
    }

    [Fact]
    public async Task IssueMemberICCard_AddsACardOfTheSameMember()
    {
        await using var rig = await StartAsync();
        await rig.UpgradeAsync();
        var group = (await CardListAsync(rig)).CardList[0].UserInfo.Group.GroupUserNumber;

        // Only a display name is sent for the new card, with no group, so the matching group
        // number checked below must come from the named card.
        var issued = await rig.Client.IssueMemberICCardAsync(new()
        {
            CardList = new() { MitCardIdentifier = MainCid, UserInfo = new() { Group = new() { ICCardName = "予備" } } },
        });

        var cid = issued.CardList.MitCardIdentifier;
        Assert.Contains(cid, await DeviceCidsAsync(rig));
        var card = (await CardListAsync(rig, cid)).CardList.Single();
        Assert.Equal((group, "予備"), (card.UserInfo.Group.GroupUserNumber, card.UserInfo.Group.ICCardName));
    }

    [Fact]
    public async Task ReissueUploadedICCard_MovesTheUploadedCardToANewCard()
    {
        await using var rig = await StartAsync();
        await rig.UpgradeAsync(SubCid);
        var group = (await CardListAsync(rig, SubCid)).CardList[0].UserInfo.Group.GroupUserNumber!.Value;
        await rig.OutsideAsync("/_stub/upload/01010A10E41B2C02?balance=320"); // the card was deposited for a model change
        var listParameters = new GetUploadedICCardInfoListParameters
        {
            CardList = new() { new() { MitCardIdentifier = SubCid, UserInfo = new() { Group = new() { GroupUserNumber = group } } } },
        };
        var uploaded = (await rig.Client.GetUploadedICCardInfoListAsync(listParameters)).CardList.Single();

        await rig.Client.ReissueUploadedICCardAsync(new()
        {
            CardList = new() { MitCardIdentifier = uploaded.MitCardIdentifier, UserInfo = new() { UserNumber = uploaded.UserInfo.UserNumber, Group = new() { GroupUserNumber = group } } },
        });

        // The reissued card is the only device identifier besides the two the rig starts with.
        var newCid = (await DeviceCidsAsync(rig)).Single(c => c != MainCid && c != SubCid);
        Assert.Equal(group, (await CardListAsync(rig, newCid)).CardList[0].UserInfo.Group.GroupUserNumber);
        // 320 is the balance the stub recorded at upload, so the value moved to the new chip.
        Assert.Equal(320, (await ChipJobTests.ChipAsync(rig, newCid)).Balance);
        Assert.Empty((await rig.Client.GetUploadedICCardInfoListAsync(listParameters)).CardList ?? new());
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task RecoverICCard_FinishesAChipWriteThatWasNotConfirmed(bool pocketReceive)
    {
        // A one-hour commit delay keeps the write from being confirmed, so both the pocket receipt
        // and the charge of 500 fail with RestartException and leave the card unfinished.
        await using var rig = await StartAsync(commitDelayMs: 3_600_000);
        await CardListAsync(rig, businessType: "02");
        await rig.OutsideAsync("/_stub/pocket/01010A10E41B2C01?amount=500");
        await Assert.ThrowsAsync<RestartException>(() => pocketReceive ? ChipJobTests.ReceivePocketAsync(rig) : ChipJobTests.ChargeAsync(rig, 500));
        rig.State.CommitDelay = TimeSpan.Zero;
        rig.Client.EndOfBusinessProcess();

        var result = await rig.Client.RecoverICCardAsync(new() { CardList = new() { MitCardIdentifier = MainCid } });

        // Only a recovered pocket receipt reports a completed amount; after a charge the pocket
        // info is null.
        Assert.Equal(pocketReceive ? 500 : null, result.CardList!.Single().PocketInfo?.CompleteInfo?.Amount);
        Assert.Equal("normal", (await CardListAsync(rig, businessType: "02")).CardList[0].UnfinishedState);
        // Either way the chip ends at 1500 + 500 = 2000, and the server state is back to "normal".
        Assert.Equal(2000, (await ChipJobTests.ChipAsync(rig)).Balance);
    }

    [Fact]
    public async Task GetPublicNotificationUrl_IsTheCompanysNoticeFile()
    {
        await using var rig = await StartAsync();

        Assert.Equal(NoticeUrl, rig.Client.GetPublicNotificationUrl().NotificationFileUrl);
    }

    [Fact]
    public async Task EndOfBusinessProcess_EndsTheCardAccessThatTurnsNetworkErrorsIntoRestart()
    {
        await using var rig = await StartAsync();
        await ChipJobTests.ChargeAsync(rig, 1000);
        await rig.StopServerAsync();

        await Assert.ThrowsAsync<RestartException>(() => CardListAsync(rig));
        rig.Client.EndOfBusinessProcess();
        // Once access has ended, the same outage surfaces as NetworkException instead of
        // RestartException, so these three calls must stay in this order.
        await Assert.ThrowsAsync<NetworkException>(() => CardListAsync(rig));
    }
}
