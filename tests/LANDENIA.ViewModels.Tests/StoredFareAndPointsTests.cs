/*
 * Covers stored-fare charge, points and pockets, SF history and the web view's script bridge, all
 * starting from the card list of the shipped wallet. Most tests start the app, select a card by
 * position and send taps and field sets through the phone, then read the resulting screen. The
 * web-view tests fetch the page the screen would load, using the screen's own headers, and pull
 * the request a button would send out of the script embedded in the page. They feed that request
 * back through the screen's script-bridge command, so the path from page to app runs as it does in
 * the app. Tests that change MPF state undo it in finally, because all tests share one fixture.
 */
using System.Text.RegularExpressions;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl02;
using LANDENIA.ViewModels.Cscl04;
using LANDENIA.ViewModels.Cscl05;
using LANDENIA.ViewModels.Cscl07;
using LANDENIA.ViewModels.WebView;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>Stored-fare charge, points and pockets, SF history and the web view's script bridge, from the card list (the shipped wallet: 1500 and 320).</summary>
[Collection(nameof(AppCollection))]
public sealed class StoredFareAndPointsTests
{
    /// <summary>
    /// Server-side identifiers of the wallet's two cards; card list position 0 is Card1 and
    /// position 1 is Card2.
    /// </summary>
    private const string Card1 = "01010A10E41B2C01";
    private const string Card2 = "01010A10E41B2C02";

    private readonly AppFixture _app;

    public StoredFareAndPointsTests(AppFixture app)
    {
        _app = app;
        // Every test starts from the same SDK setup, chosen before the app is started.
        _app.UseSdkBehindLicence();
    }

    /// <summary>
    /// Formats the message with its arguments on the phone's thread, so expected texts match what
    /// screens display.
    /// </summary>
    private Task<string> MessageAsync(string id, params object[] args) => _app.Phone.ReadAsync(() => AppFixture.Business.GetMessage(id, args));

    /// <summary>Starts the app (the card list), selects the card at the position and does what the lines say.</summary>
    private async Task<IViewModel> FromCardListAsync(int position, params string[] lines)
    {
        await _app.RunCommandAsync(() => CompositionRoot.StartApplication(null));
        // The card is selected before the given lines run, so taps such as CmdChargeClick act on
        // that card.
        await _app.SendAsync($"set Entity.BindSelectedCardPosition {position}");
        await _app.SendAsync(lines);
        return await _app.ScreenAsync<IViewModel>();
    }

    /// <summary>The balances the card list shows, card 1 first.</summary>
    private async Task<int[]> CardListBalancesAsync()
    {
        var list = (Cscl010100ViewModel)await _app.ScreenAsync<IViewModel>();
        // Ordered by card identifier so that card 1 always comes first, whatever order the list
        // displays.
        return await _app.Phone.ReadAsync(() => list.Entity.BindICCards.OrderBy(c => c.MitCardIdentifier).Select(c => c.Amount).ToArray());
    }

    /// <summary>The web view's page (its StartUri with the screen's headers): the script request of the button that calls the command.</summary>
    internal static async Task<string> PageRequestAsync(AppFixture app, string command, string query = "")
    {
        var web = (await app.ScreenAsync<Cscl070200ViewModel>())!;
        using var http = new HttpClient();
        foreach (var (name, value) in web.Headers)
        {
            // The page is requested with the same headers the web view sends, so the server serves
            // the page it would show there.
            http.DefaultRequestHeaders.TryAddWithoutValidation(name, value);
        }
        // The query is appended directly, e.g. "&agree=1", so StartUri already carries a query
        // string.
        var html = await http.GetStringAsync(web.StartUri + query);
        // The non-greedy match takes the JSON array inside the first script element with that id.
        // If there is no match, the group is empty and JArray.Parse throws.
        var buttons = JArray.Parse(Regex.Match(html, "id=\"landenia-bridge\">(.*?)</script>").Groups[1].Value);
        // Single throws unless exactly one button carries that command name; the test gets the
        // request object as JSON text.
        return buttons.Select(b => b["request"]).Single(r => (string)r["commandName"] == command).ToString();
    }

    /// <summary>The page calls the app through the web view's script bridge and gets its answer.</summary>
    private async Task<JavaScriptResponseEntity> CallAppAsync(string request)
    {
        var web = (Cscl070200ViewModel)await _app.ScreenAsync<IViewModel>();
        // The web view command completes this source with its answer, so awaiting its task waits
        // until the app has handled the call.
        var bridge = new JavaScriptBridgeData { RequestParamJson = request, NativeTaskCompletionSource = new() };
        await _app.RunCommandAsync(() => web.CmdWebViewJavascriptLinkCalled.Execute(bridge));
        return await bridge.NativeTaskCompletionSource.Task;
    }

