using System.Net.Http;

namespace TorvaRia.MitSdk.MpfWebApi.Interfaces
{
    /// <summary>
    /// Http通信を行うプラットフォーム固有なMessageHandlerのファクトリ
    /// </summary>
    internal interface IHttpMessageHandlerFactory
    {
        /// <summary>
        /// HttpMessageHandlerを生成する
        /// </summary>
        /// <returns>HttpMessageHandler</returns>
        HttpMessageHandler Create();
    }
}
