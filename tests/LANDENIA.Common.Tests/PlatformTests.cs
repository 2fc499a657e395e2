/*
 * Checks the platform utility against the EssentialsHost hooks: foreground switching tied to the
 * main synchronisation context, browser opening with the launch mode for each browser mode, and
 * the NLog file log and resource lookups.
 */
using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Session;
using LANDENIA.Common.Session.Constants;
using LANDENIA.Common.Utility;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Xunit;

namespace LANDENIA.Common.Tests;

public class PlatformTests
{
    private readonly IPlatformUtility _platform = TestHost.Get<IPlatformUtility>();

    [Fact]
    public void Foreground_IsSwitchedOnTheMainThreadOnly_AndReleasesWaiters()
    {
        // No main context is registered yet, so the switch is refused with FwException.
        Assert.Throws<FwException>(() => _platform.OnAppWillEnterForeground());

        var main = new SynchronizationContext();
        SynchronizationContext.SetSynchronizationContext(main);
        // The current thread's context is also registered as the main context, which the test
        // expects to let the foreground switch run on this thread.
        EssentialsHost.MainContext = main;
        try
        {
            var raised = 0;
            _platform.AppWillEnterForeground += (_, _) => raised++;
            _platform.OnAppWillLeaveForeground();
            var wait = _platform.WaitUntilForeground();
            // A short pause shows the wait stays pending while the app is in the background.
            Thread.Sleep(100);
            Assert.False(wait.IsCompleted);

            _platform.OnAppWillEnterForeground();

            Assert.True(wait.Wait(3000));
            Assert.Equal(1, raised);
        }
        finally
        {
            // Handlers, main context and thread context are cleared so later tests start without a
            // main thread.
            _platform.RemoveAllEventsForAppWillEnterForeground();
            EssentialsHost.MainContext = null;
            SynchronizationContext.SetSynchronizationContext(null);
        }
    }

    [Theory]
    [InlineData(BrowserMode.Normal, BrowserLaunchMode.External)]
    [InlineData(BrowserMode.ApplicationBrowserMode, BrowserLaunchMode.SystemPreferred)]
    public async Task OpenBrowser_OpensTheHostBrowserInTheModeAsked(BrowserMode mode, BrowserLaunchMode expected)
    {
        TestHost.Get<ISessionManager>().Put<IAppSessionStore>(ApBaseSessionKey.IsAppForeground, true, false);
        var opened = new List<(Uri, BrowserLaunchMode)>();
        EssentialsHost.OpenBrowser = (uri, launchMode) => { opened.Add((uri, launchMode)); return Task.FromResult(true); };
        try
        {
            await _platform.OpenBrowser("https://localhost/help", mode);
            // Assert.Single also checks the browser hook was called exactly once.
            Assert.Equal((new Uri("https://localhost/help"), expected), Assert.Single(opened));
        }
        finally
        {
            EssentialsHost.OpenBrowser = null;
        }
    }

    [Fact]
    public void Logger_WritesThroughNLogIntoTheDataFolder_AndResourcesResolve()
    {
        TestHost.Get<ILogger>().CommandLog("LANDENIA.Tests", "CSCL0101", "CmdNext");
        // Flush makes NLog write pending entries before the file is read.
        NLog.LogManager.Flush();
        // TestHost empties the data folder at start-up, so one log file is expected.
        var log = Directory.GetFiles(Path.Combine(TestHost.DataFolder, "logs")).Single();
        // FileShare.ReadWrite lets the file be read while NLog may still hold it open for writing.
        using var reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        Assert.Contains("|INFO|", reader.ReadToEnd().Split('\n').Single(l => l.Contains("[CSCL0101][CmdNext]")));

        Assert.Equal("OK", LANDENIA.Resources.Resources.CIFW000000004);
        Assert.Equal("MWFW000000001", LANDENIA.Resources.Resources.MWFW000000001);
    }
}
