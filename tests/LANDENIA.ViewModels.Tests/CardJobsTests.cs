/*
 * These tests run whole card jobs end to end through the shared AppFixture. _app.SendAsync feeds
 * screen commands in order: "tap" runs a command, "set" assigns an entity property, "@Entity…"
 * passes an entity value as the argument, and plain strings are sent as they are. ScreenAsync
 * returns the view model of the expected screen, and Phone.ReadAsync reads view-model state. Card
 * platform state in _app.Mpf is locked on the object itself, and server notices are locked on
 * _app.Landenia.State.Gate. Every test in the collection shares one fixture, so a job that changes
 * a sample card restores it in finally.
 */
using LandeniaServer;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl06;
using TorvaRia.MitSdk;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>
/// The card jobs from the card list as a user does them on the phone behind the licence: card detail, service settings, adding a card,
/// refund, receiving an uploaded card on a new phone, notices. Jobs that change the sample cards on the card platform put them back.
/// </summary>
[Collection(nameof(AppCollection))]
public sealed class CardJobsTests
{
    /// <summary>
    /// Card-list identifiers end with this id, so tests match them with EndsWith; the same id keys
    /// _app.Mpf.Cards.
    /// </summary>
    private const string SampleCard1 = "01010A10E41B2C01";

    /// <summary>
    /// Shared across the whole collection, so state left here carries into later tests.
    /// </summary>
    private readonly AppFixture _app;

    public CardJobsTests(AppFixture app)
    {
        _app = app;
    }



    /// <summary>Starts the app, no one signed in, on a phone with the sample cards or on a new phone without cards.</summary>
    private Task StartAsync(bool withCards = true) => _app.StartSignedOutAsync(withCards);

    /// <summary>Turns the card list's carousel to the card whose id ends with the given one.</summary>
    private async Task SelectCardAsync(Func<Models.Cscl01.Cscl010100CardFace, bool> card)
    {
        // FindIndex runs on the phone against the current faces and its result is sent as the
        // bound carousel position; no match would send -1 unchanged.
        var list = await _app.ScreenAsync<Cscl010100ViewModel>();
        await _app.SendAsync($"set Entity.BindSelectedCardPosition {await _app.Phone.ReadAsync(() => list!.Entity.ICCards.FindIndex(c => card(c)))}");
    }

    /// <summary>The card list: name and balance of each card.</summary>
    private async Task<(string Name, int Amount)[]> CardListAsync()
    {
        var list = await _app.ScreenAsync<Cscl010100ViewModel>();
        // Sorting by name lets assertions ignore the carousel's own order.
        return await _app.Phone.ReadAsync(() => list.Entity.ICCards.Select(card => (card.Name, card.Amount)).OrderBy(card => card.Name).ToArray());
    }

    /// <summary>A new member on a phone without cards: sign-in from the app menu, a card with a new credit card and a first charge; ends on the card list.</summary>
    private async Task SignUpAsync(string name, int charge)
    {
        // Starts on a phone without cards, so the first card comes from the sign-up path rather
        // than the card list.
        await StartAsync(withCards: false);
        await _app.SendAsync("tap CmdBtnCreateLandeniaOrPass", "tap CmdBtnRegisterContinue", "tap CmdBtnLogin", "");
        await _app.IssueWithNewCreditCardAsync(name, "4111111111111111", charge);
        await _app.SendAsync("tap CmdOkBtnClick");
    }

    [Fact]
    public async Task The_card_detail_shows_the_card_chosen_on_the_card_list()
    {
        await StartAsync();

        // Picks the second sample card, not SampleCard1, so the detail must follow the selection
        // and not the default card.
        await SelectCardAsync(card => card.MitCardIdentifier.EndsWith("01010A10E41B2C02"));
        // The selected card object is passed as the command argument, which decides which card the
        // detail screen opens.
        await _app.SendAsync("tap CmdLANDENIAClick @Entity.SelectedObject");

        var detail = (await _app.ScreenAsync<Cscl010200ViewModel>())!.Entity;
        // The platform card's SuicaCardId is read under the Mpf lock, because the platform state
        // is shared.
        lock (_app.Mpf)
            Assert.Equal(_app.Mpf.Cards["01010A10E41B2C02"].SuicaCardId, detail.LandeniaIdNumberText);
    }

