using LANDENIA.Common.LocalDb;
using Realms;

namespace LANDENIA.Models.DataModel.LocalDb
{
    /// <summary>
    /// 全体お知らせ既読情報テーブル
    /// </summary>
    public class ReadPublicaNoticeRealm : RealmObject, IRealmEntity<ReadPublicaNoticeRealm>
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
        /// 既読フラグ
        /// </summary>
        public bool IsRead { get; set; }

        /// <summary>
        /// コピーを作成する
        /// </summary>
        /// <returns>コピー</returns>
        public ReadPublicaNoticeRealm CreateCopy() => new ReadPublicaNoticeRealm
        {
            Id = this.Id,
            Optimist = this.Optimist,
            IsRead = this.IsRead,
        };
    }
}
