using TorvaRia.MitSdk;
using Realms;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// Cscl031200 定期新規購入サービスクラスです
    /// </summary>
    public class Cscl031200Service : BaseModelService
    {
    }
}
