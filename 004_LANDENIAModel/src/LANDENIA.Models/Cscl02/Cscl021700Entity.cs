/*
 * Holds three bindable strings for one screen: license info, a Uuid and a guidance text. Each
 * starts null and is set through the inherited SetProperty.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL0217(ライセンス情報)のEntity
    /// </summary>
    public class Cscl021700Entity : BindableBase
    {
        private string _lisenceInfo;
        /// <summary>
        /// Uuid is kept as a plain string; no format or length is checked when it is set.
        /// </summary>
        private string _uuid;
        private string _guidance1Text;

        /// <summary>
        /// LisenceInfo
        /// </summary>
        public string LisenceInfo
        {
            get => _lisenceInfo;
            set => SetProperty(ref _lisenceInfo, value);
        }

        /// <summary>
        /// Uuid
        /// </summary>
        public string Uuid
        {
            get => _uuid;
            set => SetProperty(ref _uuid, value);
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
