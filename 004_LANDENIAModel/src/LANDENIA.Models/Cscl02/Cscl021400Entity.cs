/*
 * Holds two bindable values for one screen: a guidance string, and a bool setting that starts
 * false. Each setter goes through the inherited SetProperty, and neither property affects the
 * other.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0214(生体認証設定)のEntity
    /// </summary>
    public class Cscl021400Entity : BindableBase
    {
        private string _guidance1Text;
        private bool _biometricSetting;

        /// <summary>
        /// Guidance1Text
        /// </summary>
        public string Guidance1Text
        {
            get => _guidance1Text;
            set => SetProperty(ref _guidance1Text, value);
        }

        /// <summary>
        /// BiometricSetting
        /// </summary>
        public bool BiometricSetting
        {
            get => _biometricSetting;
            set => SetProperty(ref _biometricSetting, value);
        }
    }
}
