/*
 * Holds the bindable state of a screen that shows a current commuter pass beside the pass being
 * bought or changed to. Alongside the two passes it holds a message area, a usage start date list,
 * a refund-date radio choice, certificate confirmation date texts, processing flags and the
 * visibility of the next, back and cancel-reservation controls. Each property reads a private
 * field and writes through SetProperty from BindableBase, so bound views follow each change. Every
 * visibility flag starts false and both pass images start at TicketImageType.Hide, so the whole
 * screen is hidden until a caller switches sections on. The Current and Buy groups mirror each
 * other closely, with the differences noted at their members.
 */
using System.Collections.ObjectModel;
using TorvaRia.MitSdk;

namespace LANDENIA.Models.Cscl03
{
    //2022/5/27 ウォレット対応
    public class Cscl030500Entity : BindableBase
    {
        // 購入後以降の項目を非表示で初期化
        private bool _messageSectionIsVisible = false;
        /// <summary>
        /// Message lines one, three and four each have a visibility flag; this entity has no line
        /// two at all.
        /// </summary>
        private bool _guidance1IsVisible = false;
        private bool _guidance3IsVisible = false;
        private bool _guidance4IsVisible = false;
        /// <summary>
        /// Current pass fields: station, date and via strings start null rather than empty, unlike
        /// the message and label texts, so code reading them must allow for null until a value is
        /// set.
        /// </summary>
        private bool _currentCommuterPassIsVisible = false;
        private bool _currentCommuterPassLabelIsVisiable = false;
        private bool _currentSchoolCommuterPassLabelIsVisiable = false;
        private bool _currentSchoolCommuterPassImageIsVisiable = false;
        private string? _currentDepartureStation1Text = null;
        private string? _currentArrivalStation1Text = null;
        private string? _currentDepartureStation2Text = null;
        private string? _currentArrivalStation2Text = null;
        private bool _currentSecondSectionIsVisiable = false;
        private string? _currentExpirationDate1Text = null;
        private string? _currentExpirationDate2Text = null;
        private string? _currentExpirationDate4Text = null;
        private bool _currentViaLableIsVisiable = false;
        private Models.DataModel.DataClass.TicketImageType _currentLandeniaFaceImage = Models.DataModel.DataClass.TicketImageType.Hide;
        private bool _currentContinuationImageIsVisiable = false;
        /// <summary>
        /// A plain int starting at 0; this entity gives no meaning to its values and does nothing
        /// with them.
        /// </summary>
        private int _currentPassType = 0;
        /// <summary>
        /// Only the current group has a continued-pass flag; the Buy group has no counterpart.
        /// </summary>
        private bool _currentContinuedPassFlg = false;

        // 購入後以降の項目を非表示で初期化_大カテ３行目
        private bool _buyDetailsLabelIsVisiable = false;
        /// <summary>
        /// The Buy group has no section-wide flag like CurrentCommuterPassIsVisible. It adds its
        /// own expiration label and expiration visibility flags, and two heading flags, purchase
        /// and after-change, that are independent of each other.
        /// </summary>
        private bool _afterChangeLabelIsVisiable = false;
        private bool _buyCommuterPassLabelIsVisiable = false;
        private bool _buySchoolCommuterPassLabelIsVisiable = false;
        private bool _buySchoolCommuterPassImageIsVisiable = false;
        private string? _buyDepartureStation1Text = null;
        private string? _buyArrivalStation1Text = null;
        private string? _buyDepartureStation2Text = null;
        private string? _buyArrivalStation2Text = null;
        private bool _buySecondSectionIsVisiable = false;
        private string? _buyExpirationDate1Text = null;
        private string? _buyExpirationDate2Text = null;
        private string? _buyExpirationDate4Text = null;
        private bool _buyExpirationDateLableIsVisiable = false;
        private bool _buyExpirationDateIsVisiable = false;
        private bool _buyViaLableIsVisiable = false;
        private Models.DataModel.DataClass.TicketImageType _buyLandeniaFaceImage = Models.DataModel.DataClass.TicketImageType.Hide;
        private bool _buyContinuationImageIsVisiable = false;
        private int _buyPassType = 0;

