/*
 * Holds bindable display state: numbered guidance texts, visibility flags for some of them, paired
 * Android and iOS flags for a help link and a wallet launch button, an OS type string, an enabled
 * flag for a confirm button and a flag for another app being started. Every text field starts as
 * an empty string and every flag as false, and each property setter writes through SetProperty.
 * Nothing here derives one value from another. The OS-specific flags are not computed from
 * TerminalOs, so a caller sets each flag itself.
 */
namespace LANDENIA.Models.Cscl01
{
    using LANDENIA.Common;
    using LANDENIA.Common.Session;
    using LANDENIA.Common.Config;
    using LANDENIA.Models.BusinessCommon;
    using LANDENIA.Models.DataModel;
    using LANDENIA.Models.DataModel.DataClass;
    using LANDENIA.Common.Logger;
    using LANDENIA.Models.BusinessCommon.Exceptions;


    public class Cscl013100Entity : BindableBase
    {
        /// <summary>
        /// 案内領域1テキスト
        /// </summary>
        private string _guidance1Text = "";

        /// <summary>
        /// 案内領域3テキスト
        /// </summary>
        private string _guidance3Text = "";
        
        /// <summary>
        /// 案内領域4テキスト
        /// </summary>
        private string _guidance4Text = "";

        /// <summary>
        /// 案内領域8テキスト
        /// </summary>
        private string _guidance8Text = "";

        /// <summary>
        /// 案内領域9テキスト
        /// </summary>
        private string _guidance9Text = "";
        
        /// <summary>
        /// 案内領域10テキスト
        /// </summary>
        private string _guidance10Text = "";

        /// <summary>
        /// 案内3表示フラグ
        /// </summary>
        private bool _guidance3IsVisiable = false;
        
        /// <summary>
        /// 案内4表示フラグ
        /// </summary>
        private bool _guidance4IsVisiable = false;

        /// <summary>
        /// OS種別(IOS or ANDROID)
        /// </summary>
        private string _terminalOs = "";

        /// <summary>
        /// ヘルプリンクテキスト(Android)表示フラグ
        /// </summary>
        private bool _helpLinkAndroidIsVisiable = false;
        
        /// <summary>
        /// ヘルプリンクテキスト(IOS)表示フラグ
        /// </summary>
        private bool _helpLinkIOSIsVisiable = false;

        /// <summary>
        /// 案内領域9テキスト(Android)表示フラグ
        /// </summary>
        private bool _btnLaunchWalletAndroidIsVisiable = false;
        
        /// <summary>
        /// 案内領域9テキスト(iOS)表示フラグ
        /// </summary>
        private bool _btnLaunchWalletIOSIsVisiable = false;

        /// <summary>
        /// 未受領ICOCA除く発行有無ボタン活性フラグ
        /// </summary>
        private bool _btnUnrecievedLandeniaConfirmIsEnabled = false;

        /// <summary>
        /// 他アプリ起動中フラグ
        /// </summary>
        private bool _otherAppStartFlg = false;

        /// <summary>
        /// 案内領域1テキスト
        /// </summary>
        public string Guidance1Text
        {
            // The guidance texts start as empty strings, so a binding reads "" rather than null
            // until a caller sets a value; a caller can still assign null.
            get { return _guidance1Text; }
            set { SetProperty(ref _guidance1Text, value); }
        }
        /// <summary>
        /// 案内領域3テキスト
        /// </summary>
        public string Guidance3Text
        {
            get { return _guidance3Text; }
            set { SetProperty(ref _guidance3Text, value); }
        }

        /// <summary>
        /// 案内領域3表示フラグ
        /// </summary>
        public bool Guidance3IsVisiable
        {
            // Visibility is stored apart from Guidance3Text, so filling in the text does not show
            // it, and both start hidden.
            get { return this._guidance3IsVisiable; }
            set { SetProperty(ref this._guidance3IsVisiable, value); }
        }

