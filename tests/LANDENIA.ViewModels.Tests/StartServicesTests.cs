/*
 * Drives the app's start on the phone against the server and MPF state held by the shared fixture.
 * The first test runs the start once per minimum app version set on the server. It records the
 * screen and session error type each run produces, then restores the minimum in finally so later
 * tests start without one. The second test starts a phone without cards, links a fresh member to
 * an MPF user, and signs in by taps and browser input. It then checks the session values and the
 * next screen. Server state is written only under its Gate lock, and MPF state only under a lock
 * on the MPF object.
 */
using LandeniaServer;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl02;
using LANDENIA.ViewModels.Cscl07;
using MpfServer;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>The services the start joins (LANDENIA server interface, sign-in), as the phone drives the app.</summary>
[Collection(nameof(AppCollection))]
public sealed class StartServicesTests
{
    private readonly AppFixture _app;

    public StartServicesTests(AppFixture app)
    {
        _app = app;
    }

    [Fact]
    public async Task The_start_sends_the_app_version_so_only_a_minimum_above_it_forces_the_update()
    {
        _app.UseSdkBehindLicence();
        var results = new Dictionary<string, (Type Screen, AppErrorType ErrorType)>();
        try
        {
            // With the phone at 1.0.0, 0.9.0 lies below it and lets the start through, while 1.0.1
            // lies above it and must force the update.
            foreach (var minimum in new[] { "0.9.0", "1.0.1" })
            {
                lock (_app.Landenia.State.Gate)
                    _app.Landenia.State.MinimumAppVersion = minimum;
                // Each loop starts the app afresh, so the second run's screen replaces the first.
                await _app.RunCommandAsync(() => CompositionRoot.StartApplication(null));
                // Reads the active screen type and the session's error type together on the
                // phone's thread, right after that start.
                results[minimum] = await _app.Phone.ReadAsync(() => (_app.Phone.ActiveViewModel.GetType(),
                    AppFixture.Business.Session.Get<IBusinessSessionStore, BizSessionInfo>().ErrorCLInfo.ErrorType));
            }
        }
        finally
        {
            // Restored even when an assertion or start fails, so the other tests in the collection
            // see no minimum.
            lock (_app.Landenia.State.Gate)
                _app.Landenia.State.MinimumAppVersion = null;
        }

        // the phone's app version is 1.0.0
        Assert.Equal(typeof(Cscl010100ViewModel), results["0.9.0"].Screen);
        Assert.Equal((typeof(Cscl070100ViewModel), AppErrorType.RequiredAppVersion), results["1.0.1"]);
        // the error screen of a forced update offers the update, without "later"
        var error = (await _app.ScreenAsync<Cscl070100ViewModel>())!.Entity;
        Assert.Equal((true, false), (error.UpdateVisable, error.LateVisable));
    }

    [Fact]
    public async Task A_sign_in_from_the_app_menu_through_the_phone_browser_logs_in_the_linked_member()
    {
        // a phone without a card starts on the app menu; the member's card-platform account is linked (registered on an earlier phone)
        _app.UseSdkBehindLicence(withCards: false);
        await _app.RunCommandAsync(() => CompositionRoot.StartApplication(null));
        // Without cards, the start lands on the app menu rather than the card list.
        Assert.Equal(typeof(Cscl020100ViewModel), await _app.Phone.ReadAsync(() => _app.Phone.ActiveViewModel.GetType()));
        Member member;
        lock (_app.Landenia.State.Gate)
            member = _app.Landenia.State.CreateMember();
        User linked;
        lock (_app.Mpf)
        {
            // The user number comes from the MPF counter, and LinkedSubject ties this
            // non-temporary user to the member's id.
            linked = new User { Number = _app.Mpf.Next(), Temp = false, LinkedSubject = member.Id };
            _app.Mpf.Users[linked.Number] = linked;
        }

        // The tap opens the sign-in in the phone's browser, and the second send answers that
        // browser step with the member's id.
        await _app.Phone.SendAsync("tap CmdBtnMobileLandeniaReceive");
        await _app.Phone.SendAsync(member.Id);

        var (nonce, accessToken, memberNumber, screen) = await _app.Phone.ReadAsync(() => (
            AppFixture.Business.Session.Get<IAppSessionStore, AppInfo>().Nonce,
            AppFixture.Business.Session.Get<IUserSessionStore, UserInfo>().AccessToken,
            AppFixture.Business.AppMasterInfo.MemberNumber,
            _app.Phone.ActiveViewModel.GetType()));
        // The sign-in must have left a nonce in the app session.
        Assert.False(string.IsNullOrEmpty(nonce));
        lock (_app.Landenia.State.Gate)
            Assert.Same(member, _app.Landenia.State.MemberOfAccessToken(accessToken));
        // The app records the linked MPF user's number as its member number.
        Assert.Equal(linked.Number, memberNumber);
        // the next screen (Cscl0123, unreceived cards) takes the step the app menu sets
        Assert.Equal(typeof(Cscl012300ViewModel), screen);
    }
}
