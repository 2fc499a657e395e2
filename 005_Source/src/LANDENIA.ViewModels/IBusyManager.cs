using LANDENIA.Common;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace LANDENIA.ViewModels
{
    /// <summary>
    /// アクティビティインジケータの表示状態を管理するクラスの処理を定義します。
    /// </summary>
    public interface IBusyManager : INotifyPropertyChanged, ISingletonService
    {

        /// <summary>
        /// ビジーであるかどうか。
        /// 複数 ViewModel から ShowActivityIndicatorVisual を呼び出すと最後の値が反映されてしまい、アクティビティインジケータの表示が勝手に消える状態になるのを防止します。
        /// </summary>
        bool IsBusy { get; set; }

        /// <summary>
        /// メインスレッドからの実行かどうか。
        /// </summary>
        bool IsMainThread { get; }
    }
}
