/*
 * Holds the bindable state of a selection screen: two option lists, each paired with a nullable
 * selected item, three guidance text lines, an enabled flag for the decision button and a flag for
 * radio-selection changes. Every property setter routes through SetProperty inherited from
 * BindableBase. Lists and texts start as empty instances and both flags start false. Nothing in
 * the class links the lists to their selected items or computes the flags, so callers must keep
 * them consistent.
 */
using System.Collections.ObjectModel;
using LANDENIA.Common;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl010600モデルクラス
    /// </summary>
    public class Cscl010600Entity : BindableBase
    {

        /// <summary>
        /// 出力声かけ選択済み項目
        /// </summary>
        ItemListView? _voiceGuidanceSelectedItem;
        /// <summary>
        /// 出力声かけ選択状況
        /// </summary>
        public ItemListView? VoiceGuidanceSelectedItem
        {
            // Null means no item is selected; the getter returns whatever was last set, without
            // checking that it belongs to LstVoiceGuidances.
            get { return _voiceGuidanceSelectedItem; }
            set { SetProperty(ref _voiceGuidanceSelectedItem, value); }
        }

        /// <summary>
        /// 出力声かけリスト
        /// </summary>
        ObservableCollection<ItemListView> _lstVoiceGuidances = new ObservableCollection<ItemListView>();
        /// <summary>
        /// The collection starts empty and non-null. Assigning a new collection goes through
        /// SetProperty, while adding or removing items changes the existing ObservableCollection in
        /// place and raises its own collection-change events.
        /// </summary>
        public ObservableCollection<ItemListView> LstVoiceGuidances
        {
            get { return _lstVoiceGuidances; }
            set { SetProperty(ref _lstVoiceGuidances, value); }
        }

        /// <summary>
        /// 案内情報3テキスト
        /// </summary>
        string _guidance3Text = string.Empty;
        public string Guidance3Text
        {
            get { return _guidance3Text; }
            set { SetProperty(ref _guidance3Text, value); }
        }

        /// <summary>
        /// エフチケル残高使用可否選択済み項目
        /// </summary>
        ItemListView? _sfAvailabilitySelectedItem;
        /// <summary>
        /// エフチケル残高使用可否状況
        /// </summary>
        public ItemListView? SfAvailabilitySelectedItem
        {
            get { return _sfAvailabilitySelectedItem; }
            set { SetProperty(ref _sfAvailabilitySelectedItem, value); }
        }

        /// <summary>
        /// エフチケル残高使用可否リスト
        /// </summary>
        ObservableCollection<ItemListView> _lstSfAvailability = new ObservableCollection<ItemListView>();
        public ObservableCollection<ItemListView> LstSfAvailability
        {
            get { return _lstSfAvailability; }
            set { SetProperty(ref _lstSfAvailability, value); }
        }

        /// <summary>
        /// 案内情報4テキスト
        /// </summary>
        string _guidance4Text = string.Empty;
        public string Guidance4Text
        {
            get { return _guidance4Text; }
            set { SetProperty(ref _guidance4Text, value); }
        }

        /// <summary>
        /// 案内情報5テキスト
        /// </summary>
        string _guidance5Text = string.Empty;
        public string Guidance5Text
        {
            get { return _guidance5Text; }
            set { SetProperty(ref _guidance5Text, value); }
        }

        /// <summary>
        /// ボタン決定活性状態
        /// </summary>
        bool _btnDecisionIsEnabled = false;
        /// <summary>
        /// Starts false; the class never sets it itself, so enabling the button is up to callers.
        /// </summary>
        public bool BtnDecisionIsEnabled
        {
            get { return _btnDecisionIsEnabled; }
            set { SetProperty(ref _btnDecisionIsEnabled, value); }
        }

        /// <summary>
        /// ラジオボタンの選択状態変化
        /// </summary>
        bool _listChangeFlg = false;
        public bool ListChangeFlg
        {
            get { return _listChangeFlg; }
            set { SetProperty(ref _listChangeFlg, value); }
        }
    }
}
