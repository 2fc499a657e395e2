/*
 * Holds the bindable state of a guidance screen: up to five guidance text lines, visibility flags
 * for lines two to four, flags for two announcement links, the terminal OS string, the business
 * category and a biometric flag. Each property reads its private field and writes through
 * SetProperty from BindableBase, so bound views see each change. All flags start false, all
 * strings start empty and the business category starts at BusinessKbn.None, so nothing optional
 * shows until a caller sets it. No property depends on another, so they can be set in any order.
 */
using TorvaRia.MitSdk;
using Newtonsoft.Json;
using LANDENIA.Common;

namespace LANDENIA.Models.Cscl03
{
    //2022/05/27 ウォレット対応
    public class Cscl030300Entity : BindableBase
    {
        //メッセージエリア２行目ラベルの表示有無
        private bool _guidance2IsVisible = false;
        //メッセージエリア３行目ラベルの表示有無
        private bool _guidance3IsVisible = false;
        //メッセージエリア４行目ラベルの表示有無
        private bool _guidance4IsVisible = false;

        //ウォレットお知らせ情報リンク表示状態
        private bool _walletAnnouncementLinkIsVisible = false;

        //おサイフケータイ情報配信サイトリンク表示状態
        private bool _osaifuAnnouncementLinkIsVisible = false;

        //ガイダンス1行目（主文メッセージ）
        private string _guidance1Text = "";

        //ガイダンス2行目（情報メッセージ1）
        private string _guidance2Text = "";

        //ガイダンス3行目（情報メッセージ2（備考欄に記載内容））
        private string _guidance3Text = "";

        //ガイダンス4行目（情報メッセージ3（備考欄に記載内容））
        private string _guidance4Text = "";

        //ガイダンス5行目（主文メッセージ1（ICOCAの補足メッセージ））
        private string _guidance5Text = "";

        //取引画面の端末OS
        private string _terminalOs = "";

        //ビジネスロジック区分
        private Models.DataModel.DataClass.BusinessKbn _businessKbn = Models.DataModel.DataClass.BusinessKbn.None;

        //生体認証利用有無
        private bool _biometricAvailable = false;

        /// <summary>
        /// ガイダンス1行目（主文メッセージ）
        /// </summary>
        public string Guidance1Text
        {
            // Line one has no matching IsVisible flag in this entity, unlike lines two to four, so
            // its text alone carries its state here.
            get { return _guidance1Text; }
            set { SetProperty(ref _guidance1Text, value); }
        }

        /// <summary>
        /// ガイダンス2行目（情報メッセージ1）
        /// </summary>
        public string Guidance2Text
        {
            // Text and visibility are separate properties, so setting this text does not show line
            // two; Guidance2IsVisible has to be set as well.
            get { return _guidance2Text; }
            set { SetProperty(ref _guidance2Text, value); }
        }

        /// <summary>
        /// メッセージエリア２行目ラベルの表示有無
        /// </summary>
        public bool Guidance2IsVisible
        {
            get { return _guidance2IsVisible; }
            set { SetProperty(ref _guidance2IsVisible, value); }
        }

        /// <summary>
        /// ガイダンス3行目（情報メッセージ2（備考欄に記載内容））
        /// </summary>
        public string Guidance3Text
        {
            get { return _guidance3Text; }
            set { SetProperty(ref _guidance3Text, value); }
        }

        /// <summary>
        /// メッセージエリア３行目ラベルの表示有無
        /// </summary>
        public bool Guidance3IsVisible
        {
            get { return _guidance3IsVisible; }
            set { SetProperty(ref _guidance3IsVisible, value); }
        }

        /// <summary>
        /// ガイダンス4行目（情報メッセージ3（備考欄に記載内容））
        /// </summary>
        public string Guidance4Text
        {
            get { return _guidance4Text; }
            set { SetProperty(ref _guidance4Text, value); }
        }

        /// <summary>
        /// メッセージエリア４行目ラベルの表示有無
        /// </summary>
        public bool Guidance4IsVisible
        {
            get { return _guidance4IsVisible; }
            set { SetProperty(ref _guidance4IsVisible, value); }
        }

        /// <summary>
        /// ガイダンス5行目（主文メッセージ1（ICOCAの補足メッセージ））
        /// </summary>
        public string Guidance5Text
        {
            // Line five, like line one, has no visibility flag in this entity.
            get { return _guidance5Text; }
            set { SetProperty(ref _guidance5Text, value); }
        }

        /// <summary>
        /// ウォレットお知らせ情報リンク表示状態
        /// </summary>
        public bool WalletAnnouncementLinkIsVisible
        {
            // The two announcement link flags are independent of each other; nothing here stops
            // both from being true at once.
            get { return _walletAnnouncementLinkIsVisible; }
            set { SetProperty(ref _walletAnnouncementLinkIsVisible, value); }
        }

        /// <summary>
        /// おサイフケータイ情報配信サイトリンク表示状態
        /// </summary>
        public bool OsaifuAnnouncementLinkIsVisible
        {
            get { return _osaifuAnnouncementLinkIsVisible; }
            set { SetProperty(ref _osaifuAnnouncementLinkIsVisible, value); }
        }

        /// <summary>
        /// 取引画面の端末OS
        /// </summary>
        public string TerminalOs
        {
            // A free string with no checking of its value; it starts empty.
            get { return _terminalOs; }
            set { SetProperty(ref _terminalOs, value); }
        }

        /// <summary>
        /// ビジネスロジック区分
        /// </summary>
        public Models.DataModel.DataClass.BusinessKbn BusinessKbn
        {
            // Starts at BusinessKbn.None; the type is written with its full
            // Models.DataModel.DataClass namespace because this file does not import that
            // namespace.
            get { return _businessKbn; }
            set { SetProperty(ref _businessKbn, value); }
        }
        
        /// <summary>
        /// 生体認証利用有無
        /// </summary>
        public bool BiometricAvailable
        {
            // A plain flag; this entity does not tie it to any other property.
            get { return _biometricAvailable; }
            set { SetProperty(ref _biometricAvailable, value); }
        }
    }
}
