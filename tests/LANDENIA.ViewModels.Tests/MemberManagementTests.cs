/*
 * Covers member jobs reached from the card list once a member has signed in through the upgrade
 * hand-over. InitializeAsync starts the app from an upgrade launch link, walks the registration
 * pages, finishes the member page through its bridge request and gives the first card a name and
 * birthday in the platform state, ending on the card list. DisposeAsync reverses the card, refund,
 * sign-in and biometric state so the next test starts with anonymous cards. Tests drive screens
 * with SendAsync commands and check screen entities, the platform's cards and the member site's
 * members, taking each one's lock to read it.
 */
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl02;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>
/// The member's jobs from the card list: member management (Cscl021100) and its buttons, and the card menu's name change, for a member
/// signed in through the upgrade hand-over (the phone's first sample card becomes the member's; the member site gave its name and birthday).
/// Each test puts the sample cards back to anonymous cards.
/// </summary>
[Collection(nameof(AppCollection))]
public sealed class MemberManagementTests : IAsyncLifetime
{
    private const string Card1 = "01010A10E41B2C01";

    private readonly AppFixture _app;

    public MemberManagementTests(AppFixture app)
    {
        _app = app;
        _app.UseSdkBehindLicence();
    }



    /// <summary>The upgrade hand-over: the member registration page makes the phone's first card the member's; ends on the card list.</summary>
    public async Task InitializeAsync()
    {
        // The launch link is set only for this start and cleared right after, so later starts in
        // the shared fixture open normally.
        _app.Options.LaunchLink = "landenia://launch?TYPE=upgrade&PARAM=1";
        await _app.RunCommandAsync(() => CompositionRoot.StartApplication(null));
        _app.Options.LaunchLink = null;
        await _app.SendAsync("tap CmdBtnRegisterUseMobileLandenia", "tap CmdBtnRegisterContinue", "tap CmdBtnWhoHave");
        // The page request comes from StoredFareAndPointsTests.PageRequestAsync with agree=1
        // appended and is sent as the registration page's finish message.
        await _app.SendAsync("tap CmdWebViewJavascriptLinkCalled " + await StoredFareAndPointsTests.PageRequestAsync(_app, "finishRegisterUserWebView", "&agree=1"));
        lock (_app.Mpf)
            Assert.True(_app.Mpf.SetPersonal(Card1, "ヤマダ", "タロウ", "19900401"));
        await _app.SendAsync("tap CmdOkBtnClick");
    }

    /// <summary>From the refund agreement (Cscl011900): agrees, enters the member's bank account and confirms the refund.</summary>
    private Task RefundToBankAccountAsync() => _app.SendAsync("tap CmdAgreeButtonClicked",
        "set Entity.BankNameSearchText ミズ", "tap CmdSearchBarTextChanged", "tap CmdBankNameItem @Entity.BankNameList[0]",
        "set Entity.BranchNameSearchText シン", "tap CmdSearchBarTextChanged", "tap CmdBranchNameItem @Entity.BranchNameList[0]",
        "tap CmdAtListChange @Entity.AccountTypeList[0]", "set Entity.AccountNumber 7654321", "set Entity.AccountLastName ヤマダ",
        "set Entity.AccountFirstName タロウ", "tap CmdNextButtonClick", "tap CmdRefundCardDeleteButtonClick");

    public async Task DisposeAsync()
    {
        // Cleared again in case InitializeAsync stopped before clearing it.
        _app.Options.LaunchLink = null;
        lock (_app.Mpf)
        {
            // Every card loses its owner and credit card, not only the first.
            foreach (var card in _app.Mpf.Cards.Values)
            {
                (card.Owner, card.CreditCard) = (null, null);
            }
            var card1 = _app.Mpf.Cards[Card1];
            (card1.Refunded, card1.Deleted, card1.SfBalance, card1.SuicaCardName) = (false, false, 1500, null);
            card1.Refunds.Clear();
        }
        await _app.OnUiAsync(async () =>
        {
            // Tokens and the biometric flag are reset inside a UI callback, like the app's other
            // uses of the business object.
            await AppFixture.Business.ClearAllToken();
            AppFixture.Business.AppMasterInfo.BiometricSetting = false;
            return true;
        });
    }

    [Fact]
    public async Task Member_management_shows_the_member_name_and_birthday()
    {
        await _app.SendAsync("tap CmdMemberManagementClick");

        var entity = (await _app.ScreenAsync<Cscl021100ViewModel>())!.Entity;
        Assert.Equal(("ヤマダ タロウ", "1990年4月1日"), await _app.Phone.ReadAsync(() => (entity.NameText, entity.BirthdayText)));
    }