        // 利用開始日選択項目の非表示で初期化
        private bool _usageStartDateIsVisiable = false;
        /// <summary>
        /// Error message, list title and label texts start empty, while the selected item starts
        /// null and the selected index starts at 0; this entity does not keep the item and the
        /// index in step.
        /// </summary>
        private string? _usageStartDateErrorMessage = "";
        private bool _usageStartDateErrorMessageIsVisiable = false;
        private string? _usageStartDateSelectedItem = null;
        private int _usageStartDateSelectedItemIndex = 0;
        private string? _usageStartDateListTitle = "";
        private bool _usageStartDateListIsVisiable = false;
        private string? _usageStartDateLabel = "";
        private bool _usageStartDateLabelIsVisiable = false;

        // 払戻日選択項目の非表示で初期化
        private bool _validityPeriodIsVisiable = false;
        /// <summary>
        /// The refund-date section mirrors the start-date section, but it holds a radio value
        /// string in place of a list and index; that value starts null.
        /// </summary>
        private string? _validityPeriodErrorMessage = "";
        private bool _validityPeriodErrorMessageIsVisiable = false;
        private string? _validityPeriodRadioSelectedValue = null;
        private bool _validityPeriodRadioBtnIsVisiable = false;
        private string? _validityPeriodLabel = "";
        private bool _validityPeriodLabelIsVisiable = false;

        // 証明書交付確認日項目の非表示で初期化
        private string? _certificateConfirmationDate1Months = "";
        /// <summary>
        /// The three certificate confirmation date texts start empty and are not derived from each
        /// other or from any date here.
        /// </summary>
        private string? _certificateConfirmationDate3Months = "";
        private string? _certificateConfirmationDate6Months = "";

        // チップ処理開始FLG
        private bool _selectStartDateFlg = false;
        /// <summary>
        /// These flags, like the start-date flag above, start false and change only when a caller
        /// sets them; nothing here links them to the matching sections' visibility.
        /// </summary>
        private bool _selectPeriodFlg = false;
        private bool _schoolPassUnApprovedFlag = false;

        // 非購入TYPE
        private bool _nonPurchaseFlg = false;

        // ビジネスロジック区分
        private Models.DataModel.DataClass.BusinessKbn _businessKbn = Models.DataModel.DataClass.BusinessKbn.None;

        // 〇次へボタンの表示有無
        private bool _nextBtnIsVisiable = false;

        // 〇戻るリンクの表示有無
        private bool _backLinkIsVisiable = false;

        // 〇予約取消リンクの表示有無
        private bool _cancelReserveLinkIsVisiable = false;

        /// <summary>
        /// メッセージエリアの表示有無
        /// </summary>
        public bool MessageSectionIsVisible
        {
            // Section-wide flag for the message area; each line also has its own flag, and this
            // entity does not set one from the other.
            get { return _messageSectionIsVisible; }
            set { SetProperty(ref _messageSectionIsVisible, value); }
        }

        /// <summary>
        /// メッセージエリ1行目に表示するメッセージ
        /// </summary>
        private string _guidance1Text = "";
        /// <summary>
        /// The backing field sits just above this property rather than in the field block at the
        /// top, as do the guidance three and four texts, both via texts and the start date list.
        /// </summary>
        public string Guidance1Text
        {
            get { return _guidance1Text; }
            set { SetProperty(ref _guidance1Text, value); }
        }

        /// <summary>
        /// メッセージエリ1行目ラベルの表示有無
        /// </summary>
        public bool Guidance1IsVisible
        {
            get { return _guidance1IsVisible; }
            set { SetProperty(ref _guidance1IsVisible, value); }
        }

        /// <summary>
        /// メッセージエリア3行目に表示するメッセージ
        /// </summary>
        private string _guidance3Text = "";
        public string Guidance3Text
        {
            get { return _guidance3Text; }
            set { SetProperty(ref _guidance3Text, value); }
        }

        /// <summary>
        /// メッセージエリア3行目ラベルの表示有無
        /// </summary>
        public bool Guidance3IsVisible
        {
            get { return _guidance3IsVisible; }
            set { SetProperty(ref _guidance3IsVisible, value); }
        }

        /// <summary>
        /// メッセージエリア4行目に表示するメッセージ
        /// </summary>
        private string _guidance4Text = "";
        public string Guidance4Text
        {
            get { return _guidance4Text; }
            set { SetProperty(ref _guidance4Text, value); }
        }

