/*
 * Holds the bindable state of the registration type selection screen: the terminal OS string, an
 * Android flag and one guidance text, each set through SetProperty.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0203(会員登録区分選択)のEntity
    /// </summary>
    public class Cscl020300Entity : BindableBase
    {
        private string _terminalOs;
        /// <summary>
        /// IsAndroid is stored on its own. Nothing here derives it from TerminalOs, so callers must
        /// keep the two in step.
        /// </summary>
        private bool _isAndroid;
        private string _guidance1Text;

        /// <summary>
        /// TerminalOs
        /// </summary>
        public string TerminalOs
        {
            get => _terminalOs;
            set => SetProperty(ref _terminalOs, value);
        }

        /// <summary>
        /// IsAndroid
        /// </summary>
        public bool IsAndroid
        {
            get => _isAndroid;
            set => SetProperty(ref _isAndroid, value);
        }

        /// <summary>
        /// Guidance1Text
        /// </summary>
        public string Guidance1Text
        {
            get => _guidance1Text;
            set => SetProperty(ref _guidance1Text, value);
        }
    }
}