    [Fact]
    public async Task A_member_registers_a_credit_card_through_3D_Secure_and_charges_the_stored_fare_with_it()
    {
        try
        {
            // the sign-in hand-over of an upgrade: member registration page → the phone's card becomes the member's
            _app.Options.LaunchLink = "landenia://launch?TYPE=upgrade&PARAM=1";
            await _app.RunCommandAsync(() => CompositionRoot.StartApplication(null));
            await _app.SendAsync("tap CmdBtnRegisterUseMobileLandenia", "tap CmdBtnRegisterContinue", "tap CmdBtnWhoHave");
            // The "&agree=1" query is appended to the page request before the finish request is
            // extracted.
            await CallAppAsync(await PageRequestAsync(_app, "finishRegisterUserWebView", "&agree=1"));
            Assert.IsType<Cscl020600ViewModel>(await _app.ScreenAsync<IViewModel>());
            _app.Options.LaunchLink = null;
            // SF charge without a credit card: the credit-card page, its 3-D Secure, and back to the charge
            await _app.SendAsync("tap CmdOkBtnClick", "set Entity.BindSelectedCardPosition 0", "tap CmdChargeClick @Entity.SelectedObject", "tap CmdRegisterCreditCardButtonClick",
                "set Entity.NewCreditCardIns @Entity.NewCreditCardList[0]", "tap CmdIssuingMethodSettingCharge2", "tap CmdNextButtonClicked");
            // The answer's Content is turned into a JObject to read the 3-D Secure URL the app
            // received.
            var secure = JObject.FromObject((await CallAppAsync(await PageRequestAsync(_app, "get3DSecureUrl"))).Content);
            using (var http = new HttpClient())
            {
                (await http.PostAsync($"{secure["ThreeDSecureAuthUrl"]}?cardNumber=4111111111111111&cardPeriod=1230", null)).EnsureSuccessStatusCode();
            }
            await CallAppAsync(await PageRequestAsync(_app, "finishRegisterCreditCardWebView"));
            var charge = (Cscl040100ViewModel)await _app.ScreenAsync<IViewModel>();
            // Only the last four digits of the card posted to the 3-D Secure page stay visible.
            Assert.Equal("************1111", charge.Entity.CreditCardNumber);

            await _app.SendAsync("tap CmdChargeAmountButtonClick @Entity.ChargeAmountButton3");
            // the user retypes the amount the button put in with a thousands comma
            await _app.SendAsync($"set Entity.ChargeAmount {int.Parse(charge.Entity.ChargeAmount):#,0}", "tap CmdSettlementCreditCardButtonClick", "yes");

            var amount = charge.Entity.ChargeAmountButton3;
            // Card 1 grows by the charged amount, while card 2 keeps its 320.
            Assert.Equal(new[] { 1500 + amount, 320 }, await CardListBalancesAsync());
            await _app.SendAsync("tap CmdSFHistoryClick");
            var newest = ((Cscl050100ViewModel)await _app.ScreenAsync<IViewModel>()).Entity.SfHistoryListItem[0];
            // The newest SF row comes first and shows the charged amount and the balance after it.
            Assert.Equal((amount, 1500 + amount), (newest.AmountText, newest.BalanceText));
        }
        finally
        {
            // the other tests begin with the phone's anonymous cards
            _app.Options.LaunchLink = null;
            lock (_app.Mpf)
            {
                // Removes every card's owner and credit card and clears the app's tokens on the UI
                // thread, so the next test sees anonymous cards.
                foreach (var card in _app.Mpf.Cards.Values)
                {
                    (card.Owner, card.CreditCard) = (null, null);
                }
            }
            await _app.OnUiAsync(async () =>
            {
                await AppFixture.Business.ClearAllToken();
                return true;
            });
        }
    }

    [Fact]
    public async Task A_charge_below_the_minimum_or_over_the_card_limit_is_refused_on_the_charge_screen()
    {
        var charge = (Cscl040100ViewModel)await FromCardListAsync(0, "tap CmdChargeClick @Entity.SelectedObject");
        var entity = charge.Entity;
        var refused = new List<string>();

        // One charge unit below the minimum and one unit above the maximum, so each amount falls
        // just outside its limit.
        foreach (var amount in new[] { entity.ChargeMinAmount - entity.ChargeUnitAmount, entity.MaxChargeAmount + entity.ChargeUnitAmount })
        {
            await _app.SendAsync($"set Entity.ChargeAmount {amount}", "tap CmdPaymentButtonClicked");
            refused.Add(entity.ChargeAmountErrorMessage);
        }

        var item = await MessageAsync("MICL000000433");
        // The first refusal quotes the allowed range and the second quotes the card's SF limit,
        // both for the same item name.
        Assert.Equal(new[]
        {
            await MessageAsync("MECL000040011", item, entity.ChargeMinAmount, entity.ChargeMaxAmount),
            await MessageAsync("MECL000040016", item, entity.SfLimitValue),
        }, refused);
        // A refused charge stays on the same screen instance; no navigation takes place.
        Assert.Same(charge, await _app.ScreenAsync<IViewModel>());
    }