    [Fact]
    public async Task The_service_settings_chosen_on_the_screen_are_written_to_the_chip()
    {
        await StartAsync();
        // The chip's current settings are saved first so finally can restore them for later tests.
        bool sfUsable, voiceGuidance;
        lock (_app.Mpf)
            (sfUsable, voiceGuidance) = (_app.Mpf.Cards[SampleCard1].SfUsable, _app.Mpf.Cards[SampleCard1].VoiceGuidance);
        try
        {
            await SelectCardAsync(card => card.MitCardIdentifier.EndsWith(SampleCard1));
            // Picks the second entry of both the voice guidance and SF availability lists and
            // confirms, which the test expects to turn both chip flags off.
            await _app.SendAsync("tap CmdLANDENIAManagementClick @Entity.SelectedObject", "tap CmdBtnSettingServiceInfo",
                "tap CmdItemVoiceGuidanceSelected @Entity.LstVoiceGuidances[1]", "tap CmdItemSfAvailabilitySelected @Entity.LstSfAvailability[1]", "tap CmdBtnEnter");

            // the card list read the chip again
            var chip = await _app.Phone.ReadAsync(() => AppFixture.Business.Session.Get<IBusinessSessionStore, ReadDeviceLocalICCardInfoResult>().CardList.Single(card => card.MitCardIdentifier.EndsWith(SampleCard1)));
            // After confirming, the app is back on the card list.
            Assert.NotNull(await _app.ScreenAsync<Cscl010100ViewModel>());
            Assert.Equal((false, false), (chip.IsLowBalanceGateNotificationEnabled, chip.IsBalanceAllowedForCommute));
        }
        finally
        {
            lock (_app.Mpf)
                (_app.Mpf.Cards[SampleCard1].SfUsable, _app.Mpf.Cards[SampleCard1].VoiceGuidance) = (sfUsable, voiceGuidance);
        }
    }

    [Fact]
    public async Task Cards_added_from_the_app_menu_and_from_the_card_list_show_on_the_card_list_with_their_first_charge()
    {
        // First card from sign-up, second from the card list's add button with a different credit
        // card, then home to the list.
        await SignUpAsync("マイカード", 3000);
        await _app.SendAsync("tap CmdCardAddClick");
        await _app.IssueWithNewCreditCardAsync("サブカード", "5555444433332222", 2000);
        await _app.SendAsync("tap CmdHomeButtonClicked");

        // a third card paid with the credit card already registered for the second one
        await SelectCardAsync(card => card.Name == "サブカード");
        // The third card takes the first register type and the first already-registered credit
        // card instead of a new one.
        await _app.SendAsync("tap CmdCardAddClick", "set Entity.IssuanceItemSelected @Entity.RegisterTypes[0]",
            "tap CmdIssuingMethodSettingCharge", "set Entity.CreditCardInfoIns @Entity.CreditCardList[0]", "tap CmdCreditCardSettingCharge",
            "set Entity.CardNameText サードカード", "tap CmdNextButtonClickedAsync");
        // The charge screen is expected to offer settlement with the registered card, showing
        // "2222", the last four digits of the second card's number.
        var charge = (await _app.ScreenAsync<Cscl010400ViewModel>())!.Entity;
        var offered = await _app.Phone.ReadAsync(() => (charge.SettlementCreditCardButtonIsVisible, charge.CreditCardNumber));
        // "yes" answers the confirmation prompt before returning home.
        await _app.SendAsync("set Entity.ChargeAmount 1000", "tap CmdSettlementCreditCardButtonClick", "yes", "tap CmdHomeButtonClicked");

        Assert.Equal((true, "2222"), offered);
        // Each card keeps its own first charge: 1000, 2000 and 3000, compared in name order.
        Assert.Equal(new[] { ("サードカード", 1000), ("サブカード", 2000), ("マイカード", 3000) }, await CardListAsync());
    }

