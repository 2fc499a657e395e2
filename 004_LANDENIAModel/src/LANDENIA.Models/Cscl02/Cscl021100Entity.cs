/*
 * Holds the display state of one screen as bindable properties: version and OS strings, two text
 * fields, a guidance text and four flags. Each property is a plain backing field with a getter and
 * a setter that goes through the inherited SetProperty. No property is computed from another or
 * updates another, so whatever fills the entity must set related values together.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0211(会員管理)のEntity
    /// </summary>
    public class Cscl021100Entity : BindableBase
    {
        /// <summary>
        /// BiometricsBtnFlg and BiometricsBtnIsVisible are separate fields, and both start false.
        /// Setting one leaves the other unchanged.
        /// </summary>
        private bool _biometricsBtnFlg;
        /// <summary>
        /// String fields start null until assigned, so readers that format or compare them must
        /// allow for null.
        /// </summary>
        private string _terminalOs;
        private string _appVersion;
        private string _nameText;
        private string _birthdayText;
        private bool _biometricsBtnIsVisible;
        private bool _preferenceSettingWalletIsVisible;
        private bool _linkIosIsVisible;
        private string _guidance1Text;

        /// <summary>
        /// BiometricsBtnFlg
        /// </summary>
        public bool BiometricsBtnFlg
        {
            get => _biometricsBtnFlg;
            // The setter goes through SetProperty rather than assigning the field, which keeps the
            // base class in charge of the change. Writing _biometricsBtnFlg directly from inside
            // the class would skip that.
            set => SetProperty(ref _biometricsBtnFlg, value);
        }

        /// <summary>
        /// TerminalOs
        /// </summary>
        public string TerminalOs
        {
            get => _terminalOs;
            set => SetProperty(ref _terminalOs, value);
        }

        /// <summary>
        /// AppVersion
        /// </summary>
        public string AppVersion
        {
            get => _appVersion;
            set => SetProperty(ref _appVersion, value);
        }

        /// <summary>
        /// NameText
        /// </summary>
        public string NameText
        {
            get => _nameText;
            set => SetProperty(ref _nameText, value);
        }

        /// <summary>
        /// BirthdayText
        /// </summary>
        public string BirthdayText
        {
            get => _birthdayText;
            set => SetProperty(ref _birthdayText, value);
        }

        /// <summary>
        /// BiometricsBtnIsVisible
        /// </summary>
        public bool BiometricsBtnIsVisible
        {
            get => _biometricsBtnIsVisible;
            set => SetProperty(ref _biometricsBtnIsVisible, value);
        }

        /// <summary>
        /// PreferenceSettingWalletIsVisible
        /// </summary>
        public bool PreferenceSettingWalletIsVisible
        {
            get => _preferenceSettingWalletIsVisible;
            set => SetProperty(ref _preferenceSettingWalletIsVisible, value);
        }

        /// <summary>
        /// LinkIosIsVisible
        /// </summary>
        public bool LinkIosIsVisible
        {
            get => _linkIosIsVisible;
            set => SetProperty(ref _linkIosIsVisible, value);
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