    [Fact]
    public async Task A_pocket_within_the_limit_is_received_onto_the_selected_card_on_the_way_to_the_point_menu()
    {
        await FromCardListAsync(1);
        lock (_app.Mpf)
        {
            // 320 + 500 stays within the card limit, so the pocket can be received.
            _app.Mpf.GrantPocket(Card2, 500, "キャンペーン", "LANDENIA");
        }

        await _app.SendAsync("tap CmdPointChargeClick");

        var menu = (Cscl040300ViewModel)await _app.ScreenAsync<IViewModel>();

        Assert.Equal(await MessageAsync("MICL000000049"), menu.Entity.BusinessMessageText);
        // The session's selected card must be card 2, whose identifier ends with Card2 minus its
        // first two characters.
        Assert.EndsWith(Card2[2..], await _app.Phone.ReadAsync(() =>
            AppFixture.Business.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo.CardInfo.MitCardIdentifier));
        await _app.SendAsync("tap CmdBtnGoToTop");
        // The received pocket is added to card 2 only.
        Assert.Equal(new[] { 1500, 320 + 500 }, await CardListBalancesAsync());
    }

    [Fact]
    public async Task The_points_are_charged_onto_the_selected_card_after_the_yes_no_question()
    {
        await FromCardListAsync(0);
        lock (_app.Mpf)
        {
            _app.Mpf.GrantPoints(Card1, 700);
        }
        await _app.SendAsync("tap CmdPointChargeClick");
        var menu = (Cscl040300ViewModel)await _app.ScreenAsync<IViewModel>();
        Assert.Equal(700, menu.Entity.ChargeablePointsText);

        await _app.SendAsync("tap CmdBtnChargePoint", "yes");

        Assert.Equal(new[] { 1500 + 700, 320 }, await CardListBalancesAsync());
    }

    [Fact]
    public async Task A_pocket_over_the_card_limit_stays_unreceived_and_leads_on_to_the_point_menu()
    {
        // Sized to land 10 over the limit once received. For example, with a limit of 20000 the
        // pocket is 19690, and 320 + 19690 = 20010.
        var pocket = int.Parse(_app.Landenia.State.StartupInfo["ChargeAmountInfo.SfLimitValue"]) - 320 + 10;
        await FromCardListAsync(1);
        int id;
        lock (_app.Mpf)
        {
            // Value throws if the grant gives no id; the id is needed to remove the pocket
            // afterwards.
            id = _app.Mpf.GrantPocket(Card2, pocket, "キャンペーン", "LANDENIA")!.Value;
        }
        try
        {
            await _app.SendAsync("tap CmdPointChargeClick");
            // Instead of the point menu, a guide screen shows the pocket that could not be
            // received.
            var guide = (Cscl040200ViewModel)await _app.ScreenAsync<IViewModel>();
            Assert.Equal(pocket, guide.Entity.UnreceivedPoints);

            await _app.SendAsync("tap CmdOkButtonClick");

            Assert.Equal(pocket, ((Cscl040300ViewModel)await _app.ScreenAsync<IViewModel>()).Entity.NumberOfUnreceivedPoints);
        }
        finally
        {
            lock (_app.Mpf)
            {
                // Removes only this pocket, so card 2 returns to its shipped state for other
                // tests.
                _app.Mpf.Cards[Card2].Pockets.RemoveAll(p => p.Id == id);
            }
        }
    }

    [Fact]
    public async Task The_SF_history_shows_each_card_rows_with_dates_amounts_and_balances()
    {
        var rows = new List<(string, int?, int?)[]>();
        foreach (var position in new[] { 0, 1 })
        {
            var history = (Cscl050100ViewModel)await FromCardListAsync(position, "tap CmdSFHistoryClick");
            rows.Add(history.Entity.SfHistoryListItem.Select(r => (r.UseDateText, r.AmountText, r.BalanceText)).ToArray());
        }

        // Rows are newest first; going back one row adds back 210: 1500 + 210 = 1710, and 1710 +
        // 210 = 1920. The oldest row carries no amount.
        Assert.Equal(new (string, int?, int?)[] { ("20261208", -210, 1500), ("20261207", -210, 1710), ("20261201", null, 1920) }, rows[0]);
        Assert.Equal(new (string, int?, int?)[] { ("20261209", null, 320) }, rows[1]);
    }

    [Fact]
    public async Task The_point_charge_page_gets_the_card_id_and_its_finish_call_returns_to_the_point_menu()
    {
        var web = (Cscl070200ViewModel)await FromCardListAsync(1, "tap CmdPointChargeClick", "tap CmdBtnApplyChargePoint");
        var cardId = await _app.Phone.ReadAsync(() => AppFixture.Business.Session.Get<IUserSessionStore, UserInfo>().SelectedIcCardInfo.CardInfo.UserInfo.ICCardID);
        // The trailing "&" makes sure the whole card id is the parameter value, not just a prefix
        // of a longer one.
        Assert.Contains($"ICCardID={cardId}&", web.StartUri);

        // A request written by hand, in the same shape the page's buttons send, with a null
        // parameter.
        var answer = await CallAppAsync("{\"commandName\":\"finishPointChargeApplyWebView\",\"parameter\":null}");

        Assert.True(answer.IsSuccess);
        Assert.Equal(await MessageAsync("MICL000000338"), ((Cscl040300ViewModel)await _app.ScreenAsync<IViewModel>()).Entity.BusinessMessageText);
    }
}