    [Fact]
    public async Task The_biometric_setting_is_turned_on_and_off_only_after_the_confirmation()
    {
        await _app.SendAsync("tap CmdMemberManagementClick", "tap CmdBiometricsSettingBtnClick");
        var settings = new List<bool>();
        // Each pair is the value set and the answer to the confirmation: enabling with "show",
        // disabling refused with "no", then disabling accepted with "yes", which should read true,
        // true, false.
        foreach (var (value, answer) in new[] { ("True", "show"), ("False", "no"), ("False", "yes") })
        {
            await _app.SendAsync($"set Entity.BiometricSetting {value}", "tap CmdBiometricSettingToggled", answer);
            settings.Add(await _app.Phone.ReadAsync(() => AppFixture.Business.AppMasterInfo.BiometricSetting));
        }

        Assert.Equal(new[] { true, true, false }, settings);
    }

    [Fact]
    public async Task A_card_deposited_from_the_old_phone_shows_its_balance_and_is_refunded_from_member_management()
    {
        const string oldCard = "0123456789ABCDEF";
        lock (_app.Mpf)
        {
            // the member's card on the old phone, deposited by the wallet app's model change
            var old = _app.Mpf.CardOrCreate(oldCard, new string('0', 48) + oldCard, "old-phone");
            (old.Owner, old.SuicaCardName) = (_app.Mpf.Cards[Card1].Owner, "旧スマホ");
            // The old card is uploaded with a balance of 1800 and no wallet linkage.
            Assert.True(_app.Mpf.UploadCard(oldCard, 1800, walletLinkage: false));
        }

        await _app.SendAsync("tap CmdMemberManagementClick", "tap CmdUploadedIcCardRefundRecieptBtnClick");
        var list = (await _app.ScreenAsync<Cscl012300ViewModel>())!.Entity;
        // Read before the refund, since the list is empty afterwards.
        var deposited = await _app.Phone.ReadAsync(() => list.LstUnreceivedLandenia.Single());
        await _app.SendAsync("tap CmdItemUnreceivedLandeniaSelected @Entity.LstUnreceivedLandenia[0]", "tap CmdRefund");
        await RefundToBankAccountAsync();

        Assert.Equal(("旧スマホ", "1800", true), (deposited.LandeniaNameText, deposited.BalanceText, deposited.BalanceIsVisible));
        var after = (await _app.ScreenAsync<Cscl012300ViewModel>())!.Entity;
        Assert.Empty(await _app.Phone.ReadAsync(() => after.LstUnreceivedLandenia));
        lock (_app.Mpf)
            Assert.Equal(1800 - 220, (int)_app.Mpf.Cards[oldCard].Refunds.Single()["sf"]!);
    }

    [Fact]
    public async Task The_card_name_is_changed_from_the_card_menu_and_an_empty_or_half_width_kana_name_is_refused()
    {
        await _app.SendAsync("tap CmdLANDENIAManagementClick @Entity.SelectedObject", "tap CmdBtnChangeLandeniaName");
        var refused = new List<string>();
        // The two refused names are "null", which the test name counts as empty, and a half-width
        // kana name.
        foreach (var name in new[] { "null", "ﾂｳｷﾝ" })
        {
            await _app.SendAsync($"set Entity.Name {name}", "tap CmdChangeBtnClick");
            // Each refusal leaves the app on Cscl020900, and its error message is read from the
            // entity.
            refused.Add((await _app.ScreenAsync<Cscl020900ViewModel>())!.Entity.ErrMessage);
        }
        await _app.SendAsync("set Entity.Name 通勤用カード", "tap CmdChangeBtnClick");

        var list = (await _app.ScreenAsync<Cscl010100ViewModel>())!.Entity;
        // The card-name label is looked up once and passed as the argument to both expected
        // messages.
        var cardName = await _app.Phone.ReadAsync(() => AppFixture.Business.GetMessage("MICL000000425"));
        Assert.Equal(await _app.Phone.ReadAsync(() => new[] { AppFixture.Business.GetMessage("MECL000040001", cardName), AppFixture.Business.GetMessage("MECL000040014", cardName) }), refused);
        // The renamed card is found by the end of its identifier.
        Assert.Equal("通勤用カード", await _app.Phone.ReadAsync(() => list.ICCards.Single(card => card.MitCardIdentifier.EndsWith(Card1)).Name));
    }

    [Fact]
    public async Task Refunding_the_member_last_card_withdraws_the_member()
    {
        string memberId;
        // The member id is read before the refund, while the card still has an owner.
        lock (_app.Mpf)
            memberId = _app.Mpf.Cards[Card1].Owner!.LinkedSubject!;

        await _app.SendAsync("tap CmdLANDENIAManagementClick @Entity.SelectedObject", "tap CmdLinkRefund");
        await RefundToBankAccountAsync();

        var done = (await _app.ScreenAsync<Cscl012100ViewModel>())!.Entity;
        Assert.True(await _app.Phone.ReadAsync(() => done.TitleUnsubscribeIsVisible));
        // Withdrawal is checked in the member site's state, under that state's own lock.
        lock (_app.Landenia.State.Gate)
            Assert.True(_app.Landenia.State.Members[memberId].Withdrawn);
    }
}
