/*
 * Path pieces for one endpoint. A non-null CustomSitePath, when passed to ResolveRequestUri,
 * overrides the resolver's site path.
 */
namespace TorvaRia.MitSdk.MpfWebApi.Util
{
    internal class EndpointTableItem
    {
        public string LargeCategory { get; set; }
        public string SmallCategory { get; set; }
        public string ApiName { get; set; }
        public string CustomSitePath { get; set; }
    }
}
