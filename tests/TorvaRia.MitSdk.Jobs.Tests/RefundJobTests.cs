using Xunit;
using static TorvaRia.MitSdk.Jobs.Tests.Rig;

namespace TorvaRia.MitSdk.Jobs.Tests;

/// <summary>
/// Refunds: bank and branch lists, account check, refund status/info, refund of the card on the phone and of an uploaded card.
/// </summary>
public class RefundJobTests
{
    /// <summary>
    /// Destination account shared by both refund tests; bank code 0001 and branch 110 are the codes
    /// the lookup tests below expect.
    /// </summary>
    private static readonly (string Bank, string Branch, string Number) Account = ("0001", "110", "1234567");

    [Fact]
    public async Task GetBankList_FindsBanksByName()
    {
        // Each test starts its own rig, and await using stops the server and deletes the temp
        // wallet folder when the test ends.
        await using var rig = await StartAsync();

        var result = await rig.Client.GetBankListAsync(new() { CardList = new() { RefundInfo = new() { BankAccount = new() { BankName = "ミズホ" } } } });

        // Single() also asserts that the name search matches exactly one bank.
        Assert.Equal(("0001", "ミズホ"), (result.CardList.RefundInfo.BankList.Single().BankCode, result.CardList.RefundInfo.BankList.Single().BankName));
    }

    [Fact]
    public async Task GetBankBranchList_FindsTheBranchesOfTheBank()
    {
        await using var rig = await StartAsync();

        var result = await rig.Client.GetBankBranchListAsync(new() { CardList = new() { RefundInfo = new() { BankAccount = new() { BankCode = "0001", BranchName = "シンジユク" } } } });

        Assert.Equal(("110", "シンジユク"), (result.CardList.RefundInfo.BankAccount.Single().BranchCode, result.CardList.RefundInfo.BankAccount.Single().BranchName));
    }

    [Fact]
    public async Task CheckDestinationBankAccount_ReturnsTheNormalisedHolderWithANotice()
    {
        await using var rig = await StartAsync();

        var result = await rig.Client.CheckDestinationBankAccountAsync(new()
        {
            BusinessType = CheckDestinationBankAccountParameters.BusinessTypes.WITH_CHECK_NAME_MATCHING,
            CardList = new() { MitCardIdentifier = MainCid, RefundInfo = new() { BankAccount = new() { AccountType = 1, AccountNumber = Account.Number, AccountLastName = "やまだ", AccountFirstName = "はなこ" } } },
        });

        // The holder name is sent in hiragana and expected back in katakana, so the check returns
        // the server's normalised form rather than an echo.
        Assert.Equal(("ヤマダ", "ハナコ"), (result.CardList.RefundInfo.BankAccount.AccountLastName, result.CardList.RefundInfo.BankAccount.AccountFirstName));
        Assert.Equal(("1300", "MNAKAQT06I00001"), (result.UserConfirmationInfo.ResultCode, result.UserConfirmationInfo.ResultDetailCode));
    }

