/*
 * Holds the state of one screen as bindable properties: two guidance strings, three visibility
 * flags, an existence flag and an OS string. Each setter goes through the inherited SetProperty.
 * None of the flags is computed from LandeniaExistFlag or TerminalOs, so whatever fills the entity
 * must set the visibility flags to match.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0216(発行方法選択)のEntity
    /// </summary>
    public class Cscl021600Entity : BindableBase
    {
        private string _guidance1Text;
        private string _guidance2Text;
        /// <summary>
        /// The three visibility flags start false, and nothing here keeps them consistent with one
        /// another. Any combination can be stored, including all true or all false.
        /// </summary>
        private bool _btnRegisterCreateLandeniaCardIsVisiable;
        private bool _lnkNotRegisteredCreateLandeniaCardIsVisiable;
        private bool _btnRegisterContinueIsVisiable;
        /// <summary>
        /// LandeniaExistFlag starts false, so an entity that was never filled reads the same as one
        /// explicitly set to false.
        /// </summary>
        private bool _landeniaExistFlag;
        /// <summary>
        /// TerminalOs starts null; it is a free string, and its value is not checked.
        /// </summary>
        private string _terminalOs;

        /// <summary>
        /// Guidance1Text
        /// </summary>
        public string Guidance1Text
        {
            get => _guidance1Text;
            set => SetProperty(ref _guidance1Text, value);
        }

        /// <summary>
        /// Guidance2Text
        /// </summary>
        public string Guidance2Text
        {
            get => _guidance2Text;
            set => SetProperty(ref _guidance2Text, value);
        }

        /// <summary>
        /// BtnRegisterCreateLandeniaCardIsVisiable
        /// </summary>
        public bool BtnRegisterCreateLandeniaCardIsVisiable
        {
            get => _btnRegisterCreateLandeniaCardIsVisiable;
            set => SetProperty(ref _btnRegisterCreateLandeniaCardIsVisiable, value);
        }

        /// <summary>
        /// LnkNotRegisteredCreateLandeniaCardIsVisiable
        /// </summary>
        public bool LnkNotRegisteredCreateLandeniaCardIsVisiable
        {
            get => _lnkNotRegisteredCreateLandeniaCardIsVisiable;
            set => SetProperty(ref _lnkNotRegisteredCreateLandeniaCardIsVisiable, value);
        }

        /// <summary>
        /// BtnRegisterContinueIsVisiable
        /// </summary>
        public bool BtnRegisterContinueIsVisiable
        {
            get => _btnRegisterContinueIsVisiable;
            set => SetProperty(ref _btnRegisterContinueIsVisiable, value);
        }

        /// <summary>
        /// LandeniaExistFlag
        /// </summary>
        public bool LandeniaExistFlag
        {
            get => _landeniaExistFlag;
            set => SetProperty(ref _landeniaExistFlag, value);
        }

        /// <summary>
        /// TerminalOs
        /// </summary>
        public string TerminalOs
        {
            get => _terminalOs;
            set => SetProperty(ref _terminalOs, value);
        }
    }
}
