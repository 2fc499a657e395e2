using LANDENIA.Common.LocalDb;
using Realms;

namespace LANDENIA.Models.DataModel.LocalDb
{
    /// <summary>
    /// 全体お知らせポップアップ抑止情報テーブル
    /// </summary>
    public class SuppressedPublicNoticePopupRealm : RealmObject, IRealmEntity<SuppressedPublicNoticePopupRealm>
    {
        /// <summary>
        /// ID（主キー）
        /// </summary>
        [PrimaryKey]
        public string Id { get; set; }

        /// <summary>
        /// 楽観ロック用更新日時
        /// </summary>
        public DateTimeOffset Optimist { get; set; }

        /// <summary>
        /// 抑止フラグ
        /// </summary>
        public bool IsSuppressed { get; set; }

        /// <summary>
        /// コピーを作成する
        /// </summary>
        /// <returns>コピー</returns>
        public SuppressedPublicNoticePopupRealm CreateCopy() => new SuppressedPublicNoticePopupRealm
        {
            Id = this.Id,
            Optimist = this.Optimist,
            IsSuppressed = this.IsSuppressed,
        };
    }
}
