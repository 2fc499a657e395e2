using LANDENIA.UICommon.Navigation;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels
{
    /// <summary>
    /// ビューモデルの処理を定義します。
    /// </summary>
    public interface IViewModel
    {
        /// <summary>
        /// 共有ヘッダーを表示するかどうかを返します。
        /// </summary>
        bool IsShowHeader { get; }

        /// <summary>
        /// 戻るボタンを表示するかどうかを返します。
        /// </summary>
        bool IsShowBackButton { get; }

        /// <summary>
        /// 遷移前処理時にビュー側へOnNavigatedFrontを実行しておきたい場合は、Trueを返します。
        /// (Forwardが行われた前ViewのOnNavigatingFront内で呼ばれるOnNavigatedFrontは実行しません)
        /// </summary>
        bool ShouldExecOnNavigatedBeforeTransition { get; }

        /// <summary>
        /// ViewModelへの通知時に取得する値です。
        /// ViewModelが有効になっているかどうかが取得できます。
        /// </summary>
        bool IsVisible { get; set; }

        /// <summary>
        /// 遷移時に、オートフォーカスを当てる対象要素名です。
        /// x:Nameの値をセットしてください。
        /// </summary>
        string AutoFocusTargetElementName { get; set; }
        
        /// <summary>
        /// 表示メッセージの表示依頼を待機させ決められた順序で表示を行います。
        /// 一つ目の引数は優先度制御を行うタスクの識別キーを渡してください。
        /// </summary>
        /// <param name="key">優先度制御を行うタスクの識別キー</param>
        /// <param name="displayViewTask">表示処理のTask</param>
        void EnqueueDisplayViewTask(string key, Task displayViewTask);

        /// <summary>
        /// busyの状態を保持するクラス。
        /// アクティビティインジケータのBusy状態の管理に使用して下さい。
        /// </summary>
        IBusyManager BusyManager { get; }

        /// <summary>
        /// アプリケーションの再起動要否。
        /// </summary>
        bool IsRequestRestartApplication { get; set; }

        /// <summary>
        /// 戻るボタン押下時の処理を定義します。
        /// </summary>
        ICommand CmdGoBackBtnClick { get; }

        /// <summary>
        /// 他のフォームへのアプリ起動テキスト（ICOCAで対象とするハイパーリンク）を押下した場合の処理を定義します。
        /// </summary>
        ICommand CmdLinkStartup { get; }

        /// <summary>
        /// アプリ再起動ボタンタップ時の処理を定義。
        /// </summary>
        ICommand CmdRestartApplication { get; }

        /// <summary>
        ///  破棄処理。
        /// </summary>
        void Dispose();

        /// <summary>
        /// フォーム画面が表示される内部挙動(MAUI Page.Appearing)に対象であることをViewModelへ通知する為に呼び出す必要があるメソッドです。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        Task OnAppearing();

        /// <summary>
        /// フォーム画面が消える内部挙動(MAUI Page.Disappearing)に対象であることをViewModelへ通知する為に呼び出す必要があるメソッドです。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        Task OnDisappearing();

        /// <summary>
        /// 遷移命令受け取った後の初期化の内容を定義します。
        /// </summary>
        Task<NavigationInitilizeResult> ExecFrontNavigatingInitialize();

        /// <summary>
        /// 画面表示前処理を実行します。
        /// </summary>
        Task<INavigationRequest> ExecFrontNavigated();

        /// <summary>
        /// 遷移命令受け取った後の初期化の内容を定義します。
        /// 戻り値をNavigationRequestで返すことで、自動遷移も可能です。
        /// </summary>
        Task<NavigationInitilizeResult> ExecBackNavigatingInitialize();

        /// <summary>
        /// 画面表示後処理を実行します。
        /// </summary>
        Task<INavigationRequest> ExecBackNavigated();

        /// <summary>
        /// デバッグ時に使用する物で、このクラス名を文字列で返すメソッドです。
        /// </summary>
        string OutPutViewModelNameForDebug();
    }
}
