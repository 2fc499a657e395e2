// Stand-in for the phone's launch intent: the link the OS (last) started the app with; the SDK (LaunchHelper) reads its launch options (TYPE/PARAM).
using Android.Content;
using LANDENIA.Common.Utility;
using TorvaRia.MitSdk;
using TorvaRia.MitSdk.Android;

namespace LANDENIA.Phone.Platform
{
    /// <summary>The launch options of the intent the phone started the app with.</summary>
    public sealed class PhoneLaunchOptionsService : IExtractLaunchOptionsService
    {
        private readonly Func<Intent> _intent;

        /// <param name="intent">The intent of the latest launch (the OS may launch the app again with another link).</param>
        public PhoneLaunchOptionsService(Func<Intent> intent)
        {
            _intent = intent;
        }

        public bool IsExistsOSLinkParameters => _intent().Data != null;

        public StartupParameters.StartupInfoItem ExtractLaunchOptions() => LaunchHelper.ExtractLaunchOptionsAndroid(_intent());
    }
}
