using LANDENIA.Common;

namespace LANDENIA.Models.BusinessCommon
{
    /// <summary>
    /// リモート通知管理（ホストが実装する）
    /// </summary>
    public interface IRemoteNotificationManager : ISingletonService
    {
        /// <summary>
        /// アプリアイコンのバッジ件数を設定する
        /// </summary>
        /// <param name="count">件数</param>
        Task SetBadgeCount(int count);
    }
}
