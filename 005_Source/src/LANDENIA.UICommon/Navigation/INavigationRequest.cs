using LANDENIA.ViewModels;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace LANDENIA.UICommon.Navigation
{
    /// <summary>
    /// ViewModel がナビゲートを依頼するために使用するインターフェースです。
    /// </summary>
    public interface INavigationRequest
    {
        /// <summary>
        /// 画面遷移の要求であるか。
        /// </summary>
        bool IsRequired { get; }

        /// <summary>
        /// 遷移先のViewModel 。
        /// 遷移処理は ViewModelLocatorで ViewModelに対応するページに遷移を行います。
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Type TargetViewModel { get; }

        /// <summary>
        /// 遷移後に ViewModelに対して実行する処理を定義できます。
        /// 「引数True：完全な遷移を行った時点」or「引数False：遷移前ポップアップのキャンセル等で遷移がキャンセルされた時点」で処理が実行されます。
        /// </summary>
        Func<bool, Task> PostAction { get; }
    }
}
