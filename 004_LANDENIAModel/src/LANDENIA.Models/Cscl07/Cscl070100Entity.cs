/*
 * Holds the state bound by the app error screen: the message, the error kind, and visibility flags
 * for the title and the OK, update and later buttons. Every setter goes through SetProperty from
 * BindableBase rather than assigning its field directly. Nothing here decides which flags go with
 * which error type.
 */
using LANDENIA.Models.DataModel.DataClass;

namespace LANDENIA.Models.Cscl07
{
    /// <summary>
    /// CSCL0701(アプリエラー画面)のEntity
    /// </summary>
    public class Cscl070100Entity : BindableBase
    {
        private string _errorMessage;
        /// <summary>
        /// Starts at 0, and AppErrorType has no member with that value, so an unassigned error type
        /// has no name.
        /// </summary>
        private AppErrorType _errorType;
        /// <summary>
        /// All four visibility flags start false, so the title and every button are hidden until
        /// set.
        /// </summary>
        private bool _titleVisable;
        private bool _okVisable;
        private bool _updateVisable;
        private bool _lateVisable;

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public string ErrorMessage
        {
            get => _errorMessage;
            set => SetProperty(ref _errorMessage, value);
        }

        /// <summary>
        /// エラー種別
        /// </summary>
        public AppErrorType ErrorType
        {
            get => _errorType;
            set => SetProperty(ref _errorType, value);
        }

        /// <summary>
        /// タイトル表示有無
        /// </summary>
        public bool TitleVisable
        {
            get => _titleVisable;
            set => SetProperty(ref _titleVisable, value);
        }

        /// <summary>
        /// 「OK」ボタン表示有無
        /// </summary>
        public bool OkVisable
        {
            get => _okVisable;
            set => SetProperty(ref _okVisable, value);
        }

        /// <summary>
        /// 「更新」ボタン表示有無
        /// </summary>
        public bool UpdateVisable
        {
            get => _updateVisable;
            set => SetProperty(ref _updateVisable, value);
        }

        /// <summary>
        /// 「あとで」ボタン表示有無
        /// </summary>
        public bool LateVisable
        {
            get => _lateVisable;
            set => SetProperty(ref _lateVisable, value);
        }
    }
}