        /// <summary>
        /// メッセージエリア4行目ラベルの表示有無
        /// </summary>
        public bool Guidance4IsVisible
        {
            get { return _guidance4IsVisible; }
            set { SetProperty(ref _guidance4IsVisible, value); }
        }


        /// <summary>
        /// 現在情報エリアの表示有無
        /// </summary>
        public bool CurrentCommuterPassIsVisible
        {
            // Section-wide flag for the current pass; the label, image, station and date members
            // below describe that pass but are set on their own.
            get { return _currentCommuterPassIsVisible; }
            set { SetProperty(ref _currentCommuterPassIsVisible, value); }
        }

        /// <summary>
        /// 現在通勤補助券ラベルの表示有無
        /// </summary>
        public bool CurrentCommuterPassLabelIsVisiable
        {
            get { return _currentCommuterPassLabelIsVisiable; }
            set { SetProperty(ref _currentCommuterPassLabelIsVisiable, value); }
        }

        /// <summary>
        /// 現在通勤通学補助券ラベルの表示有無
        /// </summary>
        public bool CurrentSchoolCommuterPassLabelIsVisiable
        {
            // The commuter label, school-commuter label and school-commuter image are separate
            // flags; nothing here keeps them mutually exclusive.
            get { return _currentSchoolCommuterPassLabelIsVisiable; }
            set { SetProperty(ref _currentSchoolCommuterPassLabelIsVisiable, value); }
        }

        /// <summary>
        /// 現在通勤通学画像の表示有無
        /// </summary>
        public bool CurrentSchoolCommuterPassImageIsVisiable
        {
            get { return _currentSchoolCommuterPassImageIsVisiable; }
            set { SetProperty(ref _currentSchoolCommuterPassImageIsVisiable, value); }
        }

        /// <summary>
        /// 現在乗車区間1の出発駅
        /// </summary>
        public string? CurrentDepartureStation1Text
        {
            get { return _currentDepartureStation1Text; }
            set { SetProperty(ref _currentDepartureStation1Text, value); }
        }

        /// <summary>
        /// 現在乗車区間1の到着駅
        /// </summary>
        public string? CurrentArrivalStation1Text
        {
            get { return _currentArrivalStation1Text; }
            set { SetProperty(ref _currentArrivalStation1Text, value); }
        }

        /// <summary>
        /// 現在乗車区間2の出発駅
        /// </summary>
        public string? CurrentDepartureStation2Text
        {
            // Second-section stations pair with CurrentSecondSectionIsVisiable, which starts
            // false; like the first section they start null.
            get { return _currentDepartureStation2Text; }
            set { SetProperty(ref _currentDepartureStation2Text, value); }
        }

        /// <summary>
        /// 現在乗車区間2の到着駅
        /// </summary>
        public string? CurrentArrivalStation2Text
        {
            get { return _currentArrivalStation2Text; }
            set { SetProperty(ref _currentArrivalStation2Text, value); }
        }

        /// <summary>
        /// 現在第2区間の表示有無
        /// </summary>
        public bool CurrentSecondSectionIsVisiable
        {
            get { return _currentSecondSectionIsVisiable; }
            set { SetProperty(ref _currentSecondSectionIsVisiable, value); }
        }

        /// <summary>
        /// 現在有効期間の1行目（〇月〇〇日～
        /// </summary>
        public string? CurrentExpirationDate1Text
        {
            // Expiration texts are numbered one, two and four; neither the current nor the buy
            // group has a third line.
            get { return _currentExpirationDate1Text; }
            set { SetProperty(ref _currentExpirationDate1Text, value); }
        }

        /// <summary>
        /// 現在有効期間の2行目（〇月〇〇日)
        /// </summary>
        public string? CurrentExpirationDate2Text
        {
            get { return _currentExpirationDate2Text; }
            set { SetProperty(ref _currentExpirationDate2Text, value); }
        }

        /// <summary>
        /// 現在有効期間の4行目（実払戻可能日
        /// </summary>
        public string? CurrentExpirationDate4Text
        {
            get { return _currentExpirationDate4Text; }
            set { SetProperty(ref _currentExpirationDate4Text, value); }
        }