        /// <summary>
        /// 案内領域4テキスト
        /// </summary>
        public string Guidance4Text
        {
            get { return _guidance4Text; }
            set { SetProperty(ref _guidance4Text, value); }
        }

        /// <summary>
        /// 案内領域4表示フラグ
        /// </summary>
        public bool Guidance4IsVisiable
        {
            // Guidance4IsVisiable is likewise independent of Guidance4Text.
            get { return this._guidance4IsVisiable; }
            set { SetProperty(ref this._guidance4IsVisiable, value); }
        }

        /// <summary>
        /// ヘルプリンクテキスト(Android)表示フラグ
        /// </summary>
        public bool HelpLinkAndroidIsVisiable
        {
            // The Android and iOS help link flags are separate and both start false; nothing here
            // makes them exclusive.
            get { return this._helpLinkAndroidIsVisiable; }
            set { SetProperty(ref this._helpLinkAndroidIsVisiable, value); }
        }

        /// <summary>
        /// ヘルプリンクテキスト(IOS)表示フラグ
        /// </summary>
        public bool HelpLinkIOSIsVisiable
        {
            get { return this._helpLinkIOSIsVisiable; }
            set { SetProperty(ref this._helpLinkIOSIsVisiable, value); }
        }

        /// <summary>
        /// 案内領域9テキスト(Android)表示フラグ
        /// </summary>
        public bool BtnLaunchWalletAndroidIsVisiable
        {
            // The wallet launch flags follow the same pattern as the help link flags: one per OS,
            // both false at first.
            get { return this._btnLaunchWalletAndroidIsVisiable; }
            set { SetProperty(ref this._btnLaunchWalletAndroidIsVisiable, value); }
        }

        /// <summary>
        /// 案内領域9テキスト(iOS)表示フラグ
        /// </summary>
        public bool BtnLaunchWalletIOSIsVisiable
        {
            get { return this._btnLaunchWalletIOSIsVisiable; }
            set { SetProperty(ref this._btnLaunchWalletIOSIsVisiable, value); }
        }

        /// <summary>
        /// 案内領域8テキスト
        /// </summary>
        public string Guidance8Text
        {
            // Guidance 8, 9 and 10 have no visibility flag of their own in this class.
            get { return _guidance8Text; }
            set { SetProperty(ref _guidance8Text, value); }
        }
        
        /// <summary>
        /// 案内領域9テキスト
        /// </summary>
        public string Guidance9Text
        {
            get { return _guidance9Text; }
            set { SetProperty(ref _guidance9Text, value); }
        }

        /// <summary>
        /// 案内領域10テキスト
        /// </summary>
        public string Guidance10Text
        {
            get { return _guidance10Text; }
            set { SetProperty(ref _guidance10Text, value); }
        }

        /// <summary>
        /// OS種別(IOS or ANDROID)
        /// </summary>
        public string TerminalOs
        {
            // TerminalOs is a free string that starts empty, and no value is checked against a
            // fixed set here.
            get { return this._terminalOs; }
            set { SetProperty(ref this._terminalOs, value); }
        }

        /// <summary>
        /// 未受領ICOCA除く発行有無ボタン活性フラグ
        /// </summary>
        public bool BtnUnrecievedLandeniaConfirmIsEnabled
        {
            // The confirm button starts disabled and stays that way until a caller sets this flag
            // to true.
            get { return this._btnUnrecievedLandeniaConfirmIsEnabled; }
            set { SetProperty(ref this._btnUnrecievedLandeniaConfirmIsEnabled, value); }
        }

        /// <summary>
        /// 他アプリ起動中フラグ
        /// </summary>
        public bool OtherAppStartFlg
        {
            // OtherAppStartFlg starts false and changes only when a caller sets it; this class
            // does not watch other apps.
            get { return this._otherAppStartFlg; }
            set { SetProperty(ref this._otherAppStartFlg, value); }
        }
     }
}
