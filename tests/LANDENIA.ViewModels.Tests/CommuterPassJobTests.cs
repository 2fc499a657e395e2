/*
 * Runs whole commuter-pass jobs end to end against the platform state held in _app.Mpf. Screens
 * are driven with text commands through SendAsync, and each test checks both the screen reached
 * and the card as the platform keeps it. Every test begins with StartAsync, which resets the card,
 * starts the app on the card list, makes the card a member's with a credit card, lets the test
 * adjust it, and refreshes the list so the app sees the change. Route pages are not rendered:
 * ChooseRouteAsync reads the session's pass token, records the route directly in the platform
 * state, then sends the page's finish message as the web view would. Every access to the
 * platform's cards is made under a lock on _app.Mpf.
 */
using System.Text.Json.Nodes;
using LANDENIA.Common.Session;
using LANDENIA.Models.Cscl01;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl03;
using LANDENIA.ViewModels.Cscl07;
using MpfServer;
using TorvaRia.MitSdk;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>
/// Commuter-pass jobs from the card list's commuter-pass button, as a user does them on the phone, for the main card of a member
/// with a registered credit card (Apple Pay answers "not paid" on this phone: the credit card pays).
/// </summary>
[Collection(nameof(AppCollection))]
public sealed class CommuterPassJobTests : IDisposable
{
    /// <summary>
    /// The phone card every test here works on; Dispose removes it from the platform's card table
    /// after each test.
    /// </summary>
    private const string Idm = "01010A10E41B2C01";

    private readonly AppFixture _app;

    public CommuterPassJobTests(AppFixture app)
    {
        _app = app;
        _app.UseSdkBehindLicence();
    }

    /// <summary>The next test finds the card as the platform first sees it.</summary>
    public void Dispose()
    {
        lock (_app.Mpf)
            _app.Mpf.Cards.Remove(Idm);
    }

    /// <summary>Starts the app on the card list; the platform knows the main card as a member's, with a credit card registered earlier.</summary>
    private async Task StartAsync(Action<Card> before = null)
    {
        // After this removal, StartAsync reads the card again right after the app has started, so
        // it comes back in the state the platform first gives it.
        Dispose();
        await _app.RunCommandAsync(() => CompositionRoot.StartApplication(null));
        lock (_app.Mpf)
        {
            var card = _app.Mpf.Cards[Idm];
            // A fresh owner number from Next on each start, so runs do not share a member.
            card.Owner = new User { Number = _app.Mpf.Next(), Temp = false };
            card.CreditCard = new CreditCard("01", "1", "************1111", "203012");
            // The caller's changes are made under the same lock and before the list refresh.
            before?.Invoke(card);
        }
        // The refresh makes the card list fetch the member and credit-card state set just above.
        await _app.SendAsync("tap CmdRefleshClick");
    }


    /// <summary>
    /// Reads card state under the lock and returns the projection; a selector that assigns, as the
    /// continuation test's does, also writes to the card.
    /// </summary>
    private T OnCard<T>(Func<Card, T> read)
    {
        lock (_app.Mpf)
            return read(_app.Mpf.Cards[Idm]);
    }

    /// <summary>On the route page (CSWV0304) the user picks the route (the platform's route search) and finishes the page.</summary>
    private async Task ChooseRouteAsync(string from, string to, int passType = MpfState.CommuterPass)
    {
        // The token the app obtained for the route page is read from the session, and ChooseRoute
        // records the route against it.
        var token = await _app.Phone.ReadAsync(() => AppFixture.Business.Session.Get<IBusinessSessionStore, GenerateCommuterPassTokenResult>().CardList[0].TokenInfo.Token);
        lock (_app.Mpf)
            _app.Mpf.ChooseRoute(token, from, to, null, passType);
        // The bridge message the route page sends when it finishes, with a null parameter.
        await _app.SendAsync("tap CmdWebViewJavascriptLinkCalled {\"commandName\":\"finishCommuterPassWebView\",\"parameter\":null}");
    }

    /// <summary>Card list → commuter-pass menu → purchase → route page → confirmation → credit card.</summary>
    private async Task BuyNewPassAsync(string from, string to)
    {
        // The selected card is passed as the command parameter, as the card list's own binding
        // would.
        await _app.SendAsync("tap CmdCommuterPassClick @Entity.SelectedObject", "tap CmdPurchaceBtnClick");
        await ChooseRouteAsync(from, to);
        // "yes" answers the confirmation that follows the credit-card payment tap.
        await _app.SendAsync("tap CmdBtnCreaditCardPayment", "yes");
    }

    /// <summary>On Cscl030500: the start date (index of the offered days) and the months.</summary>
    private Task ChooseStartAndPeriodAsync(int day, int months) => _app.SendAsync(
        $"set Entity.UsageStartDateSelectedItem @Entity.UsageStartDateList[{day}]", $"set Entity.ValidityPeriodRadioSelectedValue {months}", "tap CmdNextBtn");

    /// <summary>
    /// Valid only while the card list is the active screen; the cast throws otherwise.
    /// </summary>
    private Task<Cscl010100CardFace> CardFaceAsync() => _app.Phone.ReadAsync(() => ((Cscl010100ViewModel)_app.Phone.ActiveViewModel).Entity.SelectedObject);

