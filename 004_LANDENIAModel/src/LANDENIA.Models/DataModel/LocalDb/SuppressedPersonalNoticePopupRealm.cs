using LANDENIA.Common.LocalDb;
using Realms;

namespace LANDENIA.Models.DataModel.LocalDb
{
    /// <summary>
    /// パーソナルお知らせポップアップ抑止情報テーブル
    /// </summary>
    public class SuppressedPersonalNoticePopupRealm : RealmObject, IRealmEntity<SuppressedPersonalNoticePopupRealm>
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
        /// 表示順
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 抑止フラグ
        /// </summary>
        public bool IsSuppressed { get; set; }

        /// <summary>
        /// コピーを作成する
        /// </summary>
        /// <returns>コピー</returns>
        public SuppressedPersonalNoticePopupRealm CreateCopy() => new SuppressedPersonalNoticePopupRealm
        {
            Id = this.Id,
            Optimist = this.Optimist,
            Order = this.Order,
            Title = this.Title,
            IsSuppressed = this.IsSuppressed,
        };
    }
}
