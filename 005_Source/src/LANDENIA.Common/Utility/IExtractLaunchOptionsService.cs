using LANDENIA.Common;
using TorvaRia.MitSdk;

namespace LANDENIA.Common.Utility
{
    /// <summary>
    /// OS(リンク・通知など)からアプリが起動された時の起動パラメータを取り出すサービスです。
    /// </summary>
    public interface IExtractLaunchOptionsService : ISingletonService
    {
        /// <summary>
        /// OSから渡された起動パラメータが存在するかどうか。
        /// </summary>
        bool IsExistsOSLinkParameters { get; }

        /// <summary>
        /// OSから渡された起動パラメータを MitSdk の起動情報として取り出します。
        /// </summary>
        /// <returns>起動情報(パラメータが無い場合は null)</returns>
        StartupParameters.StartupInfoItem ExtractLaunchOptions();
    }
}
