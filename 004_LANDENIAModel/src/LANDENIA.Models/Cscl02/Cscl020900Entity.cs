/*
 * Holds the bindable state of the card name change screen: the entered name, an error message with
 * its own visibility flag, and one guidance text.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0209(モバイルICOCAカード名称変更)のEntity
    /// </summary>
    public class Cscl020900Entity : BindableBase
    {
        private string _name;
        private string _errMessage;
        /// <summary>
        /// ErrMessageIsVisible is not derived from ErrMessage, so a message can be set while
        /// hidden. Callers must set both.
        /// </summary>
        private bool _errMessageIsVisible;
        private string _guidance1Text;

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            // Name is held as typed; no length or character checks are made here.
            get => _name;
            set => SetProperty(ref _name, value);
        }

        /// <summary>
        /// ErrMessage
        /// </summary>
        public string ErrMessage
        {
            get => _errMessage;
            set => SetProperty(ref _errMessage, value);
        }

        /// <summary>
        /// ErrMessageIsVisible
        /// </summary>
        public bool ErrMessageIsVisible
        {
            get => _errMessageIsVisible;
            set => SetProperty(ref _errMessageIsVisible, value);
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
