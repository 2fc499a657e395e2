using TorvaRia.MitSdk;
using LANDENIA.Common.Cscl031200;
using LANDENIA.Common.Utils;
using LANDENIA.DataModelUtil;
using LANDENIA.RequestModel.DataModel;
using LANDENIA.RequestModel.Model;
using Realms;
using LANDENIA.common;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// Cscl031200 定期新規購入サービスクラスです
    /// </summary>
    public class Cscl031200Service : BaseModelService
    {
    }
}
