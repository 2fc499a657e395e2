using IdentityModel.OidcClient.Browser;
using LANDENIA.Common;

namespace LANDENIA.Models.BusinessCommon.Oidc
{
    /// <summary>
    /// OIDC認可に使うブラウザ（ホストが実装する）
    /// </summary>
    public interface IOidcBrowser : IBrowser, ISingletonService
    {
    }
}
