/*
 * Holds a single bindable guidance string for one screen. It starts null, and its setter goes
 * through the inherited SetProperty.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// CSCL0308(通学定期券申込完了)のEntity
    /// </summary>
    public class Cscl030800Entity : BindableBase
    {
        private string _guidance1Text;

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
