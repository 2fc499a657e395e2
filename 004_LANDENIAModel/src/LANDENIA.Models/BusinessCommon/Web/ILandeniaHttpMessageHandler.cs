using LANDENIA.Common;
using LANDENIA.Common.Web;

namespace LANDENIA.Models.BusinessCommon.Web
{
    /// <summary>
    /// LANDENIA HTTPメッセージハンドラー（LANDENIA API・OIDC通信で共用する）
    /// </summary>
    public interface ILandeniaHttpMessageHandler : IHttpMessageHandler, ISingletonService
    {
    }
}
