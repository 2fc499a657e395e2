/*
 * Holds the bindable state of the ICOCA issuance screen: a wallet startup flag, the enabled state
 * of the app-top button, and six guidance strings. The class has no logic of its own. Every
 * property is a getter over a private field and a setter that goes through SetProperty, inherited
 * from BindableBase.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0202(ICOCA発行)のEntity
    /// </summary>
    public class Cscl020200Entity : BindableBase
    {
        /// <summary>
        /// Fields start at the type defaults: both flags are false and every guidance text is null
        /// until a caller assigns it.
        /// </summary>
        private bool _walletStartupFlag;
        private bool _btnLandeniaAppTopIsEnable;
        private string _guidance1Text;
        private string _guidance2Text;
        private string _guidance3Text;
        private string _guidance4Text;
        private string _guidance5Text;
        private string _guidance6Text;

        /// <summary>
        /// WalletStartupFlag
        /// </summary>
        public bool WalletStartupFlag
        {
            get => _walletStartupFlag;
            // Every setter here uses this pattern. Writing a backing field directly would skip
            // SetProperty, so bound views would not see the change.
            set => SetProperty(ref _walletStartupFlag, value);
        }

        /// <summary>
        /// BtnLandeniaAppTopIsEnable
        /// </summary>
        public bool BtnLandeniaAppTopIsEnable
        {
            get => _btnLandeniaAppTopIsEnable;
            set => SetProperty(ref _btnLandeniaAppTopIsEnable, value);
        }

        /// <summary>
        /// Guidance1Text
        /// </summary>
        public string Guidance1Text
        {
            // The six guidance texts are independent strings. Nothing here ties one to another or
            // limits their content.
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
        /// Guidance4Text
        /// </summary>
        public string Guidance4Text
        {
            get => _guidance4Text;
            set => SetProperty(ref _guidance4Text, value);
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
        /// Guidance6Text
        /// </summary>
        public string Guidance6Text
        {
            get => _guidance6Text;
            set => SetProperty(ref _guidance6Text, value);
        }
    }
}
