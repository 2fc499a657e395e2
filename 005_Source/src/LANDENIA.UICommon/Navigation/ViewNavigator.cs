/*
 * Keeps the shown view models in a list used as a stack, with the last entry on screen, and turns
 * navigation requests into stack changes. The factory methods only build NavigationRequest values.
 * Nothing moves until ExecuteNavigation runs a request: it calls the view model's initialize hook,
 * changes the stack, raises ActiveViewModelChanged so the host shows the page, then calls the
 * navigated hook. Any request returned by that hook is executed in turn. ShowRoot seeds the stack
 * with the splash screen at startup.
 */
using LANDENIA.Common;
using LANDENIA.Common.Logging;
using LANDENIA.ViewModels;
using LANDENIA.ViewModels.Cscl00;
using LANDENIA.ViewModels.Cscl07;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LANDENIA.UICommon.Navigation
{
    /// <summary>
    /// 画面の遷移を制御します。
    /// 表示中の ViewModel をスタックで管理し、遷移時に ViewModel のライフサイクル処理を呼び出します。
    /// 画面(ページ)の表示はホストが <see cref="ActiveViewModelChanged"/> を受けて行います。
    /// </summary>
    public class ViewNavigator : IViewNavigator
    {
        /// <summary>
        /// 表示中の ViewModel のスタック(末尾が表示中の画面)。
        /// </summary>
        private readonly List<IViewModel> _stack = new();

        /// <summary>
        /// ログ出力処理
        /// </summary>
        private readonly ILogger _logger;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="logger">ログ出力処理</param>
        public ViewNavigator(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// 表示中の画面が変わった時に発生します。ホストは引数の ViewModel に対応する画面を表示します。
        /// </summary>
        public event EventHandler<IViewModel> ActiveViewModelChanged;

        /// <summary>
        /// 表示中の ViewModel 。
        /// </summary>
        public IViewModel ActiveViewModel => _stack.LastOrDefault();

        /// <summary>
        /// 表示中の ViewModel のスタック(先頭が最下層)。
        /// </summary>
        public IReadOnlyList<IViewModel> Stack => _stack.AsReadOnly();

        /// <inheritdoc />
        public Type SplashViewModelType => typeof(Cscl000100ViewModel);

        /// <inheritdoc />
        public Type ErrorViewModelType => typeof(Cscl070100ViewModel);

        /// <inheritdoc />
        public INavigationRequest NoNavigation => NavigationRequest.None;

        /// <inheritdoc />
        public Type PreviousViewModelType => _stack.Count >= 2 ? _stack[^2].GetType() : null;

        /// <summary>
        /// アプリ起動時にSplash画面をルートとして表示します(遷移前処理は実行しません)。
        /// </summary>
        /// <param name="splashViewModel">Splash画面の ViewModel</param>
        public void ShowRoot(IViewModel splashViewModel)
        {
            // Disposing first means a repeated ShowRoot drops any earlier view models and leaves
            // the splash as the only entry.
            DisposeAll();
            _stack.Add(splashViewModel);
            ActiveViewModelChanged?.Invoke(this, splashViewModel);
        }

        /// <inheritdoc />
        public INavigationRequest NavigateTo<TViewModel>(bool clearStack = false, Func<bool, Task> postAction = null) where TViewModel : IViewModel
        {
            return NavigateTo(typeof(TViewModel), clearStack, postAction);
        }

        /// <inheritdoc />
        public INavigationRequest NavigateTo(Type vmType, bool clearStack = false, Func<bool, Task> postAction = null)
        {
            // Only builds the request; the stack is unchanged until ExecuteNavigation runs it.
            return new NavigationRequest(NavigationKind.Forward, vmType, clearStack, postAction);
        }

        /// <inheritdoc />
        public INavigationRequest GoBack(Func<bool, Task> postAction = null)
        {
            return new NavigationRequest(NavigationKind.Back, null, false, postAction);
        }

        /// <inheritdoc />
        public INavigationRequest GoBackTo<TViewModel>(Func<bool, Task> postAction = null) where TViewModel : IViewModel
        {
            return GoBackTo(typeof(TViewModel), postAction);
        }

        /// <inheritdoc />
        public INavigationRequest GoBackTo(Type vmType, Func<bool, Task> postAction = null)
        {
            return new NavigationRequest(NavigationKind.BackTo, vmType, false, postAction);
        }

        /// <inheritdoc />
        public bool IsActiveViewModel(IViewModel viewModel)
        {
            // Compares by reference, so another instance of the same type does not count, and null
            // is never active.
            return viewModel != null && ReferenceEquals(ActiveViewModel, viewModel);
        }

        /// <inheritdoc />
        public async Task ExecuteNavigation(INavigationRequest request)
        {
            // A null or None request returns at once, and no PostAction runs.
            if (request == null || !request.IsRequired)
            {
                return;
            }

            // A request from another INavigationRequest implementation is treated as Forward
            // without clearing the stack, keeping its target and post action.
            var navigationRequest = request as NavigationRequest
                ?? new NavigationRequest(NavigationKind.Forward, request.TargetViewModel, false, request.PostAction);
            _logger?.Debug(GetType().FullName, $"遷移開始:{navigationRequest}", nameof(ExecuteNavigation));

            // Back targets the entry just below the top. BackTo scans down from Count-2 for an
            // entry of exactly the target type. Example: with [A,B,C,D] and target B,
            // FindLastIndex(2, 3, …) checks indices 2, 1, 0 and returns 1. With fewer than two
            // entries or no match the index is -1 and Back reports failure.
            var (isCompleted, nextRequest) = navigationRequest.Kind switch
            {
                NavigationKind.Forward => await Forward(navigationRequest),
                NavigationKind.Back => await Back(_stack.Count - 2),
                NavigationKind.BackTo => await Back(_stack.Count < 2 ? -1 : _stack.FindLastIndex(_stack.Count - 2, _stack.Count - 1, vm => vm.GetType() == navigationRequest.TargetViewModel)),
                _ => (false, null)
            };

            // PostAction receives true only when the target was actually shown. It runs after the
            // stack change and before the follow-up request is executed.
            if (navigationRequest.PostAction != null)
            {
                await navigationRequest.PostAction(isCompleted);
            }

            // 遷移先の初期化・表示後処理が求めた遷移
            await ExecuteNavigation(nextRequest);
        }

        /// <summary>
        /// 指定画面へ進みます。
        /// </summary>
        /// <returns>遷移が完了したかどうかと、続けて行う遷移</returns>
        private async Task<(bool, INavigationRequest)> Forward(NavigationRequest request)
        {
            // A new instance is resolved for each forward navigation, and this class disposes it
            // when it fails or is later popped.
            var viewModel = ServiceContainer.GetInstance<IViewModel>(request.TargetViewModel);
            var initializeResult = await viewModel.ExecFrontNavigatingInitialize();

            // A redirect is checked before the success flag, so it wins even if initialization
            // failed. The target is disposed without ever entering the stack.
            if (initializeResult.ForwardRequest?.IsRequired == true)
            {
                // 遷移先を表示せずに別画面へ遷移する
                viewModel.Dispose();
                return (false, initializeResult.ForwardRequest);
            }
            if (!initializeResult.IsInitilizeSucceed)
            {
                viewModel.Dispose();
                return (false, null);
            }

            // The stack is cleared only after initialization succeeded, so a failing target leaves
            // the current screens in place.
            if (request.ClearStack)
            {
                DisposeAll();
            }
            _stack.Add(viewModel);
            // The host shows the page before ExecFrontNavigated runs, and the request that hook
            // returns becomes the follow-up navigation.
            ActiveViewModelChanged?.Invoke(this, viewModel);

            return (true, await viewModel.ExecFrontNavigated());
        }

        /// <summary>
        /// スタックの指定位置の画面まで戻ります。
        /// </summary>
        /// <param name="targetIndex">戻り先のスタック位置(負の場合は戻り先なし)</param>
        /// <returns>遷移が完了したかどうかと、続けて行う遷移</returns>
        private async Task<(bool, INavigationRequest)> Back(int targetIndex)
        {
            // Valid targets are 0 to Count-2; the top entry itself and negative indexes are
            // rejected.
            if (targetIndex < 0 || targetIndex >= _stack.Count - 1)
            {
                _logger?.Debug(GetType().FullName, "戻り先の画面がありません。", nameof(Back));
                return (false, null);
            }

            var viewModel = _stack[targetIndex];
            // The destination is initialized before anything is popped, so a failed initialization
            // leaves the stack unchanged.
            var initializeResult = await viewModel.ExecBackNavigatingInitialize();
            if (!initializeResult.IsInitilizeSucceed)
            {
                return (false, null);
            }

            // Pops and disposes from the top down. Example: with [A,B,C,D] and target 1, D is
            // removed and then C.
            while (_stack.Count - 1 > targetIndex)
            {
                var leaving = _stack[^1];
                _stack.RemoveAt(_stack.Count - 1);
                leaving.Dispose();
            }

            // Unlike Forward, a redirect here is checked after popping, so the screens above the
            // target are already gone. The target stays on the stack without being announced to
            // the host.
            if (initializeResult.ForwardRequest?.IsRequired == true)
            {
                // 戻り先の画面を表示せずに別画面へ遷移する
                return (false, initializeResult.ForwardRequest);
            }

            ActiveViewModelChanged?.Invoke(this, viewModel);
            return (true, await viewModel.ExecBackNavigated());
        }

        /// <summary>
        /// スタック上の全ての ViewModel を破棄します。
        /// </summary>
        private void DisposeAll()
        {
            // Used by ShowRoot and by clear-stack forwards; each entry is disposed before the list
            // is emptied.
            foreach (var viewModel in _stack)
            {
                viewModel.Dispose();
            }
            _stack.Clear();
        }
    }
}
