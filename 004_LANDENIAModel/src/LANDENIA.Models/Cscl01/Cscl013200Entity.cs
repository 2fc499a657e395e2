/*
 * Holds bindable state: two guidance texts, a visibility flag for each, an enabled flag for an
 * agree-and-next button, and a flag for whether commuter pass reservation info exists. Texts start
 * empty and flags false, every setter writes through SetProperty, and the class computes nothing
 * itself.
 */
namespace LANDENIA.Models.Cscl01
{
    using LANDENIA.Common;
    using LANDENIA.Common.Session;
    using LANDENIA.Common.Config;
    using LANDENIA.Models.BusinessCommon;
    using LANDENIA.Common.Logger;
    using LANDENIA.Models.DataModel;
    using LANDENIA.Models.DataModel.DataClass;
    using LANDENIA.Models.BusinessCommon.Exceptions;

    public class Cscl013200Entity : BindableBase
    {
        /// <summary>
        /// 案内領域1テキスト
        /// </summary>
        private string _guidance1Text = "";

        /// <summary>
        /// 案内領域2テキスト
        /// </summary>
        private string _guidance2Text = "";

        /// <summary>
        /// 案内領域1表示フラグ
        /// </summary>
        private bool _guidance1IsVisible = false;

        /// <summary>
        /// 案内領域2表示フラグ
        /// </summary>
        private bool _guidance2IsVisible = false;

        /// <summary>
        /// 同意して次へボタン押下活性フラグ
        /// </summary>
        private bool _agreeAndNextIsEnabled = false;

        /// <summary>
        /// 定期券予約情報有無
        /// </summary>
        private bool _commuterPassReservationInfo = false;
        
        /// <summary>
        /// 案内領域1テキスト
        /// </summary>
        public string Guidance1Text
        {
            get { return _guidance1Text; }
            set { SetProperty(ref _guidance1Text, value); }
        }

        /// <summary>
        /// 案内領域1表示フラグ
        /// </summary>
        public bool Guidance1IsVisible
        {
            // Guidance1IsVisible is independent of Guidance1Text, so setting the text does not
            // make it visible.
            get { return this._guidance1IsVisible; }
            set { SetProperty(ref this._guidance1IsVisible, value); }
        }
        
        /// <summary>
        /// 案内領域2テキスト
        /// </summary>
        public string Guidance2Text
        {
            get { return _guidance2Text; }
            set { SetProperty(ref _guidance2Text, value); }
        }

        /// <summary>
        /// 案内領域2表示フラグ
        /// </summary>
        public bool Guidance2IsVisible
        {
            get { return this._guidance2IsVisible; }
            set { SetProperty(ref this._guidance2IsVisible, value); }
        }

        /// <summary>
        /// 同意して次へボタン押下活性フラグ
        /// </summary>
        public bool AgreeAndNextIsEnabled
        {
            // The agree-and-next button starts disabled until a caller sets this to true.
            get { return this._agreeAndNextIsEnabled; }
            set { SetProperty(ref this._agreeAndNextIsEnabled, value); }
        }

        /// <summary>
        /// 定期券予約情報有無
        /// </summary>
        public bool CommuterPassReservationInfo
        {
            // The reservation info flag is a plain boolean and does not change the button or
            // guidance flags here.
            get { return this._commuterPassReservationInfo; }
            set { SetProperty(ref this._commuterPassReservationInfo, value); }
        }
    }
}
