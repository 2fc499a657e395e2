namespace TorvaRia.MitSdk.Clients.Setting
{
    /// <summary>
    /// 事業者ごとに異なる設定値です。
    /// </summary>
    internal sealed class CompanyDependencies
    {
        /// <summary>
        /// お知らせファイルのURL
        /// </summary>
        public string PublicNoticeUrl { get; set; }
    }
}
