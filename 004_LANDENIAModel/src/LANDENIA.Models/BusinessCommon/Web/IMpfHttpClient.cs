using LANDENIA.Common;
using LANDENIA.Common.Web;

namespace LANDENIA.Models.BusinessCommon.Web
{
    /// <summary>
    /// MPF HTTPクライアント
    /// </summary>
    public interface IMpfHttpClient : IHttpClient, ISingletonService
    {
    }
}