        /// <summary>
        /// 現在経由地ラベルの表示有無
        /// </summary>
        public bool CurrentViaLableIsVisiable
        {
            // The via label flag and CurrentViaText are separate; the text starts empty while the
            // station texts start null.
            get { return _currentViaLableIsVisiable; }
            set { SetProperty(ref _currentViaLableIsVisiable, value); }
        }

        /// <summary>
        /// 現在経由地の表示文字列
        /// </summary>
        private string _currentViaText = "";
        public string CurrentViaText
        {
            get { return _currentViaText; }
            set { SetProperty(ref _currentViaText, value); }
        }

        /// <summary>
        /// 現在ICOCA定期画像
        /// </summary>
        public Models.DataModel.DataClass.TicketImageType CurrentLandeniaFaceImage
        {
            // Uses TicketImageType rather than a bool, so the caller picks an image kind, and Hide
            // is the starting value.
            get { return _currentLandeniaFaceImage; }
            set { SetProperty(ref _currentLandeniaFaceImage, value); }
        }

        /// <summary>
        /// 現在継続画像
        /// </summary>
        public bool CurrentContinuationImageIsVisiable
        {
            get { return _currentContinuationImageIsVisiable; }
            set { SetProperty(ref _currentContinuationImageIsVisiable, value); }
        }

        /// <summary>
        /// 現在定期TYPE
        /// </summary>
        public int CurrentPassType
        {
            get { return _currentPassType; }
            set { SetProperty(ref _currentPassType, value); }
        }

        /// <summary>
        /// 現在継続しているかどうか
        /// </summary>
        public bool CurrentContinuedPassFlg
        {
            get { return _currentContinuedPassFlg; }
            set { SetProperty(ref _currentContinuedPassFlg, value); }
        }

        /// <summary>
        /// 大カテ３行目:購入
        /// </summary>
        public bool BuyDetailsLabelIsVisiable
        {
            // Purchase heading and after-change heading flags are independent; both start false
            // and either or both may be set.
            get { return _buyDetailsLabelIsVisiable; }
            set { SetProperty(ref _buyDetailsLabelIsVisiable, value); }
        }

        /// <summary>
        /// 大カテ３行目:変更後
        /// </summary>
        public bool AfterChangeLabelIsVisiable
        {
            get { return _afterChangeLabelIsVisiable; }
            set { SetProperty(ref _afterChangeLabelIsVisiable, value); }
        }

        /// <summary>
        /// 購入後通勤補助券ラベルの表示有無
        /// </summary>
        public bool BuyCommuterPassLabelIsVisiable
        {
            get { return _buyCommuterPassLabelIsVisiable; }
            set { SetProperty(ref _buyCommuterPassLabelIsVisiable, value); }
        }

        /// <summary>
        /// 購入後通勤通学補助券ラベルの表示有無
        /// </summary>
        public bool BuySchoolCommuterPassLabelIsVisiable
        {
            get { return _buySchoolCommuterPassLabelIsVisiable; }
            set { SetProperty(ref _buySchoolCommuterPassLabelIsVisiable, value); }
        }

        /// <summary>
        /// 購入後通勤通学補助券画像の表示有無
        /// </summary>
        public bool BuySchoolCommuterPassImageIsVisiable
        {
            get { return _buySchoolCommuterPassImageIsVisiable; }
            set { SetProperty(ref _buySchoolCommuterPassImageIsVisiable, value); }
        }

        /// <summary>
        /// 購入後乗車区間1の出発駅
        /// </summary>
        public string? BuyDepartureStation1Text
        {
            get { return _buyDepartureStation1Text; }
            set { SetProperty(ref _buyDepartureStation1Text, value); }
        }

        /// <summary>
        /// 購入後乗車区間1の到着駅
        /// </summary>
        public string? BuyArrivalStation1Text
        {
            get { return _buyArrivalStation1Text; }
            set { SetProperty(ref _buyArrivalStation1Text, value); }
        }

        /// <summary>
        /// 購入後乗車区間2の出発駅
        /// </summary>
        public string? BuyDepartureStation2Text
        {
            get { return _buyDepartureStation2Text; }
            set { SetProperty(ref _buyDepartureStation2Text, value); }
        }

        /// <summary>
        /// 購入後乗車区間2の到着駅
        /// </summary>
        public string? BuyArrivalStation2Text
        {
            get { return _buyArrivalStation2Text; }
            set { SetProperty(ref _buyArrivalStation2Text, value); }
        }

