using LANDENIA.Common.LocalDb;
using Realms;

namespace LANDENIA.Models.DataModel.LocalDb
{
    /// <summary>
    /// 全体お知らせアイコン画像テーブル
    /// </summary>
    public class PublicaNoticeIconRealm : RealmObject, IRealmEntity<PublicaNoticeIconRealm>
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
        /// 画像データ
        /// </summary>
        public byte[] ImageBody { get; set; }

        /// <summary>
        /// コピーを作成する
        /// </summary>
        /// <returns>コピー</returns>
        public PublicaNoticeIconRealm CreateCopy() => new PublicaNoticeIconRealm
        {
            Id = this.Id,
            Optimist = this.Optimist,
            ImageBody = this.ImageBody,
        };
    }
}
