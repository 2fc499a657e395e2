namespace LANDENIA.Models.BusinessCommon.Web
{
    /// <summary>
    /// 認証付き送信本文への変換
    /// </summary>
    public interface IAuthorizableContentConverter
    {
        /// <summary>
        /// 送信本文を作成する
        /// </summary>
        /// <returns>送信本文</returns>
        HttpContent ReadAsContent();
    }
}