        /// <summary>
        /// 購入後第2区間の表示有無
        /// </summary>
        public bool BuySecondSectionIsVisiable
        {
            // Pairs with BuyDepartureStation2Text and BuyArrivalStation2Text, which start null.
            get { return _buySecondSectionIsVisiable; }
            set { SetProperty(ref _buySecondSectionIsVisiable, value); }
        }

        /// <summary>
        /// 購入後有効期間の1行目（〇月〇〇日～
        /// </summary>
        public string? BuyExpirationDate1Text
        {
            get { return _buyExpirationDate1Text; }
            set { SetProperty(ref _buyExpirationDate1Text, value); }
        }

        /// <summary>
        /// 購入後有効期間の2行目（〇月〇〇日)
        /// </summary>
        public string? BuyExpirationDate2Text
        {
            get { return _buyExpirationDate2Text; }
            set { SetProperty(ref _buyExpirationDate2Text, value); }
        }

        /// <summary>
        /// 購入後有効期間の4行目（実払戻可能日
        /// </summary>
        public string? BuyExpirationDate4Text
        {
            get { return _buyExpirationDate4Text; }
            set { SetProperty(ref _buyExpirationDate4Text, value); }
        }

        /// <summary>
        /// 購入後有効期間ラベルの表示有無
        /// </summary>
        public bool BuyExpirationDateLableIsVisiable
        {
            // Buy-only flags: the current group has no expiration label or expiration visibility
            // flag of its own.
            get { return _buyExpirationDateLableIsVisiable; }
            set { SetProperty(ref _buyExpirationDateLableIsVisiable, value); }
        }

        /// <summary>
        /// 購入後有効期間の表示有無
        /// </summary>
        public bool BuyExpirationDateIsVisiable
        {
            get { return _buyExpirationDateIsVisiable; }
            set { SetProperty(ref _buyExpirationDateIsVisiable, value); }
        }

        /// <summary>
        /// 購入後経由地ラベルの表示有無
        /// </summary>
        public bool BuyViaLableIsVisiable
        {
            get { return _buyViaLableIsVisiable; }
            set { SetProperty(ref _buyViaLableIsVisiable, value); }
        }

        /// <summary>
        /// 購入後経由地の表示文字列
        /// </summary>
        private string _buyViaText = "";
        public string BuyViaText
        {
            get { return _buyViaText; }
            set { SetProperty(ref _buyViaText, value); }
        }

        /// <summary>
        /// 購入後ICOCA定期画像
        /// </summary>
        public Models.DataModel.DataClass.TicketImageType BuyLandeniaFaceImage
        {
            // Starts at TicketImageType.Hide, the same as CurrentLandeniaFaceImage.
            get { return _buyLandeniaFaceImage; }
            set { SetProperty(ref _buyLandeniaFaceImage, value); }
        }

        /// <summary>
        /// 購入後継続画像
        /// </summary>
        public bool BuyContinuationImageIsVisiable
        {
            get { return _buyContinuationImageIsVisiable; }
            set { SetProperty(ref _buyContinuationImageIsVisiable, value); }
        }

        /// <summary>
        /// 購入後定期TYPE
        /// </summary>
        public int BuyPassType
        {
            // Same int form and starting value 0 as CurrentPassType.
            get { return _buyPassType; }
            set { SetProperty(ref _buyPassType, value); }
        }

        /// <summary>
        /// 利用開始日選択エリアの表示有無
        /// </summary>
        public bool UsageStartDateIsVisiable
        {
            get { return _usageStartDateIsVisiable; }
            set { SetProperty(ref _usageStartDateIsVisiable, value); }
        }

        /// <summary>
        /// 利用開始日選択エラーメッセージ
        /// </summary>
        [ResetTarget]
        public string? UsageStartDateErrorMessage
        {
            // Carries ResetTarget, as does ValidityPeriodErrorMessage; no other member of this
            // entity has it, including the matching visibility flag.
            get { return _usageStartDateErrorMessage; }
            set { SetProperty(ref _usageStartDateErrorMessage, value); }
        }