    [Fact]
    public async Task RefundDeviceICCard_RefundsTheChipBalanceAndRemovesTheCard()
    {
        await using var rig = await StartAsync();
        // Status and info are read before the refund, because the refund takes the card off the
        // device.
        var status = await rig.Client.CheckRefundStatusAsync(new() { CardList = new() { MitCardIdentifier = MainCid } });
        var info = await rig.Client.GetRefundInfoAsync(new() { CardList = new() { MitCardIdentifier = MainCid } });

        // Fee and amount are copied from the refund info just read, so they agree with the
        // server's figures.
        var result = await rig.Client.RefundDeviceICCardAsync(new()
        {
            CardList = new()
            {
                MitCardIdentifier = MainCid,
                RefundInfo = new()
                {
                    Sf = new() { Contents = new() { RefundFee = info.CardList.RefundInfo.Sf.Contents.RefundFee, RefundAmount = info.CardList.RefundInfo.Sf.Contents.RefundAmount } },
                    BankAccount = new() { BankCode = Account.Bank, BranchCode = Account.Branch, AccountType = 1, AccountNumber = Account.Number, AccountLastName = "ヤマダ", AccountFirstName = "ハナコ" },
                },
            },
        });
        // Ends the business process before the device card list is read back below.
        rig.Client.EndOfBusinessProcess();

        Assert.Equal((false, false), (status.CardList.UserInfo.Status.HasICCardPocket, status.CardList.UserInfo.Status.LastICCardFlg));
        // The chip holds 1500 while 1280 is refunded, and BankAccountInput is true, matching the
        // account the request carries.
        Assert.Equal((1500, 1280, true), (info.CardList.RefundInfo.Sf.SfBalance, info.CardList.RefundInfo.Sf.Contents.RefundAmount, info.CardList.UserInfo.Status.BankAccountInput));
        Assert.Equal(MainCid, result.CardList.MitCardIdentifier);
        // After the refund only the sub card is left on the device.
        Assert.Equal(new[] { SubCid }, (await rig.Client.ReadDeviceICCardIdentifiersAsync()).CardList!.Select(c => c.MitCardIdentifier));
        // The flag is read under the state lock; the card key equals the last 16 characters of
        // MainCid.
        Assert.True(rig.Server(s => s.Cards["01010A10E41B2C01"].Refunded));
    }

    [Fact]
    public async Task UploadedCard_RefundInfoRefundAndItsStatus()
    {
        await using var rig = await StartAsync();
        // The sub card is upgraded first so that it has a group user number to search uploaded
        // cards by.
        await rig.UpgradeAsync(SubCid);
        var group = (await CardJobTests.CardListAsync(rig, SubCid)).CardList[0].UserInfo.Group.GroupUserNumber!.Value;
        // Stands in for the upload done outside the app; the path ends with the last 16 characters
        // of SubCid.
        await rig.OutsideAsync("/_stub/upload/01010A10E41B2C02");
        // The same search parameters are reused after the refund to show the uploaded card is
        // gone.
        var list = new GetUploadedICCardInfoListParameters { CardList = new() { new() { MitCardIdentifier = SubCid, UserInfo = new() { Group = new() { GroupUserNumber = group } } } } };
        var uploaded = (await rig.Client.GetUploadedICCardInfoListAsync(list)).CardList.Single();

        // Refund info for an uploaded card is looked up by the user number the upload list
        // returned.
        var info = await rig.Client.GetRefundInfoOfUploadedICCardAsync(new() { CardList = new() { MitCardIdentifier = uploaded.MitCardIdentifier, UserInfo = new() { UserNumber = uploaded.UserInfo.UserNumber } } });
        var sf = info.CardList.RefundInfo.Sf.Contents;
        await rig.Client.RefundUploadedICCardAsync(new()
        {
            CardList = new()
            {
                MitCardIdentifier = uploaded.MitCardIdentifier,
                UserInfo = new() { UserNumber = uploaded.UserInfo.UserNumber },
                RefundInfo = new()
                {
                    Sf = new() { Contents = new() { RefundFee = sf.RefundFee, RefundAmount = sf.RefundAmount } },
                    BankAccount = new() { BankCode = Account.Bank, BranchCode = Account.Branch, AccountType = 1, AccountNumber = Account.Number, AccountLastName = "ヤマダ", AccountFirstName = "ハナコ" },
                },
            },
        });

        // The balance in the refund info equals the balance recorded for the uploaded card.
        Assert.Equal(uploaded.ModelChangeInfo.SfBalance, info.CardList.RefundInfo.Sf.SfBalance);
        // A null card list counts as empty, so the assert passes whether the server omits the list
        // or returns none.
        Assert.Empty((await rig.Client.GetUploadedICCardInfoListAsync(list)).CardList ?? new());
    }
}
