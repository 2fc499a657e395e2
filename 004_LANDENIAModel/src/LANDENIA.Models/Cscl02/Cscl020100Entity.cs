/*
 * Holds the display state for a screen with guidance texts and a list of IC card IDs. Most public
 * members wrap a private field and write it through the inherited SetProperty. Visibility flags,
 * guidance strings, an Android flag and a list height are all set from outside and read back by
 * the view, and nothing in the class computes them. The ID list is an ObservableCollection of
 * Cscl020100ListItem rows, and each row carries its own ID text and copy command.
 * LandeniaExistFlag and TerminalOs are plain auto-properties that do not go through SetProperty.
 */
using LANDENIA.Models.DataModel;
using LANDENIA.Common;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Common.Session;
using TorvaRia.MitSdk;
using LANDENIA.Models.Cscl05;
using LANDENIA.Common.Config;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace LANDENIA.Models.Cscl02
{
    /// <summary>
    /// CSCL02_0100_表示項目 画面のBindingContext
    /// </summary>
    public class Cscl020100Entity : BindableBase
    {
        /// <summary>
        /// テキスト「お持ちのIC(イオカ)カードの取込みができます。」の表示フラグ
        /// </summary>
        private bool _guidance2IsVisiable = default(bool);

        /// <summary>
        /// テキスト「運転免許証または」の表示フラグ
        /// </summary>
        private bool _btnImportLandeniaCardIsVisiable = default(bool);

        /// <summary>
        /// テキスト「マイナンバーカードをお持ちの方は、」の表示フラグ
        /// </summary>
        private bool _btnCreateLandeniaOrPassIsVisiable = default(bool);

        /// <summary>
        /// テキスト「マイナンバーカードで本人確認」の表示フラグ
        /// </summary>
        private bool _guidance3IsVisiable = default(bool);

        /// <summary>
        /// テキスト「iPhoneで使える」の表示フラグ
        /// </summary>
        private bool _btnMobileLandeniaReceiveIsVisiable = default(bool);

        /// <summary>
        /// テキスト「※OS16以上で使用できます」の表示フラグ
        /// </summary>
        private bool _btnRegisterUseMobileLandeniaIsVisiable = default(bool);

        /// <summary>
        /// Android判定
        /// </summary>
        private bool _isAndroid;

        /// <summary>
        /// 下部テキスト「アプリ利用登録をしたスマ－トフォンで」の表示フラグ
        /// </summary>
        private bool _guidance6IsVisiable = default(bool);

        /// <summary>
        /// 下部テキスト「あなたのサーバー側のICの数 (仮)」の表示フラグ
        /// </summary>
        private bool _guidance7IsVisiable = default(bool);

        /// <summary>
        /// IDリストの表示フラグ
        /// </summary>
        private bool _landeniaIdNumberListIsVisiable = default(bool);

        /// <summary>
        /// 下部テキスト'あなたのIC(イオカ)IDの数'より末尾までのリストの高さ
        /// </summary>
        private int _heighListLandeniaID = default(int);

        /// <summary>
        /// Guidance1に表示するテキスト
        /// </summary>
        private string _guidance1Text = string.Empty;
        /// <summary>
        /// Bindable text for the first guidance line. It starts as an empty string rather than
        /// null, so a view bound before any assignment gets empty text. The getter only returns the
        /// field and the setter only hands it to SetProperty, the shape every bindable property in
        /// both classes here follows.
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

        /// <summary>
        /// テキスト「お持ちのIC(イオカ)カードの取込みができます。」の表示フラグのゲッターとセッター
        /// </summary>
        public bool Guidance2IsVisiable
        {
            get
            {
                return _guidance2IsVisiable;
            }
            set
            {
                SetProperty(ref _guidance2IsVisiable, value);
            }
        }

        /// <summary>
        /// テキスト「運転免許証または」の表示フラグのゲッターとセッター
        /// </summary>
        public bool BtnImportLandeniaCardIsVisiable
        {
            get
            {
                return _btnImportLandeniaCardIsVisiable;
            }
            set
            {
                SetProperty(ref _btnImportLandeniaCardIsVisiable, value);
            }
        }

        /// <summary>
        /// テキスト「マイナンバーカードをお持ちの方は、」の表示フラグのゲッターとセッター
        /// </summary>
        public bool BtnCreateLandeniaOrPassIsVisiable
        {
            get
            {
                return _btnCreateLandeniaOrPassIsVisiable;
            }
            set
            {
                SetProperty(ref _btnCreateLandeniaOrPassIsVisiable, value);
            }
        }

        /// <summary>
        /// テキスト「マイナンバーカードで本人確認」の表示フラグのゲッターとセッター
        /// </summary>
        public bool Guidance3IsVisiable
        {
            get
            {
                return _guidance3IsVisiable;
            }
            set
            {
                SetProperty(ref _guidance3IsVisiable, value);
            }
        }

        /// <summary>
        /// テキスト「iPhoneで使える」の表示フラグのゲッターとセッター
        /// </summary>
        public bool BtnMobileLandeniaReceiveIsVisiable
        {
            get
            {
                return _btnMobileLandeniaReceiveIsVisiable;
            }
            set
            {
                SetProperty(ref _btnMobileLandeniaReceiveIsVisiable, value);
            }
        }

        /// <summary>
        /// テキスト「※OS16以上で使用できます」の表示フラグのゲッターとセッター
        /// </summary>
        public bool BtnRegisterUseMobileLandeniaIsVisiable
        {
            get
            {
                return _btnRegisterUseMobileLandeniaIsVisiable;
            }
            set
            {
                SetProperty(ref _btnRegisterUseMobileLandeniaIsVisiable, value);
            }
        }

        /// <summary>
        /// Android判定のゲッターとセッター
        /// </summary>
        public bool IsAndroid
        {
            // Unlike the display flags, _isAndroid has no explicit initializer. As a bool field it
            // still starts false, the same value default(bool) gives the flags above, and it stays
            // false until a caller sets it.
            get
            {
                return _isAndroid;
            }
            set
            {
                SetProperty(ref _isAndroid, value);
            }
        }


        /// <summary>
        /// 下部テキスト「アプリ利用登録をしたスマ－トフォンで」の表示フラグのゲッターとセッター
        /// </summary>
        public bool Guidance6IsVisiable
        {
            get
            {
                return _guidance6IsVisiable;
            }
            set
            {
                SetProperty(ref _guidance6IsVisiable, value);
            }
        }

        /// <summary>
        /// IDリストの表示フラグのゲッターとセッター
        /// </summary>
        public bool LandeniaIdNumberListIsVisiable
        {
            // Shows or hides the ID list as a whole and is independent of LandeniaIdNumberList's
            // contents. An empty list can be shown and a filled one hidden unless callers keep the
            // two in step.
            get
            {
                return _landeniaIdNumberListIsVisiable;
            }
            set
            {
                SetProperty(ref _landeniaIdNumberListIsVisiable, value);
            }
        }

        /// <summary>
        /// Guidance7に表示するテキスト
        /// </summary>
        private string _guidance7Text = string.Empty;
        /// <summary>
        /// Text for the seventh guidance line, kept apart from its visibility flag
        /// Guidance7IsVisiable below; setting one leaves the other unchanged.
        /// </summary>
        public string Guidance7Text
        {
            get
            {
                return _guidance7Text;
            }
            set
            {
                SetProperty(ref _guidance7Text, value);
            }
        }

        /// <summary>
        /// 下部テキスト「あなたのサーバー側のICの数 (仮)」の表示フラグのゲッターとセッター
        /// </summary>
        public bool Guidance7IsVisiable
        {
            get
            {
                return _guidance7IsVisiable;
            }
            set
            {
                SetProperty(ref _guidance7IsVisiable, value);
            }
        }

        /// <summary>
        /// ID一覧項目
        /// </summary>
        private ObservableCollection<Cscl020100ListItem> _landeniaIdNumberList = new ObservableCollection<Cscl020100ListItem>();
        /// <summary>
        /// Rows for the ID list. The field starts as an empty collection, never null, so callers
        /// can Add to it at once. Adding or removing rows on the same instance raises
        /// ObservableCollection's own CollectionChanged, while assigning a new collection goes
        /// through the setter instead.
        /// </summary>
        public ObservableCollection<Cscl020100ListItem> LandeniaIdNumberList
        {
            get
            {
                return _landeniaIdNumberList;
            }
            set
            {
                // Assigning here swaps the whole instance, so rows later added to the previous
                // instance are no longer reachable through this property.
                SetProperty(ref _landeniaIdNumberList, value);
            }
        }

        /// <summary>
        /// 下部テキスト'あなたのIC(イオカ)IDの数'より末尾までのリストの高さのゲッターとセッター
        /// </summary>
        public int HeighListLandeniaID
        {
            // List height as an int, 0 until set. Nothing in the class derives it from the number
            // of rows in LandeniaIdNumberList, so keeping the two consistent is left to whoever
            // fills the list.
            get
            {
                return _heighListLandeniaID;
            }
            set
            {
                SetProperty(ref _heighListLandeniaID, value);
            }
        }

        /// <summary>
        /// icoca存在フラグ
        /// </summary>
        public bool LandeniaExistFlag { get; set; }

        /// <summary>
        /// 端末OS
        /// </summary>
        public string TerminalOs { get; set; } = string.Empty;
    }

    /// <summary>
    /// CSCL02_0100_レイアウト画面の BindingContext のItemsProperty(ListView)
    /// </summary>
    public class Cscl020100ListItem : BindableBase
    {
        /// <summary>
        ///イオカIDテキスト
        /// </summary>
        private string _landeniaIdNumberText = string.Empty;
        /// <summary>
        /// One row's ID text, empty until assigned. Each Cscl020100ListItem holds its own value, so
        /// rows are filled one by one rather than from the entity.
        /// </summary>
        public string LandeniaIdNumberText
        {
            get
            {
                return _landeniaIdNumberText;
            }
            set
            {
                SetProperty(ref _landeniaIdNumberText, value);
            }
        }


        /// <summary>
        /// ID コピーボタンのコマンド
        /// </summary>
        private ICommand _cmdBtnLandeniaIdNumberCopy;
        /// <summary>
        /// Command for the row's copy button. The backing field has no initializer and is null
        /// until assigned, and each row holds its own command, separate from the other rows'.
        /// </summary>
        public ICommand CmdBtnLandeniaIdNumberCopy
        {
            get
            {
                return _cmdBtnLandeniaIdNumberCopy;
            }
            set
            {
                SetProperty(ref _cmdBtnLandeniaIdNumberCopy, value);
            }
        } 
    }
}
