using System.Text.RegularExpressions;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl02;
using LANDENIA.ViewModels.Cscl07;
using MpfServer;
using Newtonsoft.Json.Linq;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>
/// Registering on the web pages as a user does on the phone behind the licence: sign-up after the member page (CSWV0201),
/// a credit card set from the card detail (CSWV0213 with 3-D Secure),
/// and a sign-in with a wrong member id, refused.
/// </summary>
[Collection(nameof(AppCollection))]
public sealed class MemberRegistrationJobsTests
{
    private const string SampleCard1 = "01010A10E41B2C01";

    private readonly AppFixture _app;

    public MemberRegistrationJobsTests(AppFixture app)
    {
        _app = app;
    }

    [Fact]
    public async Task A_user_registered_on_the_member_page_signs_up_and_the_new_card_shows_on_the_card_list_with_its_first_charge()
    {
        await _app.StartSignedOutAsync(withCards: false);
        await _app.SendAsync("tap CmdBtnCreateLandeniaOrPass", "tap CmdBtnRegisterContinue", "tap CmdBtnWhoNotHave");

        // the member page: agreeing registers the member, whose finish button hands the sign-in over to the app
        var page = await _app.ScreenAsync<Cscl070200ViewModel>();
        using (var http = new HttpClient())
        {
            // Appending agree=1 loads the page as agreed, which registers the member.
            var html = await http.GetStringAsync(page!.StartUri + "&agree=1");
            // The bridge script holds a JSON array; its first entry's request is the finish call
            // the page would send to the app.
            var finish = JArray.Parse(Regex.Match(html, "id=\"landenia-bridge\">(.*?)</script>").Groups[1].Value)[0]["request"]!;
            await _app.SendAsync("tap CmdWebViewJavascriptLinkCalled " + finish.ToString(Newtonsoft.Json.Formatting.None));
        }
        await _app.IssueWithNewCreditCardAsync("マイカード", "4111111111111111", 2000);
        await _app.SendAsync("tap CmdOkBtnClick");

        var list = await _app.ScreenAsync<Cscl010100ViewModel>();
        // Exactly one card, with the name and first charge given at the issue.
        Assert.Equal(new[] { ("マイカード", 2000) }, await _app.Phone.ReadAsync(() => list!.Entity.ICCards.Select(card => (card.Name, card.Amount)).ToArray()));
    }

    [Fact]
    public async Task A_credit_card_set_from_the_card_detail_of_a_member_card_is_registered_and_the_card_list_shows_the_result()
    {
        await _app.StartSignedOutAsync();
        // Makes the sample card a member's. The finally block undoes this, since other tests
        // expect anonymous cards.
        lock (_app.Mpf)
            _app.Mpf.Cards[SampleCard1].Owner = new User { Number = _app.Mpf.Next(), Temp = false };
        try
        {
            var list = await _app.ScreenAsync<Cscl010100ViewModel>();
            // The list position is found by identifier suffix, because the list order is not
            // fixed.
            var position = await _app.Phone.ReadAsync(() => list!.Entity.ICCards.FindIndex(card => card.MitCardIdentifier.EndsWith(SampleCard1)));
            await _app.SendAsync($"set Entity.BindSelectedCardPosition {position}", "tap CmdLANDENIAManagementClick @Entity.SelectedObject", "tap CmdBtnSettingCreditCardInfo",
                "set Entity.NewCreditCardIns @Entity.NewCreditCardList[0]", "tap CmdIssuingMethodSettingCharge2", "tap CmdNextButtonClicked");
            // the credit-card page is told the phone's OS, as the card issue's page is
            Assert.EndsWith("/cc/member/CSWV0213.do?TerminalOs=2", (await _app.ScreenAsync<Cscl070200ViewModel>())!.StartUri);
            // Goes through the 3-D Secure page and returns to the card list.
            await _app.RegisterCreditCardAsync("3566002020360505");

            list = await _app.ScreenAsync<Cscl010100ViewModel>();
            Assert.Equal(await _app.Phone.ReadAsync(() => AppFixture.Business.GetMessage("MICL000000314")), await _app.Phone.ReadAsync(() => list!.Entity.DialogTitle));
            await _app.SendAsync("tap CmdLANDENIAManagementClick @Entity.SelectedObject", "tap CmdBtnSettingCreditCardInfo");
            // Only the last four digits are shown.
            Assert.Equal("************0505", (await _app.ScreenAsync<Cscl020700ViewModel>())!.Entity.CardNo);
        }
        finally
        {
            // the other tests begin with the phone's anonymous cards
            lock (_app.Mpf)
                (_app.Mpf.Cards[SampleCard1].Owner, _app.Mpf.Cards[SampleCard1].CreditCard) = (null, null);
        }
    }

    [Fact]
    public async Task A_wrong_member_id_at_the_sign_in_stays_on_the_app_menu_signed_out()
    {
        await _app.StartSignedOutAsync(withCards: false);

        // The member id is typed as the answer to the sign-in prompt.
        await _app.SendAsync("tap CmdBtnMobileLandeniaReceive", "M99999999");

        // A refused sign-in leaves the app menu active and no access token in the session.
        Assert.Equal((typeof(Cscl020100ViewModel), null), await _app.Phone.ReadAsync(() => (
            _app.Phone.ActiveViewModel.GetType(), AppFixture.Business.Session.Get<IUserSessionStore, UserInfo>().AccessToken)));
    }
}