    [Fact]
    public async Task A_refund_to_a_bank_account_pays_the_balance_less_the_fee_and_the_card_leaves_the_card_list()
    {
        await StartAsync();
        try
        {
            await SelectCardAsync(card => card.MitCardIdentifier.EndsWith(SampleCard1));
            // Bank search "ミズ" picks the first hit; the branch search with "ジンジャ" is expected to
            // find nothing.
            await _app.SendAsync("tap CmdLANDENIAManagementClick @Entity.SelectedObject", "tap CmdLinkRefund", "tap CmdAgreeButtonClicked",
                "set Entity.BankNameSearchText ミズ", "tap CmdSearchBarTextChanged", "tap CmdBankNameItem @Entity.BankNameList[0]",
                "set Entity.BranchNameSearchText ジンジャ", "tap CmdSearchBarTextChanged");
            var branches = (await _app.ScreenAsync<Cscl011700ViewModel>())!.Entity;
            // For no hits the zero-results label shows and the list hides; after the "シン" search
            // the two flags swap.
            var noHit = await _app.Phone.ReadAsync(() => (branches.SearchResultsZeroLabelDisplayFlag, branches.SearchResultsListDisplayFlag));
            await _app.SendAsync("set Entity.BranchNameSearchText シン", "tap CmdSearchBarTextChanged");
            var hit = await _app.Phone.ReadAsync(() => (branches.SearchResultsZeroLabelDisplayFlag, branches.SearchResultsListDisplayFlag));
            // The first name is left out on purpose, so Next must show its error and stay on the
            // account screen.
            await _app.SendAsync("tap CmdBranchNameItem @Entity.BranchNameList[0]", "tap CmdAtListChange @Entity.AccountTypeList[0]",
                "set Entity.AccountNumber 1234567", "set Entity.AccountLastName ヤマダ", "tap CmdNextButtonClick");
            var account = (await _app.ScreenAsync<Cscl011300ViewModel>())!.Entity;
            Assert.True(await _app.Phone.ReadAsync(() => account.AccountFirstNameErrorMessageIsVisiable));
            await _app.SendAsync("set Entity.AccountFirstName タロウ", "tap CmdNextButtonClick");
            var confirm = (await _app.ScreenAsync<Cscl012200ViewModel>())!.Entity;
            // Balance, fee and payout are read from the confirmation screen before deleting the
            // card.
            var amounts = await _app.Phone.ReadAsync(() => (confirm.Balance, confirm.FeesRefund, confirm.RefundAmount));
            await _app.SendAsync("tap CmdRefundCardDeleteButtonClick");

            Assert.Equal(((true, false), (false, true)), (noHit, hit));
            // 1500 balance less a 220 fee gives the 1280 refund.
            Assert.Equal((1500, 220, 1280), amounts);
            // Only one card is left on the list, with 320.
            Assert.Equal(new[] { 320 }, (await CardListAsync()).Select(card => card.Amount));
            lock (_app.Mpf)
                Assert.Equal("1234567", (string)_app.Mpf.Cards[SampleCard1].Refunds.Single()["bankAccount"]!["accountNumber"]!);
        }
        finally
        {
            lock (_app.Mpf)
            {
                // Undoes the refund on the platform: not refunded, not deleted, balance back to
                // 1500 and no refund records.
                var card = _app.Mpf.Cards[SampleCard1];
                (card.Refunded, card.Deleted, card.SfBalance) = (false, false, 1500);
                card.Refunds.Clear();
            }
        }
    }

