using LANDENIA.Common.LocalDb;
using Realms;

namespace LANDENIA.Models.DataModel.LocalDb
{
    /// <summary>
    /// 全体お知らせテーブル
    /// </summary>
    public class PublicaNoticeRealm : RealmObject, IRealmEntity<PublicaNoticeRealm>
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
        /// タイトル
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 掲載開始日時
        /// </summary>
        public DateTimeOffset StartDate { get; set; }

        /// <summary>
        /// 掲載終了日時
        /// </summary>
        public DateTimeOffset EndDate { get; set; }

        /// <summary>
        /// 表示順
        /// </summary>
        public int OrderRow { get; set; }

        /// <summary>
        /// 本文（HTML）
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// リンクURL
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// コピーを作成する
        /// </summary>
        /// <returns>コピー</returns>
        public PublicaNoticeRealm CreateCopy() => new PublicaNoticeRealm
        {
            Id = this.Id,
            Optimist = this.Optimist,
            Title = this.Title,
            StartDate = this.StartDate,
            EndDate = this.EndDate,
            OrderRow = this.OrderRow,
            Message = this.Message,
            Url = this.Url,
        };
    }
}
