/*
 * Holds display state for the CSCL0105 screen: an OS string, three guidance texts, and flags for
 * guidance 2 and 3 and for two help links. All values start null or false, and each setter goes
 * through the base class's SetProperty. No property is derived from OS here, so whoever fills the
 * entity must set the help-link flags to match it.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// CSCL0105(モバイルICOCA追加発行完了)のEntity
    /// </summary>
    public class Cscl010500Entity : BindableBase
    {
        /// <summary>
        /// Stored as free text; this class neither compares OS values nor maps them to anything.
        /// </summary>
        private string _oS;
        private string _guidance1Text;
        private string _guidance2Text;
        /// <summary>
        /// Guidance 1 has no visibility flag in this class, while guidance 2 and 3 each pair with a
        /// flag that starts false.
        /// </summary>
        private string _guidance3Text;
        private bool _guidance2TextVisble;
        private bool _guidance3TextVisble;
        /// <summary>
        /// Both help-link flags start false and are set independently, so nothing here stops both
        /// from being true at once or both false.
        /// </summary>
        private bool _helpLinkForOsaifuAndroidVisable;
        private bool _helpLinkForWalletIosVisble;

        /// <summary>
        /// OS
        /// </summary>
        public string OS
        {
            get => _oS;
            set => SetProperty(ref _oS, value);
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
        /// Guidance2Text
        /// </summary>
        public string Guidance2Text
        {
            get => _guidance2Text;
            set => SetProperty(ref _guidance2Text, value);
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
        /// Guidance2TextVisble
        /// </summary>
        public bool Guidance2TextVisble
        {
            get => _guidance2TextVisble;
            set => SetProperty(ref _guidance2TextVisble, value);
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
        /// HelpLinkForOsaifuAndroidVisable
        /// </summary>
        public bool HelpLinkForOsaifuAndroidVisable
        {
            get => _helpLinkForOsaifuAndroidVisable;
            set => SetProperty(ref _helpLinkForOsaifuAndroidVisable, value);
        }

        /// <summary>
        /// HelpLinkForWalletIosVisble
        /// </summary>
        public bool HelpLinkForWalletIosVisble
        {
            get => _helpLinkForWalletIosVisble;
            set => SetProperty(ref _helpLinkForWalletIosVisble, value);
        }
    }
}