        /// <summary>
        /// 利用開始日選択エラーメッセージの表示有無
        /// </summary>
        public bool UsageStartDateErrorMessageIsVisiable
        {
            get { return _usageStartDateErrorMessageIsVisiable; }
            set { SetProperty(ref _usageStartDateErrorMessageIsVisiable, value); }
        }

        /// <summary>
        /// 利用開始日選択リスト
        /// </summary>
        private ObservableCollection<string> _usageStartDateList = new ObservableCollection<string>();

        /// <summary>
        /// Replacing the collection raises a change through SetProperty, while adding or removing
        /// items raises the collection's own change events, so bound lists follow either kind of
        /// update. The field starts as an empty collection rather than null.
        /// </summary>
        public ObservableCollection<string> UsageStartDateList
        {
            get { return _usageStartDateList; }
            set { SetProperty(ref _usageStartDateList, value); }
        }

        /// <summary>
        /// 利用開始日選択リストの選択アイテム
        /// </summary>
        public string? UsageStartDateSelectedItem
        {
            get { return _usageStartDateSelectedItem; }
            set { SetProperty(ref _usageStartDateSelectedItem, value); }
        }

        /// <summary>
        /// 利用開始日選択リストの選択アイテムのインデックス
        /// </summary>
        public int UsageStartDateSelectedItemIndex
        {
            // Index and item are separate properties; setting one does not update the other in
            // this entity.
            get { return _usageStartDateSelectedItemIndex; }
            set { SetProperty(ref _usageStartDateSelectedItemIndex, value); }
        }

        /// <summary>
        /// 利用開始日選択リストのタイトル
        /// </summary>
        public string? UsageStartDateListTitle
        {
            get { return _usageStartDateListTitle; }
            set { SetProperty(ref _usageStartDateListTitle, value); }
        }

        /// <summary>
        /// 利用開始日選択リストの表示有無
        /// </summary>
        public bool UsageStartDateListIsVisiable
        {
            // The list, its label and the whole start-date area each have their own flag, and all
            // start false.
            get { return _usageStartDateListIsVisiable; }
            set { SetProperty(ref _usageStartDateListIsVisiable, value); }
        }

        /// <summary>
        /// 利用開始日選択ラベルの表示有無
        /// </summary>
        public bool UsageStartDateLabelIsVisiable
        {
            get { return _usageStartDateLabelIsVisiable; }
            set { SetProperty(ref _usageStartDateLabelIsVisiable, value); }
        }

        /// <summary>
        /// 利用開始日選択ラベルの文字列
        /// </summary>
        public string? UsageStartDateLabel
        {
            get { return _usageStartDateLabel; }
            set { SetProperty(ref _usageStartDateLabel, value); }
        }

        /// <summary>
        /// 払戻日選択エリアの表示有無
        /// </summary>
        public bool ValidityPeriodIsVisiable
        {
            get { return _validityPeriodIsVisiable; }
            set { SetProperty(ref _validityPeriodIsVisiable, value); }
        }

        /// <summary>
        /// 払戻日選択エラーメッセージ
        /// </summary>
        [ResetTarget]
        public string? ValidityPeriodErrorMessage
        {
            // Carries ResetTarget like UsageStartDateErrorMessage; its visibility flag does not.
            get { return _validityPeriodErrorMessage; }
            set { SetProperty(ref _validityPeriodErrorMessage, value); }
        }

        /// <summary>
        /// 払戻日選択エラーメッセージの表示有無
        /// </summary>
        public bool ValidityPeriodErrorMessageIsVisiable
        {
            get { return _validityPeriodErrorMessageIsVisiable; }
            set { SetProperty(ref _validityPeriodErrorMessageIsVisiable, value); }
        }

        /// <summary>
        /// 払戻日選択ラジオボタンの選択値
        /// </summary>
        public string? ValidityPeriodRadioSelectedValue
        {
            // Holds the chosen radio value as a string; it starts null, so no option is chosen at
            // first.
            get { return _validityPeriodRadioSelectedValue; }
            set { SetProperty(ref _validityPeriodRadioSelectedValue, value); }
        }

        /// <summary>
        /// 払戻日選択ラジオボタンの表示有無
        /// </summary>
        public bool ValidityPeriodRadioBtnIsVisiable
        {
            get { return _validityPeriodRadioBtnIsVisiable; }
            set { SetProperty(ref _validityPeriodRadioBtnIsVisiable, value); }
        }

