/*
 * Holds the bindable state of the branch name search screen, mirroring the bank name search
 * entity. It carries the chosen bank's name, guidance texts, the search entry, an error text with
 * visibility, result and zero-results visibility, three link flags, the branch result list and its
 * height. Backed properties notify through SetProperty, while the two display flags,
 * BranchNameSearchCharacters and BusinessKbn are auto-properties that raise no notification. The
 * display flags and the IsVisiable properties are separate, so setting a flag alone changes
 * nothing on a bound view.
 */
using LANDENIA.Models.DataModel.DataClass;
using System.Collections.ObjectModel;

namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl011700(払い戻し金銀行口座振込-支店名検索) エンティティクラス
    /// </summary>
    public class Cscl011700Entity : BindableBase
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
        /// 銀行名テキスト
        /// </summary>
        private string _bankNameText = "";
        /// <summary>
        /// Name of the bank whose branches are searched; nothing in this class sets it from other
        /// fields.
        /// </summary>
        public string BankNameText
        {
            get { return this._bankNameText; }
            set { SetProperty(ref _bankNameText, value); }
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
        /// 支店名検索内容エラーテキスト
        /// </summary>
        private string _branchNameSearchErrorMessageText = "";
        /// <summary>
        /// Marked ResetTarget together with BranchNameSearchErrorMessageIsVisiable; these two are
        /// the only marked properties in this class.
        /// </summary>
        [ResetTarget]
        public string BranchNameSearchErrorMessageText
        {
            get { return this._branchNameSearchErrorMessageText; }
            set { SetProperty(ref _branchNameSearchErrorMessageText, value); }
        }

        /// <summary>
        /// 支店名検索内容エラーメッセージ(可視制御)
        /// </summary>
        private bool _branchNameSearchErrorMessageIsVisiable = false;
        [ResetTarget]
        public bool BranchNameSearchErrorMessageIsVisiable
        {
            get { return this._branchNameSearchErrorMessageIsVisiable; }
            set { SetProperty(ref _branchNameSearchErrorMessageIsVisiable, value); }
        }

        /// <summary>
        /// 支店名エントリー
        /// </summary>
        private string _branchNameSearchText = "";
        /// <summary>
        /// Entry text bound to the view, kept separate from BranchNameSearchCharacters; this class
        /// never copies one into the other.
        /// </summary>
        public string BranchNameSearchText
        {
            get { return this._branchNameSearchText; }
            set { SetProperty(ref _branchNameSearchText, value); }
        }

        /// <summary>
        /// 検索結果 0 件(可視制御)
        /// </summary>
        private bool _searchResultsZeroLabelIsVisiable = false;
        /// <summary>
        /// Notifying visibility of the zero-results label, distinct from the non-notifying
        /// SearchResultsZeroLabelDisplayFlag.
        /// </summary>
        public bool SearchResultsZeroLabelIsVisiable
        {
            get { return this._searchResultsZeroLabelIsVisiable; }
            set { SetProperty(ref _searchResultsZeroLabelIsVisiable, value); }
        }

        /// <summary>
        /// 検索結果(可視制御)
        /// </summary>
        private bool _searchResultsListIsVisiable = false;
        /// <summary>
        /// Notifying visibility of the result list, distinct from the non-notifying
        /// SearchResultsListDisplayFlag.
        /// </summary>
        public bool SearchResultsListIsVisiable
        {
            get { return this._searchResultsListIsVisiable; }
            set { SetProperty(ref _searchResultsListIsVisiable, value); }
        }

        /// <summary>
        /// 入力内容の見直し(可視制御)
        /// </summary>
        private bool _linkReturnToInputIsVisiable = false;
        public bool LinkReturnToInputIsVisiable
        {
            get { return this._linkReturnToInputIsVisiable; }
            set { SetProperty(ref _linkReturnToInputIsVisiable, value); }
        }

        /// <summary>
        /// 払い戻し処理をやめる
        /// </summary>
        private bool _linkCancelRefundIsVisiable = false;
        /// <summary>
        /// Visibility of the link that abandons the refund; it starts false, like the other two
        /// link flags.
        /// </summary>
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
        /// 支店名リスト
        /// </summary>
        public ObservableCollection<Cscl011700Item> BranchNameList { get; } = new ObservableCollection<Cscl011700Item>();

        /// <summary>
        /// 検索結果 0 件表示フラグ
        /// </summary>
        public bool SearchResultsZeroLabelDisplayFlag { get; set; }

        /// <summary>
        /// 検索結果表示フラグ
        /// </summary>
        public bool SearchResultsListDisplayFlag { get; set; }

        /// <summary>
        /// 支店名検索文字
        /// </summary>
        public string BranchNameSearchCharacters { get; set; } = "";

        /// <summary>
        /// 業務区分
        /// </summary>
        public BusinessKbn BusinessKbn { get; set; }

        /// <summary>
        /// 支店名検索結果リサイズ
        /// </summary>
        private int _heightListView;
        /// <summary>
        /// Height given to the branch result list; the setter notifies so a bound view can resize
        /// when it changes.
        /// </summary>
        public int HeightListView
        {
            get { return this._heightListView; }
            set { SetProperty(ref _heightListView, value); }
        }
    }
}
