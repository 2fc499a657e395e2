namespace LANDENIA.Models.BusinessCommon.Web.Jws
{
    /// <summary>
    /// JWS エンコーダー
    /// </summary>
    public interface IJwsEncoder
    {
        /// <summary>
        /// DataMember属性付きプロパティをクレームとするJWS（コンパクト形式）を作成する
        /// </summary>
        /// <param name="content">クレームの元となるオブジェクト</param>
        /// <returns>JWS</returns>
        string JwsEncode(object content);
    }
}