    [Fact]
    public async Task A_new_pass_paid_by_credit_card_is_written_to_the_card_with_the_route_chosen()
    {
        await StartAsync();

        await BuyNewPassAsync("東京", "大宮");

        var face = await CardFaceAsync();
        Assert.Equal(("commuterPass1", "東京", "大宮"), (face.ICCardType, face.Section1.DepartureStation, face.Section1.ArrivalStation));
        // The card must hold the chosen section for a term of 1 at the fare MpfState.PassFare
        // gives for that route and term.
        Assert.Equal(("東京", "大宮", 1, MpfState.PassFare("東京", "大宮", 1, MpfState.CommuterPass)), OnCard(c => (c.Pass.From, c.Pass.To, c.Pass.Term, c.Pass.Fare)));
    }

    [Fact]
    public async Task A_continuation_buys_the_start_date_and_period_chosen_after_the_current_pass()
    {
        await StartAsync();
        await BuyNewPassAsync("東京", "横浜");
        // Moves the current pass's start 20 days back, then derives its end as start plus one
        // month minus one day; e.g. a start on the 1st of a month ends on the last day of that
        // month.
        var end = OnCard(c => c.Pass.Start = c.Pass.Start.AddDays(-20)).AddMonths(1).AddDays(-1);
        // Refreshing first makes the card list reflect the backdated pass before the continuation
        // is opened.
        await _app.SendAsync("tap CmdRefleshClick", "tap CmdCommuterPassClick @Entity.SelectedObject", "tap CmdContinuePurchaceBtnClick");

        await ChooseStartAndPeriodAsync(day: 2, months: 6);
        await _app.SendAsync("tap CmdBtnCreaditCardPayment", "yes");

        Assert.IsType<Cscl010100ViewModel>(await _app.ScreenAsync<IViewModel>());
        // For offered start index 2 the expected start is the old end plus 3 days, running the six
        // months chosen.
        Assert.Equal((end.AddDays(3), 6, "04"), OnCard(c => (c.Pass.Start, c.Pass.Term, c.Pass.Bt)));
    }

    [Fact]
    public async Task A_student_pass_applied_for_with_the_school_is_bought_once_approved()
    {
        // the member's last pass was a student pass (bought and refunded earlier)
        await StartAsync(card => card.LastPass = new Pass { From = "東京", To = "川崎", PassType = MpfState.StudentPass });
        // With the earlier student pass on record, the history purchase leads to the start-date
        // screen used next.
        await _app.SendAsync("tap CmdCommuterPassClick @Entity.SelectedObject", "tap CmdHistoryPurchaceBtnClick");
        await ChooseStartAndPeriodAsync(day: 1, months: 3);
        // Applying sends the school details and "yes" answers its confirmation, after which the
        // platform holds the student info and a school reservation.
        await _app.SendAsync("set Entity.SchoolNameText 東京大学", "set Entity.SchoolAddressText 東京都文京区", "set Entity.UserAddressText 川崎市", "tap CmdApplyButtonClicked", "yes");
        var reserved = OnCard(c => (School: c.StudentInfo["schoolName"]?.ToString(), c.SchoolReservation.Start));
        Assert.Equal("東京大学", reserved.School);
        // The reservation must start after the platform's today.
        Assert.True(reserved.Start > MpfState.Today);
        await _app.SendAsync("tap CmdUploadButtonClick");
        // The approval is set directly in the platform state, between the upload and the next
        // visit to the menu.
        lock (_app.Mpf)
            _app.Mpf.ApproveSchoolPass(Idm);

        await _app.SendAsync("tap CmdCommuterPassClick @Entity.SelectedObject");
        // Once approved, the menu tap lands on the start-date screen directly.
        Assert.IsType<Cscl030500ViewModel>(await _app.ScreenAsync<IViewModel>());
        await ChooseStartAndPeriodAsync(day: 1, months: 3);
        await _app.SendAsync("tap CmdBtnCreaditCardPayment", "yes");

        // The bought student pass must start on the reservation's start date and run the three
        // months chosen.
        Assert.Equal(("川崎", MpfState.StudentPass, reserved.Start, 3), OnCard(c => (c.Pass.To, c.Pass.PassType, c.Pass.Start, c.Pass.Term)));
        Assert.True((await CardFaceAsync()).IsStudentPass);
    }

    [Fact]
    public async Task A_section_change_writes_the_new_route_and_refunds_the_old_pass()
    {
        await StartAsync();
        await BuyNewPassAsync("東京", "横浜");
        await _app.SendAsync("tap CmdCommuterPassClick @Entity.SelectedObject", "tap CmdSectionChangeBtnClick", "set Entity.AgreeCheck true", "tap CmdAgreeAndNextClick");
        await ChooseRouteAsync("東京", "立川");
        // The confirmation shows the old arrival station beside the new one before payment.
        var screen = (Cscl031200ViewModel)await _app.ScreenAsync<IViewModel>();
        Assert.Equal(("横浜", "立川"), (screen.Entity.TicketFaceBefore.ArrivalStationName1, screen.Entity.TicketFace.ArrivalStationName1));

        await _app.SendAsync("tap CmdCreditSettlementClick", "yes");

        // After the change the card holds the new section, a Bt of "08" and exactly one refund.
        Assert.Equal(("立川", "08", 1), OnCard(c => (c.Pass.To, c.Pass.Bt, c.Refunds.Count)));
        Assert.Equal("立川", (await CardFaceAsync()).Section1.ArrivalStation);
    }