    [Fact]
    public async Task A_card_uploaded_from_the_old_phone_is_received_on_a_new_phone_with_its_balance()
    {
        await SignUpAsync("マイカード", 3000);
        var list = await _app.ScreenAsync<Cscl010100ViewModel>();
        // The last 16 characters of the identifier are the key used for the card in
        // _app.Mpf.Cards.
        var idm = (await _app.Phone.ReadAsync(() => list!.Entity.SelectedObject.MitCardIdentifier))[^16..];
        // the model change uploads the card; the card platform first links it through the wallet app
        string memberId;
        lock (_app.Mpf)
        {
            // The linked member id is typed on the new phone to find the uploaded card.
            memberId = _app.Mpf.Cards[idm].Owner!.LinkedSubject!;
            // The first upload sets 2500 and links through the wallet app, so the first receive is
            // expected to stop on the wallet guide screen.
            Assert.True(_app.Mpf.UploadCard(idm, 2500, walletLinkage: true));
        }

        // A fresh start without cards acts as the new phone.
        await StartAsync(withCards: false);
        await _app.SendAsync("tap CmdBtnMobileLandeniaReceive", memberId, "tap CmdItemUnreceivedLandeniaSelected @Entity.LstUnreceivedLandenia[0]", "tap CmdReceive");
        var walletGuide = await _app.ScreenAsync<Cscl013100ViewModel>();
        // Uploading again without wallet linkage, with a null balance, lets the second receive
        // finish; the card still arrives with 2500.
        lock (_app.Mpf)
            _app.Mpf.UploadCard(idm, null, walletLinkage: false);
        await _app.SendAsync("tap CmdBtnConfirm", "tap CmdItemUnreceivedLandeniaSelected @Entity.LstUnreceivedLandenia[0]", "tap CmdReceive", "tap CmdItemFinishProcedureLink");

        Assert.NotNull(walletGuide);
        Assert.Equal(new[] { ("マイカード", 2500) }, await CardListAsync());
    }

    [Fact]
    public async Task The_notice_list_counts_and_shows_only_notices_in_their_period_and_opens_the_detail()
    {
        // Notice periods run relative to the current time: N1 and N3 are current and N2 ended
        // earlier, so only N1 and N3 should be listed and counted.
        var now = DateTimeOffset.Now;
        lock (_app.Landenia.State.Gate)
        {
            _app.Landenia.State.Notices.AddRange(new[]
            {
                new PublicNotice { Id = "N1", OrderRow = 1, Title = "運休", Message = "運休のお知らせ", StartDate = now.AddDays(-10), EndDate = now.AddDays(10) },
                new PublicNotice { Id = "N2", OrderRow = 2, Title = "終了", Message = "終わったお知らせ", StartDate = now.AddDays(-30), EndDate = now.AddDays(-20) },
                new PublicNotice { Id = "N3", OrderRow = 3, Title = "新サービス", Message = "ポイント開始", StartDate = now.AddDays(-1), EndDate = now.AddDays(30) },
            });
            // Moving the last-modified time forward makes the server's notice set newer than what
            // the app saw before.
            _app.Landenia.State.NoticesLastModified = _app.Landenia.State.NoticesLastModified.AddSeconds(1);
        }
        try
        {
            await StartAsync();
            await _app.SendAsync("tap CmdNoticesClick");
            // Reads the listed notice ids and the unread count together, before any notice is
            // opened.
            var notices = await _app.Phone.ReadAsync(() => (string.Join(",", ((Cscl060300ViewModel)_app.Phone.ActiveViewModel).Entity.Notices.Select(n => n.Id)), AppFixture.Business.AppMasterInfo.PublicaNoticeUnReadCount));
            // Index 1 is N3 because N2 is filtered out; opening it should drop the unread count
            // from 2 to 1.
            await _app.SendAsync("tap CmdNoticeClick @Entity.Notices[1]");
            var detail = (await _app.ScreenAsync<Cscl060400ViewModel>())!.Entity;

            Assert.Equal(("N1,N3", 2), notices);
            Assert.Equal(("新サービス", "ポイント開始", 1), await _app.Phone.ReadAsync(() => (detail.NotificationTitle, detail.HTMLString, AppFixture.Business.AppMasterInfo.PublicaNoticeUnReadCount)));
        }
        finally
        {
            // later starts find no notice to pop up
            lock (_app.Landenia.State.Gate)
            {
                // Clearing the notices and moving the time forward again, then refreshing on the
                // UI thread, leaves the app with no notice for later tests.
                _app.Landenia.State.Notices.Clear();
                _app.Landenia.State.NoticesLastModified = _app.Landenia.State.NoticesLastModified.AddSeconds(1);
            }
            await _app.OnUiAsync(() => AppFixture.Business.UpdatePublicNotification());
        }
    }

