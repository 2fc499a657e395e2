// Stand-in for the phone's other apps (mobile wallet, FeliCa IC settings) and its notification badge: launching them is shown on the console.
using LANDENIA.Models.BusinessCommon;

namespace LANDENIA.Phone.Platform
{
    /// <summary>Launches the phone's other apps.</summary>
    public sealed class PhoneLaunchExternalAppManager : ILaunchExternalAppManager
    {
        private readonly PhoneConsole _console;

        public PhoneLaunchExternalAppManager(PhoneConsole console)
        {
            _console = console;
        }

        public Task LaunchMobileFelicaIcSettingApp()
        {
            _console.WriteLine("[external app] FeliCa IC settings");
            return Task.CompletedTask;
        }

        public void LaunchMobileWalletApp(string service, string cid)
        {
            _console.WriteLine($"[external app] mobile wallet service={service} cid={cid}");
        }

        public void LaunchMobileWalletAppSetup()
        {
            _console.WriteLine("[external app] mobile wallet setup");
        }
    }

    /// <summary>The phone's notifications (app icon badge).</summary>
    public sealed class PhoneRemoteNotificationManager : IRemoteNotificationManager
    {
        private readonly PhoneConsole _console;

        public PhoneRemoteNotificationManager(PhoneConsole console)
        {
            _console = console;
        }

        public Task SetBadgeCount(int count)
        {
            _console.WriteLine($"[notification] badge {count}");
            return Task.CompletedTask;
        }
    }
}