    [Fact]
    public async Task A_pending_reissue_opens_from_the_menu_and_writes_the_pass_again()
    {
        // the card came from a model change: its pass waits to be written again
        await StartAsync(card =>
        {
            card.Pass = new Pass { From = "品川", To = "川崎", Term = 3 };
            // The pending quote holds the Bt the reissue is expected to write; the reissue clears
            // the quote afterwards.
            card.Quote = new Pass { From = "品川", To = "川崎", Term = 3, Bt = "06" };
        });

        await _app.SendAsync("tap CmdCommuterPassClick @Entity.SelectedObject");
        // With a quote pending, the menu tap opens Cscl031400 directly.
        Assert.IsType<Cscl031400ViewModel>(await _app.ScreenAsync<IViewModel>());
        await _app.SendAsync("tap CmdBtnReissuanceProcedure", "yes");

        Assert.IsType<Cscl010100ViewModel>(await _app.ScreenAsync<IViewModel>());
        Assert.Equal(("川崎", 3, "06", null), OnCard(c => (c.Pass.To, c.Pass.Term, c.Pass.Bt, c.Quote)));
    }

    [Fact]
    public async Task A_pass_refund_refunds_a_pass_not_yet_started_in_full_less_the_fee()
    {
        // Two months ahead, so the pass has not started when it is refunded.
        var start = MpfState.Today.AddMonths(2);
        await StartAsync(card => card.Pass = new Pass { From = "東京", To = "三鷹", Term = 6, Start = start });

        await _app.SendAsync("tap CmdCommuterPassClick @Entity.SelectedObject", "tap CmdRefundBtnClick", "tap CmdAgreeAndNext");
        // The expected amount is the six-month fare less the fixed fee; e.g. a fare of 50000 with
        // a fee of 200 would give 49800.
        Assert.Equal(MpfState.PassFare("東京", "三鷹", 6, MpfState.CommuterPass) - MpfState.RefundFee, ((Cscl012800ViewModel)await _app.ScreenAsync<IViewModel>()).Entity.RefundAmount);
        await _app.SendAsync("tap CmdBtnRefundProcedure");

        // The pass is removed and kept as LastPass, and the card face falls back to a personalized
        // card.
        Assert.Equal((null, "三鷹"), OnCard(c => (c.Pass, c.LastPass.To)));
        Assert.Equal("personalized", (await CardFaceAsync()).ICCardType);
    }

    [Fact]
    public async Task A_route_the_route_page_refused_reaches_no_confirmation()
    {
        await StartAsync();
        await _app.SendAsync("tap CmdCommuterPassClick @Entity.SelectedObject", "tap CmdPurchaceBtnClick");

        // The same station at both ends is a route the route page refuses.
        await ChooseRouteAsync("東京", "東京");

        // The refusal ends on the error screen, and no pass is written to the card.
        Assert.IsType<Cscl070100ViewModel>(await _app.ScreenAsync<IViewModel>());
        Assert.Null(OnCard(c => c.Pass));
    }

    [Fact]
    public async Task A_continuation_without_a_start_date_stays_on_the_date_screen_with_its_message()
    {
        // An ongoing pass makes the continuation available; Next is then tapped with no start date
        // picked.
        await StartAsync(card => card.Pass = new Pass { From = "東京", To = "横浜", Start = MpfState.Today.AddDays(-20) });
        await _app.SendAsync("tap CmdCommuterPassClick @Entity.SelectedObject", "tap CmdContinuePurchaceBtnClick");

        await _app.SendAsync("tap CmdNextBtn");

        var screen = (Cscl030500ViewModel)await _app.ScreenAsync<IViewModel>();
        Assert.True(screen.Entity.UsageStartDateErrorMessageIsVisiable);
        Assert.Equal(AppFixture.Business.GetMessage("MECL000040019"), screen.Entity.UsageStartDateErrorMessage);
    }

    [Fact]
    public async Task A_card_inside_a_station_buys_no_pass()
    {
        await StartAsync();
        // The wallet file is edited on disk so the phone reports the card as inside a station.
        var wallet = JsonNode.Parse(File.ReadAllText(_app.WalletPath))!;
        // Only the first card in the wallet is marked.
        wallet["Cards"]![0]!["IsInStation"] = true;
        File.WriteAllText(_app.WalletPath, wallet.ToJsonString());

        await BuyNewPassAsync("東京", "横浜");

        Assert.Equal(AppFixture.Business.GetMessage("MECL000050007"), ((Cscl070100ViewModel)await _app.ScreenAsync<IViewModel>()).Entity.ErrorMessage);
        Assert.Null(OnCard(c => c.Pass));
    }
}