        /// <summary>
        /// 払戻日選択ラベルの文字列
        /// </summary>
        public string? ValidityPeriodLabel
        {
            get { return _validityPeriodLabel; }
            set { SetProperty(ref _validityPeriodLabel, value); }
        }

        /// <summary>
        /// 払戻日選択ラベルの表示有無
        /// </summary>
        public bool ValidityPeriodLabelIsVisiable
        {
            get { return _validityPeriodLabelIsVisiable; }
            set { SetProperty(ref _validityPeriodLabelIsVisiable, value); }
        }

        /// <summary>
        /// 証明書交付確認日項目:1カ月後言
        /// </summary>
        public string? CertificateConfirmationDate1Months
        {
            // One, three and six months each have their own text, and each starts empty.
            get { return _certificateConfirmationDate1Months; }
            set { SetProperty(ref _certificateConfirmationDate1Months, value); }
        }

        /// <summary>
        /// 証明書交付確認日項目:3カ月後言
        /// </summary>
        public string? CertificateConfirmationDate3Months
        {
            get { return _certificateConfirmationDate3Months; }
            set { SetProperty(ref _certificateConfirmationDate3Months, value); }
        }

        /// <summary>
        /// 証明書交付確認日項目:6カ月後言
        /// </summary>
        public string? CertificateConfirmationDate6Months
        {
            get { return _certificateConfirmationDate6Months; }
            set { SetProperty(ref _certificateConfirmationDate6Months, value); }
        }

        /// <summary>
        /// 利用開始日チップ処理フラグ取得用
        /// </summary>
        public bool SelectStartDateFlg
        {
            // Starts false along with SelectPeriodFlg and SchoolPassUnApprovedFlg; it changes only
            // when a caller sets it.
            get { return _selectStartDateFlg; }
            set { SetProperty(ref _selectStartDateFlg, value); }
        }

        /// <summary>
        /// 有効期間チップ処理フラグ取得用
        /// </summary>
        public bool SelectPeriodFlg
        {
            get { return _selectPeriodFlg; }
            set { SetProperty(ref _selectPeriodFlg, value); }
        }

        /// <summary>
        /// 承認前処理フラグ取得用
        /// </summary>
        public bool SchoolPassUnApprovedFlg
        {
            // The property ends in Flg but its field is _schoolPassUnApprovedFlag; search for both
            // names when tracing it.
            get { return _schoolPassUnApprovedFlag; }
            set { SetProperty(ref _schoolPassUnApprovedFlag, value); }
        }

        /// <summary>
        /// 非購入TYPE取得用
        /// </summary>
        public bool NonPurchaseFlg
        {
            // Starts false; this entity does not derive it from BusinessKbn or from any other
            // member.
            get { return _nonPurchaseFlg; }
            set { SetProperty(ref _nonPurchaseFlg, value); }
        }

        /// <summary>
        /// ビジネスロジック区分
        /// </summary>
        public Models.DataModel.DataClass.BusinessKbn BusinessKbn
        {
            // Written with its full namespace because this file imports only
            // System.Collections.ObjectModel and TorvaRia.MitSdk.
            get { return _businessKbn; }
            set { SetProperty(ref _businessKbn, value); }
        }


        /// <summary>
        /// 次へボタンの表示有無
        /// </summary>
        public bool NextBtnIsVisiable
        {
            // Next, back and cancel-reservation controls each have their own flag, all false at
            // first, so a caller must turn on every control the screen needs.
            get { return _nextBtnIsVisiable; }
            set { SetProperty(ref _nextBtnIsVisiable, value); }
        }

        /// <summary>
        /// 戻るリンクの表示有無
        /// </summary>
        public bool BackLinkIsVisiable
        {
            get { return _backLinkIsVisiable; }
            set { SetProperty(ref _backLinkIsVisiable, value); }
        }

        /// <summary>
        /// 予約取消リンクの表示有無
        /// </summary>
        public bool CancelReserveLinkIsVisiable
        {
            // Last of the navigation flags; like the others it is not tied to the business
            // category in this entity.
            get { return _cancelReserveLinkIsVisiable; }
            set { SetProperty(ref _cancelReserveLinkIsVisiable, value); }
        }
    }
}
