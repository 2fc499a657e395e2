/*
 * Holds the display state of a screen as bindable properties, with each setter on its own fields
 * passing the new value through the inherited SetProperty so the base class can handle the change.
 * A nested CriticalNoticeInfo type holds a single critical notice, and the screen keeps these in
 * an ObservableCollection, which reports item additions and removals on its own.
 * PriorityNotificationFlag and the notice identifier fields are plain auto-properties, so
 * assigning them bypasses SetProperty.
 */
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl06
{
    /// <summary>
    /// [PF画面] 車内アナウンス受信(18時まで(Wi-Fi自動接続)補足)画面の「View表示情報」Entity。
    /// <para>const ： 変更不可の表記とする。</para>
    /// <para>readonly ： 同様に、変更は不可の表記だが、コンストラクタで値を初期化することが可能。</para>
    /// </summary>
    public class Cscl060100Entity : BindableBase
    {
        /// <summary>
        /// BusinessMessageText。
        /// </summary>
        private string _businessMessageText;

        /// <summary>
        /// BusinessMessageText。
        /// </summary>
        public string BusinessMessageText
        {
            // Starts as null, unlike Guidance2Text which starts empty, so a binding reads null
            // until a message is assigned.
            get { return _businessMessageText; }
            set { SetProperty(ref _businessMessageText, value); }
        }

        /// <summary>
        /// BusinessMessageIsVisible。
        /// </summary>
        private bool _businessMessageIsVisible;

        /// <summary>
        /// BusinessMessageIsVisible。
        /// </summary>
        public bool BusinessMessageIsVisible
        {
            get { return _businessMessageIsVisible; }
            // Kept separate from BusinessMessageText, so setting the text does not change this
            // flag and callers set both.
            set { SetProperty(ref _businessMessageIsVisible, value); }
        }

        /// <summary>
        /// Guidance2Text。
        /// </summary>
        private string _guidance2Text = string.Empty;

        /// <summary>
        /// Guidance2Text。
        /// </summary>
        public string Guidance2Text
        {
            // Initialised to string.Empty, so reads return a non-null string until a caller
            // assigns null.
            get { return _guidance2Text; }
            set
            {
                SetProperty(ref _guidance2Text, value);
            }
        }

        /// <summary>
        /// Guidance2IsVisiable。
        /// </summary>
        private bool _guidance2IsVisiable;

        /// <summary>
        /// Guidance2IsVisiable。
        /// </summary>
        public bool Guidance2IsVisiable
        {
            get { return _guidance2IsVisiable; }
            set
            {
                SetProperty(ref _guidance2IsVisiable, value);
            }
        }

        /// <summary>
        /// LstCriticalNoticeInfo。
        /// </summary>
        private ObservableCollection<CriticalNoticeInfo> _lstCriticalNoticeInfo = new ObservableCollection<CriticalNoticeInfo>();

        /// <summary>
        /// LstCriticalNoticeInfo。
        /// </summary>
        public ObservableCollection<CriticalNoticeInfo> LstCriticalNoticeInfo
        {
            // Created eagerly, so items can be added without a null check unless the setter has
            // been given null.
            get { return _lstCriticalNoticeInfo; }
            // Assigning a new collection goes through SetProperty, whereas adding or removing
            // items on the current one only raises the collection's own change events.
            set { SetProperty(ref _lstCriticalNoticeInfo, value); }
        }

        /// <summary>
        /// 緊急情報を受信したかどうか
        /// </summary>
        public bool PriorityNotificationFlag { get; set; }

        /// <summary>
        /// CriticalNoticeInfo。
        /// </summary>
        public class CriticalNoticeInfo : BindableBase
        {
            /// <summary>
            /// DisplayTitleText。
            /// </summary>
            private string _displayTitleText = string.Empty;

            /// <summary>
            /// DisplayTitleText。
            /// </summary>
            public string DisplayTitleText
            {
                get { return _displayTitleText; }
                set
                {
                    // Routes through the nested type's own SetProperty, so each notice handles its
                    // changes separately from the parent entity.
                    SetProperty(ref _displayTitleText, value);
                }
            }

            /// <summary>
            /// DisplayTitleIsEnable。
            /// </summary>
            private bool _displayTitleIsEnable;

            /// <summary>
            /// DisplayTitleIsEnable。
            /// </summary>
            public bool DisplayTitleIsEnable
            {
                // Defaults to false for each new notice, regardless of whether DisplayTitleText
                // has content.
                get { return _displayTitleIsEnable; }
                set
                {
                    SetProperty(ref _displayTitleIsEnable, value);
                }
            }

            /// <summary>
            /// 通知ID
            /// </summary>
            public string NotificationId { get; set; }

            /// <summary>
            /// 通知内容
            /// </summary>
            public string NotificationContent { get; set; }

            /// <summary>
            /// MitCardIdentifier。
            /// </summary>
            public string MitCardIdentifier { get; set; }

            /// <summary>
            /// RequestKey。
            /// </summary>
            public string RequestKey { get; set; }
        }
    }
}
