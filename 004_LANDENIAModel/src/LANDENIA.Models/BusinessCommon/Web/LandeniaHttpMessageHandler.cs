using LANDENIA.Common.Logging;
using LANDENIA.Common.Web;

namespace LANDENIA.Models.BusinessCommon.Web
{
    /// <summary>
    /// LANDENIA HTTPメッセージハンドラー
    /// </summary>
    public class LandeniaHttpMessageHandler : BaseFwHttpMessageHandler, ILandeniaHttpMessageHandler
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="logger">ロガー</param>
        public LandeniaHttpMessageHandler(ILogger logger)
            : base(logger)
        {
        }
    }
}
