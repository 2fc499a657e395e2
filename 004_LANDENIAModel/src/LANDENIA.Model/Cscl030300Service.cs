using TorvaRia.MitSdk;
using Newtonsoft.Json;
using LANDENIA.Common;
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// SC画面（通勤定期購入説明）
    /// </summary>
    public class Cscl030300Service : BaseModelService
    {
    }
}
