namespace TorvaRia.MitSdk.MpfWebApi.Interfaces
{
    /// <summary>
    /// セッションIDジェネレーター
    /// </summary>
    internal interface ISessionIDGenerator
    {
        /// <summary>
        /// セッションIDを生成する
        /// </summary>
        /// <param name="xMpfHeader">IC通信で取得したヘッダ</param>
        /// <returns>セッションID</returns>
        string GenerateSessionID(string xMpfHeader);
    }
}
