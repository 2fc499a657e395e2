/*
 * Drives the real app through the shared fixture to check that what one screen leaves behind lets
 * the next screen accept it and take the expected branch. Each test starts the application behind
 * the licence and opens the commuter-pass menu through the card list's command. It then either
 * checks the screen type it lands on, or seeds the session and navigates straight to a later
 * screen before executing that screen's next command. Commands run through RunCommandAsync and the
 * resulting screen is read with ScreenAsync, so each assertion sees the screen only after the
 * command has finished.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl03;
using TorvaRia.MitSdk;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>One business step, one value: what a screen sets passes the next screen's checks and takes its branches.</summary>
[Collection(nameof(AppCollection))]
public sealed class BusinessStepTests
{
    private readonly AppFixture _app;

    public BusinessStepTests(AppFixture app)
    {
        _app = app;
        // Applied in the constructor because xUnit builds a new instance for each test, while the
        // collection fixture is shared across them.
        _app.UseSdkBehindLicence();
    }

    /// <summary>Starts the app behind the licence (the card list) and opens the commuter-pass menu of the selected card.</summary>
    private async Task<IViewModel> OpenCommuterPassMenuAsync()
    {
        await _app.RunCommandAsync(() => CompositionRoot.StartApplication(null));
        var list = (Cscl010100ViewModel)await _app.ScreenAsync<IViewModel>();
        // The list's currently selected card is passed as the command parameter, so the menu that
        // opens belongs to that card.
        await _app.RunCommandAsync(() => list.CmdCommuterPassClick.Execute(list.Entity.SelectedObject));
        return await _app.ScreenAsync<IViewModel>();
    }

    [Fact]
    public async Task The_business_type_the_card_list_sets_passes_the_entry_check_of_the_screen_it_opens()
    {
        Assert.IsType<Cscl030100ViewModel>(await OpenCommuterPassMenuAsync());
    }

    [Fact]
    public async Task A_pass_refund_routes_the_account_input_to_the_pass_refund_confirmation()
    {
        var menu = (Cscl030100ViewModel)await OpenCommuterPassMenuAsync();
        await _app.RunCommandAsync(() => menu.CmdRefundBtnClick.Execute(null));
        // the refund account and the pass refund as the screens between leave them in the session
        await _app.OnUiAsync(async () =>
        {
            // Both session entries are written inside the same UI callback before the navigation
            // starts, so they are in place when Cscl011300 is shown.
            AppFixture.Business.Session.Get<IBusinessSessionStore, BizSessionInfo>().RefundAccountInformation = new()
            {
                BankCode = "0001", BankName = "みずほ銀行", BankBranchCode = "001", BankBranchName = "東京営業部",
                AccountType = AccountType._1, AccountNumber = "1234567", AccountLastName = "ヤマダ", AccountFirstName = "タロウ",
            };
            // The stored known-route result carries a pass refund (RefundInfo.Pass set), which is
            // the case the test expects to send the account input on to Cscl012800.
            AppFixture.Business.Session.Put<IBusinessSessionStore>(new GetCommuterPassInfoOfKnownRouteResult
            {
                CardList = new()
                {
                    CommuterPassInfo = new() { TicketFace = new() { StartDate = "2026-12-01", EndDate = "2027-05-31" } },
                    RefundInfo = new() { Pass = new() { Contents = new(), TransferAccountFlg = true } },
                },
            });
            // The result of NavigateTo is handed to ExecuteNavigation and awaited, so the screen
            // is shown before OnUiAsync returns.
            await _app.Phone.Navigator.ExecuteNavigation(_app.Phone.Navigator.NavigateTo(typeof(Cscl011300ViewModel)));
            // The returned value only satisfies OnUiAsync's result type.
            return true;
        });
        var input = (Cscl011300ViewModel)await _app.ScreenAsync<IViewModel>();

        // Next reads the refund account and the refund result that were seeded into the session
        // above.
        await _app.RunCommandAsync(() => input.CmdNextButtonClick.Execute(null));

        Assert.IsType<Cscl012800ViewModel>(await _app.ScreenAsync<IViewModel>());
    }
}
