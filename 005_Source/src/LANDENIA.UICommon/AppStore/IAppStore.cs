using System.Threading.Tasks;
using LANDENIA.Common;

namespace LANDENIA.UICommon.AppStore
{
    /// <summary>
    /// アプリストアの表示を行うサービスです。
    /// </summary>
    public interface IAppStore : ISingletonService
    {
        /// <summary>
        /// 指定したアプリのストアページを表示します。
        /// </summary>
        Task Open(string id);

        /// <summary>
        /// 指定したURIを表示します。
        /// </summary>
        Task OpenUri(string uri);
    }
}
