/*
 * Describes one screen transition as an immutable value: its kind, the target view model type,
 * whether the back stack is cleared and a callback to run afterwards. ViewNavigator builds these
 * values and later executes them. The shared None instance has IsRequired false, so executing it
 * does nothing.
 */
using System;
using System.Threading.Tasks;

namespace LANDENIA.UICommon.Navigation
{
    /// <summary>
    /// 画面遷移の種類です。
    /// </summary>
    public enum NavigationKind
    {
        /// <summary>遷移しない</summary>
        None,
        /// <summary>指定画面へ進む</summary>
        Forward,
        /// <summary>直前の画面へ戻る</summary>
        Back,
        /// <summary>指定画面まで戻る</summary>
        BackTo
    }

    /// <summary>
    /// ViewNavigator が作成する画面遷移の依頼です。
    /// </summary>
    public sealed class NavigationRequest : INavigationRequest
    {
        /// <summary>
        /// 遷移を行わない依頼です。
        /// </summary>
        public static NavigationRequest None { get; } = new NavigationRequest(NavigationKind.None, null, false, null);

        /// <summary>
        /// 依頼を作成します。
        /// </summary>
        /// <param name="kind">遷移の種類</param>
        /// <param name="targetViewModel">遷移先のViewModelの型</param>
        /// <param name="clearStack">遷移後に戻る遷移を不可能とするかどうか</param>
        /// <param name="postAction">遷移完了(True)・遷移中止(False)時に実行する処理</param>
        public NavigationRequest(NavigationKind kind, Type targetViewModel, bool clearStack, Func<bool, Task> postAction)
        {
            // The values are only stored here; no check is made that a Forward or BackTo request
            // has a non-null target.
            Kind = kind;
            TargetViewModel = targetViewModel;
            ClearStack = clearStack;
            PostAction = postAction;
        }

        /// <summary>
        /// 遷移の種類。
        /// </summary>
        public NavigationKind Kind { get; }

        /// <inheritdoc />
        public bool IsRequired => Kind != NavigationKind.None;

        /// <inheritdoc />
        public Type TargetViewModel { get; }

        /// <summary>
        /// 遷移後に戻る遷移を不可能とするかどうか。
        /// </summary>
        public bool ClearStack { get; }

        /// <inheritdoc />
        public Func<bool, Task> PostAction { get; }

        /// <inheritdoc />
        public override string ToString()
        {
            // Used in the navigator's debug log. Example: "Forward Cscl010100ViewModel (clear
            // stack)". A Back request has no target, so it prints "Back " with a trailing space.
            return $"{Kind} {TargetViewModel?.Name}{(ClearStack ? " (clear stack)" : "")}";
        }
    }
}
