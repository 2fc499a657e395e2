/*
 * Holds the bindable state of the refund bank account input screen: the bank and branch shown, the
 * account type choices, the account number and holder name entries with their error texts,
 * guidance texts, link visibility and the Next button's enabled state. NextIsEnabled is recomputed
 * only when AccountNumber or AccountLastName is set. Changing the account type selection alone
 * therefore leaves Next as it was until one of those two entries changes again. Cscl011300Service
 * reads the first two AccountTypeList items and both name fields to build its account check.
 * Guidance4Text, Guidance5Text and BusinessKbn are plain auto-properties without change
 * notification.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl011300(払い戻し金銀行口座振込-口座情報入力)エンティティクラス
    /// </summary>
    public class Cscl011300Entity : BindableBase
    {
        /// <summary>
        /// ガイダンス文1
        /// </summary>
        private string _guidance1Text = "";
        public string Guidance1Text
        {
            get { return this._guidance1Text; }
            set { SetProperty(ref _guidance1Text, value); }
        }

        /// <summary>
        /// 銀行名
        /// </summary>
        private string _bankName = "";
        public string BankName
        {
            get { return this._bankName; }
            set { SetProperty(ref _bankName, value); }
        }

        /// <summary>
        /// 支店名
        /// </summary>
        private string _bankBranch = "";
        public string BankBranch
        {
            get { return this._bankBranch; }
            set { SetProperty(ref _bankBranch, value); }
        }

        /// <summary>
        /// 口座種別選択Item
        /// </summary>
        private Cscl011300Item _accountTypeSelectedItem;
        /// <summary>
        /// Separate from the ItemIsSelected flags in AccountTypeList; the Next check and the
        /// service read only those flags, never this property.
        /// </summary>
        public Cscl011300Item AccountTypeSelectedItem
        {
            get { return this._accountTypeSelectedItem; }
            set { SetProperty(ref _accountTypeSelectedItem, value); }
        }

        /// <summary>
        /// 口座種別リスト
        /// </summary>
        private ObservableCollection<Cscl011300Item> _accountTypeList = new ObservableCollection<Cscl011300Item>();
        /// <summary>
        /// Once AccountNumber or AccountLastName is set, this list must hold at least two items,
        /// because those setters index [0] and [1]; a null list only leaves Next disabled.
        /// Replacing the list notifies but does not recompute NextIsEnabled.
        /// </summary>
        public ObservableCollection<Cscl011300Item> AccountTypeList
        {
            get { return this._accountTypeList; }
            set { SetProperty(ref _accountTypeList, value); }
        }

        /// <summary>
        /// 口座番号エラーメッセージ
        /// </summary>
        private string _accountNumberErrorMessage = "";
        /// <summary>
        /// The error texts and visibility flags of the number, last name and first name entries are
        /// the six ResetTarget properties in this class.
        /// </summary>
        [ResetTarget]
        public string AccountNumberErrorMessage
        {
            get { return this._accountNumberErrorMessage; }
            set { SetProperty(ref _accountNumberErrorMessage, value); }
        }

        /// <summary>
        /// 口座番号エラーメッセージ(可視制御)
        /// </summary>
        private bool _accountNumberErrorMessageIsVisiable = false;
        [ResetTarget]
        public bool AccountNumberErrorMessageIsVisiable
        {
            get { return this._accountNumberErrorMessageIsVisiable; }
            set { SetProperty(ref _accountNumberErrorMessageIsVisiable, value); }
        }

        /// <summary>
        /// 口座番号エントリー
        /// </summary>
        private string _accountNumber = "";
        public string AccountNumber
        {
            get { return this._accountNumber; }
            // The value is stored first so the check reads the new text. Because ^ binds tighter
            // than &&, Next needs a non-empty number, a non-empty last name, a list, and exactly
            // one of the first two types selected: first selected and second not gives true, while
            // both selected gives false.
            set
            {
                // 個別プロパティ通知 格納
                SetProperty(ref _accountNumber, value);
                // 次へボタン
                NextIsEnabled = !string.IsNullOrEmpty(AccountNumber)
                                && !string.IsNullOrEmpty(AccountLastName)
                                && AccountTypeList != null
                                && AccountTypeList[0].ItemIsSelected ^ AccountTypeList[1].ItemIsSelected;
            }
        }

        /// <summary>
        /// ガイダンス文2
        /// </summary>
        private string _guidance2Text = "";
        public string Guidance2Text
        {
            get { return this._guidance2Text; }
            set { SetProperty(ref _guidance2Text, value); }
        }

        /// <summary>
        /// 口座名義(姓)エラーメッセージ
        /// </summary>
        private string _accountLastNameErrorMessage = "";
        [ResetTarget]
        public string AccountLastNameErrorMessage
        {
            get { return this._accountLastNameErrorMessage; }
            set { SetProperty(ref _accountLastNameErrorMessage, value); }
        }

        /// <summary>
        /// 口座名義(姓)エラーメッセージ(可視制御)
        /// </summary>
        private bool _accountLastNameErrorMessageIsVisiable = false;
        [ResetTarget]
        public bool AccountLastNameErrorMessageIsVisiable
        {
            get { return this._accountLastNameErrorMessageIsVisiable; }
            set { SetProperty(ref _accountLastNameErrorMessageIsVisiable, value); }
        }

        /// <summary>
        /// 口座名義(名)エラーメッセージ
        /// </summary>
        private string _accountFirstNameErrorMessage = "";
        [ResetTarget]
        public string AccountFirstNameErrorMessage
        {
            get { return this._accountFirstNameErrorMessage; }
            set { SetProperty(ref _accountFirstNameErrorMessage, value); }
        }

        /// <summary>
        /// 口座名義(名)エラーメッセージ(可視制御)
        /// </summary>
        private bool _accountFirstNameErrorMessageIsVisiable = false;
        [ResetTarget]
        public bool AccountFirstNameErrorMessageIsVisiable
        {
            get { return this._accountFirstNameErrorMessageIsVisiable; }
            set { SetProperty(ref _accountFirstNameErrorMessageIsVisiable, value); }
        }

        /// <summary>
        /// 口座名義(姓)エントリー
        /// </summary>
        private string _accountLastName = "";
        public string AccountLastName
        {
            get { return this._accountLastName; }
            // Repeats the AccountNumber setter's formula; the two must stay identical, or Next
            // would depend on which entry changed last.
            set
            {
                // 個別プロパティ通知 格納
                SetProperty(ref _accountLastName, value);
                // 次へボタン
                NextIsEnabled = !string.IsNullOrEmpty(AccountNumber)
                                && !string.IsNullOrEmpty(AccountLastName)
                                && AccountTypeList != null
                                && AccountTypeList[0].ItemIsSelected ^ AccountTypeList[1].ItemIsSelected;
            }
        }

        /// <summary>
        /// 口座名義(名)エントリー
        /// </summary>
        private string _accountFirstName = "";
        /// <summary>
        /// The first name takes no part in the Next check, so it may stay empty; the service copies
        /// it whenever it is not null.
        /// </summary>
        public string AccountFirstName
        {
            get { return this._accountFirstName; }
            set { SetProperty(ref _accountFirstName, value); }
        }

        /// <summary>
        /// ガイダンス文3
        /// </summary>
        private string _guidance3Text = "";
        public string Guidance3Text
        {
            get { return this._guidance3Text; }
            set { SetProperty(ref _guidance3Text, value); }
        }

        /// <summary>
        /// 入力内容の見直し(可視制御)
        /// </summary>
        private bool _linkReturnToInputIsVisiable = false;
        public bool LinkReturnToInputIsVisiable
        {
            get { return _linkReturnToInputIsVisiable; }
            set { SetProperty(ref _linkReturnToInputIsVisiable, value); }
        }

        /// <summary>
        /// 払い戻し処理をやめる(可視制御)
        /// </summary>
        private bool _linkCancelRefundIsVisiable = false;
        public bool LinkCancelRefundIsVisiable
        {
            get { return this._linkCancelRefundIsVisiable; }
            set { SetProperty(ref _linkCancelRefundIsVisiable, value); }
        }

        /// <summary>
        /// 変更を中止する(可視制御)
        /// </summary>
        private bool _linkCancelTheChangeIsVisiable = false;
        public bool LinkCancelTheChangeIsVisiable
        {
            get { return this._linkCancelTheChangeIsVisiable; }
            set { SetProperty(ref _linkCancelTheChangeIsVisiable, value); }
        }

        /// <summary>
        /// ガイダンス文8
        /// </summary>
        private string _guidance8Text = "";
        /// <summary>
        /// Notifies like the other backed guidance texts, unlike Guidance4Text and Guidance5Text
        /// below.
        /// </summary>
        public string Guidance8Text
        {
            get { return this._guidance8Text; }
            set { SetProperty(ref _guidance8Text, value); }
        }

        /// <summary>
        /// 業務区分
        /// </summary>
        public BusinessKbn BusinessKbn { get; set; }

        /// <summary>
        /// ガイダンス文4
        /// </summary>
        public string Guidance4Text { get; set; }

        /// <summary>
        /// ガイダンス文5
        /// </summary>
        public string Guidance5Text { get; set; }

        /// <summary>
        ///　次へボタン
        /// </summary>
        private bool _nextIsEnabled = false;
        /// <summary>
        /// Written by the AccountNumber and AccountLastName setters and starts false, so Next stays
        /// disabled until one of them is set.
        /// </summary>
        public bool NextIsEnabled
        {
            get { return this._nextIsEnabled; }
            set { SetProperty(ref _nextIsEnabled, value); }
        }
    }
}
