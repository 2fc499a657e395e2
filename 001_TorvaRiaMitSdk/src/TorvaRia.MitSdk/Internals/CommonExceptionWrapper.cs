/*
 * Maps any exception raised inside the SDK to the one shown to callers. SDK exceptions pass
 * through, HttpRequestException and TaskCanceledException become NetworkException, and anything
 * else becomes MitSdkUnhandledException. While the chip write is running, server business errors
 * and network errors are wrapped once more in RestartException.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Internals
{
    /// <summary>
    /// SDK内でスローした例外から、外側に公開したい例外に変換する。
    /// </summary>
    internal static class CommonExceptionWrapper
    {
        /// <summary>
        /// 発生した例外を、外側に公開する例外に変換する
        /// </summary>
        /// <param name="ex">発生した例外</param>
        /// <param name="isProcessingWriteChipData">カードのIDmを取得し、WebAPIサーバーから会員情報を取得し、ICカードに書き込むまでの一連の処理のうち、ICカードに書き込む処理を実行中であれば true かつ処理中が安全である、そうでなければ false</param>
        /// <returns>変換された例外</returns>
        public static Exception Wrap(Exception ex, bool isProcessingWriteChipData)
        {
            if (ex is MitSdkException mitSdkException)
            {
                if (mitSdkException is ServerBusinessException serverException)
                {
                    if (isProcessingWriteChipData)
                    {
                        return new RestartException(serverException.Message, serverException);
                    }
                }

                if (mitSdkException is NetworkException nex)
                {
                    if (isProcessingWriteChipData)
                    {
                        return new RestartException(nex.Message, nex);
                    }
                }

                // Any other SDK exception, or a business or network error outside the write step,
                // is returned as the same instance.
                return mitSdkException;
            }
            else if (ex is TaskCanceledException || ex is HttpRequestException)
            {
                // TaskCanceledException is grouped with HttpRequestException, so a cancelled
                // request (for example an HttpClient timeout) is reported as NetworkException,
                // which then becomes the inner exception of the RestartException below.
                var nex = new NetworkException(ex.Message, ex);
                if (isProcessingWriteChipData)
                {
                    return new RestartException(nex.Message, nex);
                }

                return nex;
            }

            return new MitSdkUnhandledException(ex.Message, ex);
        }
    }
}
