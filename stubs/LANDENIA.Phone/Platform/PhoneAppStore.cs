// Stand-in for the phone's app store (Google Play): opening a store page is shown on the console; nothing is bought or installed.
using LANDENIA.UICommon.AppStore;

namespace LANDENIA.Phone.Platform
{
    /// <summary>The phone's app store.</summary>
    public sealed class PhoneAppStore : IAppStore
    {
        private readonly PhoneConsole _console;

        public PhoneAppStore(PhoneConsole console)
        {
            _console = console;
        }

        public Task Open(string id)
        {
            _console.WriteLine($"[app store] {id}");
            return Task.CompletedTask;
        }

        public Task OpenUri(string uri)
        {
            _console.WriteLine($"[app store] {uri}");
            return Task.CompletedTask;
        }
    }
}
