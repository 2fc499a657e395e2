using LANDENIA.Common.Config;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Web;

namespace LANDENIA.Models.BusinessCommon.Web
{
    /// <summary>
    /// MPF HTTPクライアント（公開お知らせファイル等の取得）
    /// </summary>
    public class MpfHttpClient : BaseFwHttpClient, IMpfHttpClient
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="logger">ロガー</param>
        /// <param name="propertyManager">プロパティ管理</param>
        public MpfHttpClient(ILogger logger, IPropertyManager propertyManager)
            : base(new MpfHttpMessageHandler(logger), propertyManager)
        {
        }

        /// <summary>
        /// MPF HTTPメッセージハンドラー
        /// </summary>
        private class MpfHttpMessageHandler : BaseFwHttpMessageHandler
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="logger">ロガー</param>
            public MpfHttpMessageHandler(ILogger logger)
                : base(logger)
            {
            }
        }
    }
}
