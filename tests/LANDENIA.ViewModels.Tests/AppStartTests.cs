/*
 * Checks the app's start through AppFixture, which all tests in AppCollection share, so the phone,
 * its container and the server persist between tests. One test reads the start the fixture
 * recorded in InitializeAsync; the other switches the SDK factory, launches the app, then restarts
 * it from the screen it reached.
 */
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.ViewModels.Cscl01;
using LANDENIA.ViewModels.Cscl02;
using LANDENIA.ViewModels.Cscl07;
using TorvaRia.MitSdk;
using Xunit;

namespace LANDENIA.ViewModels.Tests;

/// <summary>The program's start as the phone does it.</summary>
[Collection(nameof(AppCollection))]
public sealed class AppStartTests
{
    private readonly AppFixture _app;

    public AppStartTests(AppFixture app)
    {
        _app = app;
    }

    [Fact]
    public async Task Without_a_vendor_licence_the_start_ends_on_the_error_screen()
    {
        // Recorded once when the fixture started, so a later switch of the SDK factory does not
        // change it.
        var (screen, message, errorType) = _app.StartResult;

        Assert.Equal(typeof(Cscl070100ViewModel), screen);
        Assert.Equal(AppErrorType.Reboot, errorType);
        // The expected text is looked up through the app's own message table on the phone's
        // thread.
        Assert.Equal(await _app.Phone.ReadAsync(() => AppFixture.Business.GetMessage("MECL000010001")), message);
    }

    [Fact]
    public async Task Behind_the_licence_a_launch_and_a_restart_reach_the_root_screen_the_startup_info_chooses()
    {
        _app.UseSdkBehindLicence();

        // RunCommandAsync waits until the command pipeline reports the start finished, so the next
        // read sees the settled screen.
        await _app.RunCommandAsync(() => CompositionRoot.StartApplication(null));
        var launched = await ReadStartAsync();
        await _app.RunCommandAsync(() => launched.Screen.CmdRestartApplication.Execute(null));
        var restarted = await ReadStartAsync();

        foreach (var start in new[] { launched, restarted })
        {
            // WELCOME in the startup info leads to Cscl020100ViewModel; any other or missing
            // screen id leads to Cscl010100ViewModel.
            Assert.Equal(start.ScreenId == StartupResult.StartupInfoResponse.ScreenIDs.WELCOME ? typeof(Cscl020100ViewModel) : typeof(Cscl010100ViewModel), start.Screen.GetType());
            Assert.Equal(_app.Landenia.State.StartupInfo["ChargeAmountInfo.SfLimitValue"], start.SfLimitValue.ToString());
        }
        Assert.Equal((true, AppStartupKbn.Normal), (launched.IsFirstLaunch, launched.Kbn));
        Assert.Equal((false, AppStartupKbn.Restart), (restarted.IsFirstLaunch, restarted.Kbn));
        // A restart builds a new root screen object rather than reusing the launched one.
        Assert.NotSame(launched.Screen, restarted.Screen);
    }

    private Task<(IViewModel Screen, string ScreenId, int? SfLimitValue, bool IsFirstLaunch, AppStartupKbn Kbn)> ReadStartAsync() => _app.Phone.ReadAsync(() =>
    {
        var appInfo = AppFixture.Business.Session.Get<IAppSessionStore, AppInfo>();
        return (_app.Phone.ActiveViewModel, appInfo.AppStartupInfo?.ScreenID, appInfo.LandeniaAppStartupInfo.ChargeAmountInfo.SfLimitValue, appInfo.IsFirstLaunch, appInfo.AppStartupKbn);
    });
}
