/*
 * Holds display state for the incoming-payment confirmation screen: two guidance texts and an
 * unreceived-points figure, each a field exposed through a property whose setter goes through
 * SetProperty.
 */
using System.Text.Json;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.LocalDb;
using DataModel = LANDENIA.Models.DataModel;

namespace LANDENIA.Models.Cscl04
{
    /// <summary>
    /// [LANDENIA][入金予定取引確認][Cscl040200]入金予定取引確認画面のエンティティ
    /// </summary>
    public class Cscl040200Entity : BindableBase
    {
        private string _guidance1Text = "";
        private string _guidance2Text = "";
        /// <summary>
        /// Points are held as a double, so fractional values are kept. The value starts at 0, while
        /// both texts start empty.
        /// </summary>
        private double _unreceivedPoints;

        /// <summary> Guidance1Text </summary>
        public string Guidance1Text
        {
            get
            {
                return _guidance1Text;
            }
            set
            {
                this.SetProperty(ref _guidance1Text, value);
            }
        }

        /// <summary> Guidance2Text </summary>
        public string Guidance2Text
        {
            get
            {
                return _guidance2Text;
            }
            set
            {
                this.SetProperty(ref _guidance2Text, value);
            }
        }

        /// <summary> UnreceivedPoints </summary>
        public double UnreceivedPoints
        {
            get
            {
                return _unreceivedPoints;
            }
            set
            {
                this.SetProperty(ref _unreceivedPoints, value);
            }
        }
    }
}
