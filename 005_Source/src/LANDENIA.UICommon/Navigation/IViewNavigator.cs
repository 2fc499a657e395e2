using LANDENIA.Common;
using LANDENIA.ViewModels;
using System;
using System.Threading.Tasks;

namespace LANDENIA.UICommon.Navigation
{
    /// <summary>
    /// 画面の遷移を制御します。
    /// </summary>
    public interface IViewNavigator : ISingletonService
    {
        /// <summary>
        /// エラーを回復可能な状態におく為にSplashへ遷移する可能性があります。
        /// Splash画面への遷移が存在するのは通信エラー時のある時点とSplash画面でMikagi発生時のみになるはずです。
        /// </summary>
        Type SplashViewModelType { get; }

        /// <summary>
        /// 予期しないエラーで違う画面から遷移する可能性のあるエラー画面への遷移が存在します。
        /// エラー画面への遷移が存在するのは現状（2020/08/26時点）では通信処理中エラー時のみになるはずです。
        /// </summary>
        Type ErrorViewModelType { get; }

        /// <summary>
        /// ViewModelの遷移処理を実行します。
        /// </summary>
        Task ExecuteNavigation(INavigationRequest request);

        /// <summary>
        /// 遷移を行わないNavigationRequestを作成します。
        /// </summary>
        INavigationRequest NoNavigation { get; }

        /// <summary>
        /// 指定したViewModel相当のページへの遷移を依頼します。
        /// ダブルバックボタンしないボタンのコマンド発行時の処理で使用します。
        /// </summary>
        /// <typeparam name="TViewModel">遷移先のViewModel</typeparam>
        /// <param name="clearStack">遷移後に戻る遷移を不可能とするかどうか。</param>
        /// <param name="postAction">
        /// 遷移後に ViewModelに対して実行する処理を定義できます。
        /// 「引数True：完全な遷移を行った時点」or「引数False：遷移前ポップアップのキャンセル等で遷移がキャンセルされた時点」で処理が実行されます。
        ///</param>
        INavigationRequest NavigateTo<TViewModel>(bool clearStack = false, Func<bool, Task> postAction = null) where TViewModel : IViewModel;

        /// <summary>
        /// 指定したViewModel相当のページへの遷移を依頼します。
        /// ダブルバックボタンしないボタンのコマンド発行時の処理で使用します。
        /// </summary>
        /// <param name="vmType">遷移先のViewModelの型</param>
        /// <param name="clearStack">遷移後に戻る遷移を不可能とするかどうか。</param>
        /// <param name="postAction">
        /// 遷移後に ViewModelに対して実行する処理を定義できます。
        /// 「引数True：完全な遷移を行った時点」or「引数False：遷移前ポップアップのキャンセル等で遷移がキャンセルされた時点」で処理が実行されます。
        ///</param>
        INavigationRequest NavigateTo(Type vmType, bool clearStack = false, Func<bool, Task> postAction = null);

        /// <summary>
        /// 直前のページへ戻ることを依頼します。
        /// 物理バックボタン押下時の処理で使用します。
        /// </summary>
        /// <param name="postAction">
        /// 遷移後に ViewModelに対して実行する処理を定義できます。
        /// 「引数True：完全な遷移を行った時点」or「引数False：遷移前ポップアップのキャンセル等で遷移がキャンセルされた時点」で処理が実行されます。
        ///</param>
        INavigationRequest GoBack(Func<bool, Task> postAction = null);

        /// <summary>
        /// 指定したViewModel相当のページの直前rに戻ることを依頼します。
        /// </summary>
        /// <typeparam name="TViewModel">戻り先のViewModel</typeparam>
        /// <param name="postAction">
        /// 遷移後に ViewModelに対して実行する処理を定義できます。
        /// 「引数True：完全な遷移を行った時点」or「引数False：遷移前ポップアップのキャンセル等で遷移がキャンセルされた時点」で処理が実行されます。
        ///</param>
        INavigationRequest GoBackTo<TViewModel>(Func<bool, Task> postAction = null) where TViewModel : IViewModel;

        /// <summary>
        /// 指定したViewModel相当のページの直前に戻ることを依頼します。
        /// </summary>
        /// <param name="vmType">戻り先のViewModelの型</param>
        /// <param name="postAction">
        /// 遷移後に ViewModelに対して実行する処理を定義できます。
        /// 「引数True：完全な遷移を行った時点」or「引数False：遷移前ポップアップのキャンセル等で遷移が中止された時点」で処理が実行されます。
        ///</param>
        INavigationRequest GoBackTo(Type vmType, Func<bool, Task> postAction = null);

        /// <summary>
        /// 最後に遷移命令を受けとったViewModelを返します。
        /// 物理バックボタン処理で使用します。
        /// 
        /// 例) Current ViewModel が B ViewModelならNexViewModelはBと考えてください。
        ///――――(遷移前)―――▶(遷移作用内)―――▶(遷移後)―――
        /// Current A  ──────▶  Next   B   ──────▶  A
        /// </summary>
        Type PreviousViewModelType { get; }

        /// <summary>
        /// 渡されたViewModelが現在表示されているViewModelかどうかを返します。
        /// </summary>
        /// <param name="viewModel">判定対象のViewModel</param>
        /// <returns>現在表示されている場合はTrue</returns>
        bool IsActiveViewModel(IViewModel viewModel);
    }
}
