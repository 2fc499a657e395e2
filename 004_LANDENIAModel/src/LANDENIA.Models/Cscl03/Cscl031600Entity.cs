/*
 * Holds the bindable state for a screen with an agreement checkbox, guidance texts, a cancel link
 * and a reservation flag. Each public property wraps a private field and writes it through the
 * inherited SetProperty. No property reads or changes another, so callers set the business kind,
 * flags and texts themselves and the view reads them back.
 */
using LANDENIA.Common;
using LANDENIA.Common.Session;
using LANDENIA.Models.DataModel.DataClass;
using TorvaRia.MitSdk;
using Newtonsoft.Json;
using LANDENIA.Models.Cscl05;

namespace LANDENIA.Models.Cscl03
{
    /// <summary>
    /// CSCL03_1600_表示項目 画面のBindingContext
    /// </summary>
    public class Cscl031600Entity : BindableBase
    {
        /// <summary>
        /// 定期券(新規or変更)かを区別するために利用する
        /// </summary>
        private BusinessKbn _businessKbn;
        /// <summary>
        /// Business kind of the pass flow, held as the BusinessKbn enum. With no initializer it
        /// holds the enum's zero value until a caller sets it.
        /// </summary>
        public BusinessKbn BusinessKbn
        {
            get
            {
                return _businessKbn;
            }
            set
            {
                SetProperty(ref _businessKbn, value);
            }
        }

        /// <summary>
        /// テキスト/チェックボックスのチェック状態
        /// </summary>
        private bool _agreeCheck;
        /// <summary>
        /// Checked state of the agreement checkbox, false at start; nothing in this class ties it
        /// to any other property.
        /// </summary>
        public bool AgreeCheck
        {
            get
            {
                return _agreeCheck;
            }
            set
            {
                SetProperty(ref _agreeCheck, value);
            }
        }

        /// <summary>
        /// Guidance1を表示する/しない
        /// </summary>
        private bool _guidance1VisibleFlag;
        public bool Guidance1VisibleFlag
        {
            get
            {
                return _guidance1VisibleFlag;
            }
            set
            {
                SetProperty(ref _guidance1VisibleFlag, value);
            }
        }

        /// <summary>
        /// Guidance1に表示するテキスト
        /// </summary>
        private string _guidance1Text;
        /// <summary>
        /// Starts as null, like Guidance2Text and Guidance4Text, so a view bound before assignment
        /// gets null text rather than an empty string.
        /// </summary>
        public string Guidance1Text
        {
            get
            {
                return _guidance1Text;
            }
            set
            {
                SetProperty(ref _guidance1Text, value);
            }
        }

        #region Guidance2

        /// <summary>
        /// キャンセルリンクの表示を切り替える
        /// </summary>
        private bool _cancelLinkVisibleFlag = false;
        /// <summary>
        /// False by default, so the cancel link stays hidden until a caller turns it on.
        /// </summary>
        public bool CancelLinkVisibleFlag
        {
            get
            {
                return _cancelLinkVisibleFlag;
            }
            set
            {
                SetProperty(ref _cancelLinkVisibleFlag, value);
            }
        }

        /// <summary>
        /// Guidance2に表示するテキスト
        /// </summary>
        private string _guidance2Text = null;
        public string Guidance2Text
        {
            get
            {
                return _guidance2Text;
            }
            set
            {
                SetProperty(ref _guidance2Text, value);
            }
        }

        #endregion

        #region Guidance4

        /// <summary>
        /// Guidance4に表示するテキスト
        /// </summary>
        private string _guidance4Text = null;
        public string Guidance4Text
        {
            get
            {
                return _guidance4Text;
            }
            set
            {
                SetProperty(ref _guidance4Text, value);
            }
        }

        #endregion

        /// <summary>
        /// 通学証明書の予約内容
        /// </summary>
        private bool _commuterPassReservationInfo = false;
        /// <summary>
        /// Although described as reservation content, this is a bool, false at start. It can only
        /// mark whether something applies and cannot carry reservation details.
        /// </summary>
        public bool CommuterPassReservationInfo
        {
            get
            {
                return _commuterPassReservationInfo;
            }
            set
            {
                SetProperty(ref _commuterPassReservationInfo, value);
            }
        }
    }
}
