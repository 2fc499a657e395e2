/*
 * Holds the bindable state of the mobile ICOCA registration-complete screen. Besides the terminal
 * OS, biometric availability and a BusinessKbn value, it carries five guidance texts, each paired
 * with its own visibility flag, and two help-link visibility flags. All of it is plain storage:
 * each getter returns a private field and each setter goes through SetProperty from BindableBase.
 * Any rule that decides which text or link is shown lives in whoever sets these properties.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0206(モバイルICOCA会員登録完了)のEntity
    /// </summary>
    public class Cscl020600Entity : BindableBase
    {
        private string _terminalOs;
        private bool _biometricAvailable;
        /// <summary>
        /// _businessKbn holds default(BusinessKbn) until a caller assigns it.
        /// </summary>
        private BusinessKbn _businessKbn;
        /// <summary>
        /// Each GuidanceNTextVisble flag is separate from its text, so a text can be set while
        /// hidden. Flags default to false and texts to null.
        /// </summary>
        private bool _guidance1TextVisble;
        private string _guidance1Text;
        private bool _guidance2TextVisble;
        private string _guidance2Text;
        private bool _guidance3TextVisble;
        private string _guidance3Text;
        private bool _guidance4TextVisble;
        private string _guidance4Text;
        private bool _guidance5TextVisble;
        private string _guidance5Text;
        /// <summary>
        /// The Wallet and Osaifu help-link flags are independent. Nothing here prevents both from
        /// being true at once, or both false.
        /// </summary>
        private bool _helpLinkForWalletVisble;
        private bool _helpLinkForOsaifuVisable;

        /// <summary>
        /// TerminalOs
        /// </summary>
        public string TerminalOs
        {
            // TerminalOs is a free string, and no check on its value is made here.
            get => _terminalOs;
            set => SetProperty(ref _terminalOs, value);
        }

        /// <summary>
        /// BiometricAvailable
        /// </summary>
        public bool BiometricAvailable
        {
            get => _biometricAvailable;
            set => SetProperty(ref _biometricAvailable, value);
        }

        /// <summary>
        /// BusinessKbn
        /// </summary>
        public BusinessKbn BusinessKbn
        {
            // The setter accepts any BusinessKbn value, including values outside the defined
            // members, because C# enums are not range-checked.
            get => _businessKbn;
            set => SetProperty(ref _businessKbn, value);
        }

        /// <summary>
        /// Guidance1TextVisble
        /// </summary>
        public bool Guidance1TextVisble
        {
            get => _guidance1TextVisble;
            set => SetProperty(ref _guidance1TextVisble, value);
        }

        /// <summary>
        /// Guidance1Text
        /// </summary>
        public string Guidance1Text
        {
            get => _guidance1Text;
            set => SetProperty(ref _guidance1Text, value);
        }

        /// <summary>
        /// Guidance2TextVisble
        /// </summary>
        public bool Guidance2TextVisble
        {
            get => _guidance2TextVisble;
            set => SetProperty(ref _guidance2TextVisble, value);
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
        /// Guidance3TextVisble
        /// </summary>
        public bool Guidance3TextVisble
        {
            get => _guidance3TextVisble;
            set => SetProperty(ref _guidance3TextVisble, value);
        }

        /// <summary>
        /// Guidance3Text
        /// </summary>
        public string Guidance3Text
        {
            get => _guidance3Text;
            set => SetProperty(ref _guidance3Text, value);
        }

        /// <summary>
        /// Guidance4TextVisble
        /// </summary>
        public bool Guidance4TextVisble
        {
            get => _guidance4TextVisble;
            set => SetProperty(ref _guidance4TextVisble, value);
        }

        /// <summary>
        /// Guidance4Text
        /// </summary>
        public string Guidance4Text
        {
            get => _guidance4Text;
            set => SetProperty(ref _guidance4Text, value);
        }

        /// <summary>
        /// Guidance5TextVisble
        /// </summary>
        public bool Guidance5TextVisble
        {
            get => _guidance5TextVisble;
            set => SetProperty(ref _guidance5TextVisble, value);
        }

        /// <summary>
        /// Guidance5Text
        /// </summary>
        public string Guidance5Text
        {
            get => _guidance5Text;
            set => SetProperty(ref _guidance5Text, value);
        }

        /// <summary>
        /// HelpLinkForWalletVisble
        /// </summary>
        public bool HelpLinkForWalletVisble
        {
            get => _helpLinkForWalletVisble;
            set => SetProperty(ref _helpLinkForWalletVisble, value);
        }

        /// <summary>
        /// HelpLinkForOsaifuVisable
        /// </summary>
        public bool HelpLinkForOsaifuVisable
        {
            // Like the other setters, this one stores the value through SetProperty, so a bound
            // view can react when the flag changes.
            get => _helpLinkForOsaifuVisable;
            set => SetProperty(ref _helpLinkForOsaifuVisable, value);
        }
    }
}