    [Fact]
    public async Task A_personal_notice_given_while_the_card_list_shows_is_linked_or_popped_up_after_a_refresh_and_opens_its_detail()
    {
        await StartAsync();
        // The notice is added after SampleCard1 is selected, so the card list only learns of it on
        // refresh.
        await SelectCardAsync(card => card.MitCardIdentifier.EndsWith(SampleCard1));
        lock (_app.Mpf)
            Assert.True(_app.Mpf.AddNotice(SampleCard1, 2, "改札のご案内", "改札機にタッチしてください", false, null));
        try
        {
            await _app.SendAsync("tap CmdRefleshClick");
            // After refresh the card list shows a link to the personal notice instead of opening
            // it.
            var linked = await _app.Phone.ReadAsync(() => ((Cscl010100ViewModel)_app.Phone.ActiveViewModel).Entity.IsVisibleAnnouncementLinkText);
            await _app.SendAsync("tap CmdPersonalNoticeLinkClick");

            var notice = (await _app.ScreenAsync<Cscl060200ViewModel>())!.Entity;
            Assert.True(linked);
            Assert.Equal(("改札のご案内", "改札機にタッチしてください"), await _app.Phone.ReadAsync(() => (notice.ImportantNotificationLabel, notice.HTMLString)));

            // a popup notice of the phone's first usable card opens its detail at the next refresh, with the other card selected
            await _app.SendAsync("tap CmdBackToTopkBtnClick");
            // Another card is selected so the popup must come from SampleCard1 even though it is
            // not the selected card.
            await SelectCardAsync(card => !card.MitCardIdentifier.EndsWith(SampleCard1));
            lock (_app.Mpf)
                Assert.True(_app.Mpf.AddNotice(SampleCard1, 5, "運休のご案内", "本日は運休です", true, null));
            await _app.SendAsync("tap CmdRefleshClick");
            var popup = (await _app.ScreenAsync<Cscl060200ViewModel>())!.Entity;
            Assert.Equal(("運休のご案内", "本日は運休です"), await _app.Phone.ReadAsync(() => (popup.ImportantNotificationLabel, popup.HTMLString)));

            // with a pocket beside the notices, the pocket picked from the notice list after a refresh is received onto the card
            await _app.SendAsync("tap CmdBackToTopkBtnClick");
            await SelectCardAsync(card => card.MitCardIdentifier.EndsWith(SampleCard1));
            lock (_app.Mpf)
                Assert.NotNull(_app.Mpf.GrantPocket(SampleCard1, 500, "キャンペーン", "LANDENIA"));
            await _app.SendAsync("tap CmdRefleshClick", "tap CmdPersonalNoticeLinkClick", "tap CmdItemImportantNotification @Entity.LstCriticalNoticeInfo[0]");
            var list = await _app.ScreenAsync<Cscl010100ViewModel>();
            Assert.Equal(1500 + 500, await _app.Phone.ReadAsync(() => list!.Entity.ICCards.Single(card => card.MitCardIdentifier.EndsWith(SampleCard1)).Amount));
        }
        finally
        {
            lock (_app.Mpf)
            {
                // Removes the notices and pockets added here from the shared sample card.
                _app.Mpf.Cards[SampleCard1].Notices.Clear();
                _app.Mpf.Cards[SampleCard1].Pockets.Clear();
            }
        }
    }
}
