/*
 * Carries startup input as a single entry holding two strings, Type and Param, both passed as
 * given.
 */
namespace TorvaRia.MitSdk
{
    /// <summary>
    /// 起動パラメータ
    /// </summary>
    public sealed class StartupParameters
    {
        public StartupInfoItem StartupInfo { get; set; }

        public sealed class StartupInfoItem
        {
            public string Type { get; set; }

            public string Param { get; set; }
        }
    }
}
