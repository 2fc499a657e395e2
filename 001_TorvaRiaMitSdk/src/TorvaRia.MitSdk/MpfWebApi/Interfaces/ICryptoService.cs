namespace TorvaRia.MitSdk.MpfWebApi.Interfaces
{
    /// <summary>
    /// 暗号化サービス。
    /// </summary>
    internal interface ICryptoService
    {
        /// <summary>
        /// データを暗号化する。
        /// </summary>
        /// <param name="data">データ。</param>
        /// <returns>暗号化データ。</returns>
        byte[] Encrypt(byte[] data);
    }
}
