/*
 * Gives screen services shared access to the business manager, its session and the logger, plus
 * logging helpers and one SDK call. Each property resolves from ServiceContainer on every access;
 * no reference is kept. Log entries carry the concrete subclass name from GetType and the calling
 * method name, which CallerMemberName fills in unless the two-string LogError overload passes a
 * name explicitly. IssueMemberICCardAsync does not call the SDK client itself; it hands the
 * client's method and the parameters to BusinessManager.CallAsyncSdkApi.
 */
using System.Runtime.CompilerServices;
using LANDENIA.Common;
using LANDENIA.Common.Logging;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using TorvaRia.MitSdk;

namespace LANDENIA.Models
{
    /// <summary>
    /// 画面別サービスの基底クラス
    /// </summary>
    public abstract class BaseModelService : ITransientService
    {
        /// <summary>
        /// ビジネスマネージャ
        /// </summary>
        protected BusinessManager BusinessManager => ServiceContainer.GetInstance<BusinessManager>();

        /// <summary>
        /// セッション
        /// </summary>
        protected ISessionManager Session => this.BusinessManager.Session;

        /// <summary>
        /// ロガー
        /// </summary>
        private ILogger Logger => ServiceContainer.GetInstance<ILogger>();

        /// <summary>
        /// エラーログを出力する
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="exception">例外</param>
        /// <param name="methodName">メソッド名</param>
        protected void LogError(string message, Exception exception = null, [CallerMemberName] string methodName = null)
        {
            // A null exception selects the logger overload without one. If the container yields no
            // logger, the ?. operator skips logging in both branches.
            if (exception == null)
            {
                this.Logger?.Error(this.GetType().FullName, message, methodName);
            }
            else
            {
                this.Logger?.Error(this.GetType().FullName, message, exception, methodName);
            }
        }

        /// <summary>
        /// エラーログを出力する
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="methodName">メソッド名</param>
        protected void LogError(string message, string methodName)
            => this.LogError(message, null, methodName);

        /// <summary>
        /// デバッグログを出力する
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="methodName">メソッド名</param>
        protected void LogDebug(string message, [CallerMemberName] string methodName = null)
            => this.Logger?.Debug(this.GetType().FullName, message, methodName);

        /// <summary>
        /// 会員ICカード発行APIを実行する
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        /// <returns>発行結果</returns>
        protected async Task<IssueMemberICCardResult> IssueMemberICCardAsync(IssueMemberICCardParameters parameters)
            => await this.BusinessManager.CallAsyncSdkApi(this.BusinessManager.MitSdkApiClient.IssueMemberICCardAsync, parameters);
    }
}
