// Stand-in for the phone's launch intent: the launch options (type/param) the OS hands the app when a link or the wallet starts it.
using LANDENIA.Common.Utility;
using TorvaRia.MitSdk;

namespace LANDENIA.Phone.Platform
{
    /// <summary>The launch options the phone started the app with.</summary>
    public sealed class PhoneLaunchOptionsService : IExtractLaunchOptionsService
    {
        private readonly string _type;
        private readonly string _param;

        public PhoneLaunchOptionsService(string type, string param)
        {
            _type = type;
            _param = param;
        }

        public bool IsExistsOSLinkParameters => _type != null || _param != null;

        public StartupParameters.StartupInfoItem ExtractLaunchOptions()
        {
            return IsExistsOSLinkParameters ? new StartupParameters.StartupInfoItem { Type = _type, Param = _param } : null;
        }
    }
}
