/*
 * Carries the outcome of a view model's pre-navigation initialization: a success flag and an
 * optional follow-up navigation request. Instances come only from the Succeed and Failed
 * properties and the Forward method. Each of these builds a new object, so a caller that changes
 * the public setters changes only its own result.
 */
namespace LANDENIA.UICommon.Navigation
{
    /// <summary>
    /// ViewModel の画面遷移前設定処理の実行結果を格納するクラスです。
    /// </summary>
    public class NavigationInitilizeResult
    {
        /// <summary>
        /// 遷移初期化処理が成功したかどうか。
        /// OnFrontNavigatingInitialize の結果で IsSucceed が True だった場合のみ ViewModel の OnFrontNavigatedが実行されます。
        /// </summary>
        public bool IsInitilizeSucceed { get; set; }

        /// <summary>
        /// 遷移前設定処理の処理結果により更に別画面への遷移が必要な場合に、遷移先情報を返します。
        /// </summary>
        public INavigationRequest ForwardRequest { get; set; }

        /// <summary>
        /// Private, so results can only be made through the three factory members below.
        /// </summary>
        private NavigationInitilizeResult() { }

        /// <summary>
        /// 遷移可能な状態であることを表す結果です。
        /// </summary>
        public static NavigationInitilizeResult Succeed
        {
            // A new instance on every read, never a shared cached one.
            get
            {
                return new NavigationInitilizeResult
                {
                    IsInitilizeSucceed = true
                };
            }
        }

        /// <summary>
        /// 遷移不可能な状態であることを表す結果です。
        /// </summary>
        public static NavigationInitilizeResult Failed
        {
            get
            {
                return new NavigationInitilizeResult
                {
                    IsInitilizeSucceed = false
                };
            }
        }

        /// <summary>
        /// 別画面への遷移が必要な状態であることを表す結果です。
        /// OnFrontNavigateToでオフラインアラートが発生する場合や、状態依存でアラートを出さずに戻る必要がある場合に使用します。
        /// </summary>
        /// <param name="navigationRequest">遷移先情報</param>
        public static NavigationInitilizeResult Forward(INavigationRequest navigationRequest)
        {
            // A forward counts as success, so IsInitilizeSucceed is true and ForwardRequest holds
            // whatever was passed, which is null if the caller passed null.
            return new NavigationInitilizeResult
            {
                IsInitilizeSucceed = true,
                ForwardRequest = navigationRequest
            };
        }
    }
}
