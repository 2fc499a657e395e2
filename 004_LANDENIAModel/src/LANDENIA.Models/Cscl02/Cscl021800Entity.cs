/*
 * Holds the state of one screen as bindable properties: a launch flag, an OS string, five guidance
 * strings, and seven visibility and enable flags. Each setter goes through the inherited
 * SetProperty and stores only its own field. No flag is derived from TerminalOs or
 * LaunchOtherAppFlg, so whatever fills the entity decides every visibility together.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0218(アカウント引継ぎ)のEntity
    /// </summary>
    public class Cscl021800Entity : BindableBase
    {
        /// <summary>
        /// LaunchOtherAppFlg starts false and changes nothing else when set.
        /// </summary>
        private bool _launchOtherAppFlg;
        /// <summary>
        /// TerminalOs is a free string that starts null, and its value is not checked. No flag in
        /// this class reads it.
        /// </summary>
        private string _terminalOs;
        private string _guidance1Text;
        private string _guidance4Text;
        /// <summary>
        /// Guidance4IsVisiable and Guidance5IsVisiable are separate from Guidance4Text and
        /// Guidance5Text, and both flags start false. A text can be set while its flag stays false.
        /// </summary>
        private bool _guidance4IsVisiable;
        private bool _guidance5IsVisiable;
        /// <summary>
        /// The Wallet and Osaifu flags come in pairs, one pair for the help link and one for the
        /// launch button, but nothing here makes them exclusive. Both flags of a pair can be true,
        /// or both false, depending on what the caller stores.
        /// </summary>
        private bool _helpLinkWalletIsVisiable;
        private bool _helpLinkOsaifuIsVisiable;
        private bool _btnLaunchAppWalletIsVisiable;
        private bool _btnLaunchAppOsaifuIsVisiable;
        private string _guidance5Text;
        /// <summary>
        /// BtnGoToTopIsEnabled starts false, so the entity reports the top button as not enabled
        /// until a caller sets it.
        /// </summary>
        private bool _btnGoToTopIsEnabled;
        /// <summary>
        /// Guidance10Text and Guidance11Text start null, like the other guidance strings.
        /// </summary>
        private string _guidance10Text;
        private string _guidance11Text;

        /// <summary>
        /// LaunchOtherAppFlg
        /// </summary>
        public bool LaunchOtherAppFlg
        {
            get => _launchOtherAppFlg;
            set => SetProperty(ref _launchOtherAppFlg, value);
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
        /// Guidance1Text
        /// </summary>
        public string Guidance1Text
        {
            get => _guidance1Text;
            set => SetProperty(ref _guidance1Text, value);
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
        /// Guidance4IsVisiable
        /// </summary>
        public bool Guidance4IsVisiable
        {
            get => _guidance4IsVisiable;
            set => SetProperty(ref _guidance4IsVisiable, value);
        }

        /// <summary>
        /// Guidance5IsVisiable
        /// </summary>
        public bool Guidance5IsVisiable
        {
            get => _guidance5IsVisiable;
            set => SetProperty(ref _guidance5IsVisiable, value);
        }

        /// <summary>
        /// HelpLinkWalletIsVisiable
        /// </summary>
        public bool HelpLinkWalletIsVisiable
        {
            get => _helpLinkWalletIsVisiable;
            set => SetProperty(ref _helpLinkWalletIsVisiable, value);
        }

        /// <summary>
        /// HelpLinkOsaifuIsVisiable
        /// </summary>
        public bool HelpLinkOsaifuIsVisiable
        {
            get => _helpLinkOsaifuIsVisiable;
            set => SetProperty(ref _helpLinkOsaifuIsVisiable, value);
        }

        /// <summary>
        /// BtnLaunchAppWalletIsVisiable
        /// </summary>
        public bool BtnLaunchAppWalletIsVisiable
        {
            get => _btnLaunchAppWalletIsVisiable;
            set => SetProperty(ref _btnLaunchAppWalletIsVisiable, value);
        }

        /// <summary>
        /// BtnLaunchAppOsaifuIsVisiable
        /// </summary>
        public bool BtnLaunchAppOsaifuIsVisiable
        {
            get => _btnLaunchAppOsaifuIsVisiable;
            set => SetProperty(ref _btnLaunchAppOsaifuIsVisiable, value);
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
        /// BtnGoToTopIsEnabled
        /// </summary>
        public bool BtnGoToTopIsEnabled
        {
            get => _btnGoToTopIsEnabled;
            set => SetProperty(ref _btnGoToTopIsEnabled, value);
        }

        /// <summary>
        /// Guidance10Text
        /// </summary>
        public string Guidance10Text
        {
            get => _guidance10Text;
            set => SetProperty(ref _guidance10Text, value);
        }

        /// <summary>
        /// Guidance11Text
        /// </summary>
        public string Guidance11Text
        {
            get => _guidance11Text;
            set => SetProperty(ref _guidance11Text, value);
        }
    }
}
