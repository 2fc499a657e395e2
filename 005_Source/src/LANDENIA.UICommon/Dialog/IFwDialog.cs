using LANDENIA.Common;
using System.ComponentModel;
using System.Threading.Tasks;

namespace LANDENIA.UICommon.Dialog
{
    /// <summary>
    /// <para>
    /// ダイアログ表示サービスのIFです。
    /// <br/>(1) ICOCAで使用されるダイアログ共通部分に対する処理を定義します。
    /// <br/>(2) DI利用定義(AddTransient等)の登録時、クラスまたはインターフェースの共通化を避ける為、このInterfaceを継承させます。
    /// <br/>・DIはクラス名or Interface名でDIに登録する型を識別する為、本Interfaceが紐づいているクラスとの入れ替え(MOCK化)が出来なくなります。
    /// </para>
    /// </summary>
    public interface IFwDialog : ISingletonService
    {
        /// <summary>
        /// アラートの表示を行います。
        /// </summary>
        /// <param name="title">タイトル文字列</param>
        /// <param name="message">メッセージ文字列</param>
        /// <param name="btnText">ボタンに表示する文字列</param>
        /// <returns>表示中のダイアログ削除のAwaitが正常に行える事を保証する為のTask</returns>
        Task ShowAlert(string title, string message, string btnText = "OK", DialogType type = DialogType.Normal);

        /// <summary>
        /// コンファームの表示を行います。
        /// </summary>
        /// <param name="title">タイトル文字列</param>
        /// <param name="message">メッセージ文字列</param>
        /// <param name="accept">確定ボタンに表示する文字列</param>
        /// <param name="cancel">キャンセルボタンに表示する文字列</param>
        /// <returns>確定ならTrue、キャンセルならFalseを返すTask</returns>
        Task<bool> ShowConfirm(string title, string message, string accept = "はい", string cancel = "いいえ", DialogType type = DialogType.Normal);

        /// <summary>
        /// アクティビティインジケータの表示を行います。
        /// </summary>
        /// <param name="indicatorVisual">アクティビティインジケータの表示状態</param>
        /// <returns>アクティビティインジケータの表示/非表示の切り替わりが保証されるTask</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        Task ShowActivityIndicator(IndicatorVisual indicatorVisual);

        /// <summary>
        /// アクティビティインジケータの非表示を行います。
        /// </summary>
        /// <returns>アクティビティインジケータの表示/非表示の切り替わりが保証されるTask</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        Task DismissActivityIndicator();

        /// <summary>
        /// アクティビティインジケータの表示状態を表す列挙型です。
        /// </summary>
        public enum IndicatorVisual
        {
            /// <summary>
            /// 暗幕付きでアクティビティインジケータを表示状態にします。
            /// Task.Delay()等のどのくらい時間がかかるのか判らない処理や複数の処理の間に表示し、処理が重い間(アクティビティインジケータを非表示にしたくない場合)にも使用可能となる予定です。
            /// </summary>
            Normal,
            /// <summary>
            /// アクティビティインジケータを表示しません。
            /// IndicatorVisualParameter設定の実装を行う場合のInvisibleは、暗幕をつけずに同フォーム画面表示されているアクティビティインジケータを消します。
            /// </summary>
            Invisible,
            /// <summary>
            /// 暗幕付きでアクティビティインジケータを表示状態にします。
            /// AndroidのみIndicatorVisualParameter設定の場合のNormalと同一動作でLongProcessAnimation設定の場合にクマポケアニメーションを表示します。
            /// クマポケアニメーションの再生時間を制御するためにCmdへの処理の記述が必要となる予定です。
            /// </summary>
            LongProcessAnimation
        }
    }
}
