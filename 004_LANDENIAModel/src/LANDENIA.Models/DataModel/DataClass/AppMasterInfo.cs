/*
 * Gathers the app's settings behind one object, drawing on two stores: a read-only property
 * manager for values fixed in configuration, and a preference manager for values the app reads and
 * writes at run time. Every property builds its lookup key with ParseKey from the runtime type's
 * full name plus a member-name literal, so keys take the form "AppMasterInfo.StoreUrl" or, for the
 * nested helper classes, "AppMasterInfo.TestInfo.BusinessDate". Apart from the credit card brand
 * dictionary, which is parsed once in the constructor, nothing is cached: each getter and setter
 * calls the matching manager again. The four nested classes share the outer class's property
 * manager and its static ParseKey.
 */
using LANDENIA.Common;
using LANDENIA.Common.Config;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace LANDENIA.Models.DataModel.DataClass { 
    /// <summary>
    /// アプリマスタ情報クラス
    /// </summary>
    public class AppMasterInfo : IAppMasterInfo, ISingletonService {
        
        /// <summary>
        /// プロパティマネージャ
        /// </summary>
        private readonly IPropertyManager _property;
        
        /// <summary>
        ///プリファレンスマネージャ
        /// </summary>
        private readonly IPreferencesManager _preference;

        /// <summary>
        /// クレジットカードブランドリスト
        /// </summary>
        private readonly Dictionary<string, string> _creditCardBrandList;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        /// <param name="property"></param>
        /// <param name="preference"></param>
        public AppMasterInfo([DisallowNull] IPropertyManager property, [DisallowNull] IPreferencesManager preference) {
            // DisallowNull only informs nullable-flow analysis and adds no runtime check, so a
            // null manager is accepted here and fails later, on the first property access that
            // calls Get on it.
            _property = property;
            // The preference manager is the only writable store in this class; every property with
            // a setter goes through it, while every property without one reads from the property
            // manager.
            _preference = preference;
            // Each nested helper receives the same property manager instance and keeps its own
            // reference to it, so the helper objects need no link back to this outer object.
            TestInfo = new TestInfoInnerClass(property);
            // Created once here and exposed through a get-only property, so callers always see the
            // same PaymentSheetInfoInnerClass instance for the life of this object.
            PaymentSheetInfo = new PaymentSheetInfoInnerClass(property);
            // As with the other helpers, the object itself holds no values; each ChargeAmountN
            // property is looked up again on every access.
            ChargeAmountButton = new ChargeAmountButtonInnerClass(property);
            // BrowseUrls must be set in the constructor because its property has only a getter and
            // cannot be assigned anywhere else.
            BrowseUrls = new BrowseUrlsInnerClass(property);
            // This uses the _property field assigned above, so the assignments must stay before
            // this line. GetType() is the runtime type, so for this class the key is
            // "AppMasterInfo.CreditCardBrandList".
            string text = _property.Get<string>(ParseKey(GetType(), "CreditCardBrandList"));
            // Unlike every other value, the brand list is parsed once here and then served from
            // the field, so a later change in the property store does not show up in
            // CreditCardBrandList. Text that is not valid JSON for a string-to-string object makes
            // the constructor throw, and a JSON null literal leaves the dictionary null.
            _creditCardBrandList = JsonConvert.DeserializeObject<Dictionary<string, string>>(text);
        }

        /// <summary>
        /// JSONのキー解析
        /// </summary>
        /// <param name="classType">クラスのタイプ</param>
        /// <param name="memberName">メンバー名</param>
        /// <returns>JSONキー</returns>
        private static string ParseKey(System.Type classType, string memberName) {
            // Derives a settings key from a type and a member name in three replace steps plus a
            // suffix. For the outer type, FullName
            // "LANDENIA.Models.DataModel.DataClass.AppMasterInfo" loses its namespace prefix,
            // giving "AppMasterInfo.TestMode". For a nested type,
            // "LANDENIA.Models.DataModel.DataClass.AppMasterInfo+BrowseUrlsInnerClass" becomes
            // "AppMasterInfo+BrowseUrlsInnerClass", then "+" becomes "." and "InnerClass" is
            // removed, giving "AppMasterInfo.BrowseUrls.Cscl0215Help". Callers pass GetType(), so
            // a derived type's own name, or its namespace if that differs, would change every key.
            return classType.FullName.Replace(typeof(AppMasterInfo).Namespace + ".", string.Empty).Replace("+", ".").Replace("InnerClass", string.Empty) + "." + memberName;
        }

        /// <summary>
        /// テストモード
        /// </summary>
        public bool TestMode => _property.Get<bool>(ParseKey(GetType(), "TestMode"));

        /// <summary>
        /// テスト情報
        /// </summary>
        public TestInfoInnerClass TestInfo {
            // Get-only and assigned once in the constructor. Its members resolve under the
            // "AppMasterInfo.TestInfo." prefix because ParseKey strips "InnerClass" from the
            // nested type name.
            get; 
        }

        /// <summary>
        /// ストアアプリケーション識別用ID
        /// </summary>
        public string StoreAppId => _property.Get<string>(ParseKey(GetType(), "StoreAppId"));

        /// <summary>
        /// アプリケーションバージョン
        /// </summary>
        public string AppVersion {
            // Reads from the preference store rather than the property store, so the value can
            // differ between installs and can be replaced through the setter below.
            get => _preference.Get<string>(ParseKey(GetType(), "AppVersion"));
            // The getter and setter use the same key, "AppMasterInfo.AppVersion", so a value
            // written here is the one the getter looks up. Changing the literal in only one of
            // them would split reads and writes across two entries.
            set => _preference.SetValue(ParseKey(GetType(), "AppVersion"), value);
        }

        /// <summary>
        /// ストアURL
        /// </summary>
        public string StoreUrl => _property.Get<string>(ParseKey(GetType(), "StoreUrl"));

        /// <summary>
        /// OAuth ディスカバリー用エンドポイント
        /// </summary>
        public string OAuthDiscoveryEndpointUrl => _property.Get<string>(ParseKey(GetType(), "OAuthDiscoveryEndpointUrl"));

        /// <summary>
        /// モバイルICOCA WebAPIルートURL
        /// </summary>
        public string MobileLANDENIAWebAPIRootUrl => _property.Get<string>(ParseKey(GetType(), "MobileLANDENIAWebAPIRootUrl"));

        /// <summary>
        /// HTTPクライアントリクエストタイムアウト(秒)
        /// </summary>
        public int HttpClientRequestTimeoutSec => _property.Get<int>(ParseKey(GetType(), "HttpClientRequestTimeoutSec"));

        /// <summary>
        /// アプリで使用するデバイス識別子（UUID)
        /// </summary>
        public string Uuid {
            // Read from preferences under "AppMasterInfo.Uuid". This class does not create or
            // check the identifier; whatever the setter last stored is what it returns.
            get => _preference.Get<string>(ParseKey(GetType(), "Uuid"));
            // Stores the value as given, with no format check, under the same key the getter
            // reads.
            set => _preference.SetValue(ParseKey(GetType(), "Uuid"), value);
        }

        /// <summary>
        /// お知らせ一覧更新日時
        /// </summary>
        public string PublicNoticeListLastModified {
            // Held as a string in preferences, so any parsing into a date or time has to happen in
            // the code that uses it.
            get => _preference.Get<string>(ParseKey(GetType(), "PublicNoticeListLastModified"));
            // The setter writes through to the preference manager on every assignment; this object
            // keeps no copy.
            set => _preference.SetValue(ParseKey(GetType(), "PublicNoticeListLastModified"), value);
        }

        /// <summary>
        /// 購入金額
        /// </summary>
        public string PreChargeAmount {
            // The amount is stored as a string, not a number, under
            // "AppMasterInfo.PreChargeAmount", so callers must do any numeric conversion
            // themselves.
            get => _preference.Get<string>(ParseKey(GetType(), "PreChargeAmount"));
            // Writes the string unchanged, so a value that cannot be read as an amount is stored
            // as is.
            set => _preference.SetValue(ParseKey(GetType(), "PreChargeAmount"), value);
        }

        /// <summary>
        /// 生体認証設定
        /// </summary>
        public bool BiometricSetting {
            // Read as bool from preferences; the value returned when nothing has been stored yet
            // depends on the preference manager's Get.
            get => _preference.Get<bool>(ParseKey(GetType(), "BiometricSetting"));
            // Writes the bool under the same key the getter uses,
            // "AppMasterInfo.BiometricSetting".
            set => _preference.SetValue(ParseKey(GetType(), "BiometricSetting"), value); 
        }

        /// <summary>
        /// Apple Pay決済シート情報
        /// </summary>
        public PaymentSheetInfoInnerClass PaymentSheetInfo {
            // Get-only and set in the constructor; MerchantIdentifier inside it resolves to
            // "AppMasterInfo.PaymentSheetInfo.MerchantIdentifier".
            get; 
        }

        /// <summary>
        /// Apple Pay チャージ金額選択釦情報
        /// </summary>
        public ChargeAmountButtonInnerClass ChargeAmountButton {
            // Get-only and set in the constructor; its amounts resolve to keys such as
            // "AppMasterInfo.ChargeAmountButton.ChargeAmount3".
            get;
        }

        /// <summary>
        ///  事前に入力された学校名
        /// </summary>
        public string PreInputSchoolName {
            // A user-entered value kept in preferences under "AppMasterInfo.PreInputSchoolName"
            // and read back through the same key.
            get => _preference.Get<string>(ParseKey(GetType(), "PreInputSchoolName"));
            // Overwrites the stored name on each assignment; there is no history or merge.
            set => _preference.SetValue(ParseKey(GetType(), "PreInputSchoolName"), value);
        }

        /// <summary>
        /// 事前に入力された学校住所
        /// </summary>
        public string PreInputSchoolAddress {
            // Paired with PreInputSchoolName, but stored under its own key, so one can be set or
            // cleared without touching the other.
            get => _preference.Get<string>(ParseKey(GetType(), "PreInputSchoolAddress"));
            // Writes under "AppMasterInfo.PreInputSchoolAddress", the key the getter reads.
            set => _preference.SetValue(ParseKey(GetType(), "PreInputSchoolAddress"), value);
        }

        /// <summary>
        /// アカウントハッシュ
        /// </summary>
        public string AccountHash {
            // Read from preferences as a plain string; this class does no hashing itself and just
            // returns what was stored.
            get => _preference.Get<string>(ParseKey(GetType(), "AccountHash"));
            // Stores the given string unchanged under "AppMasterInfo.AccountHash".
            set => _preference.SetValue(ParseKey(GetType(), "AccountHash"), value);
        }

        /// <summary>
        /// OpenSourceLicenseのファイルパス
        /// </summary>
        public string LicenseFilePath => _property.Get<string>(ParseKey(GetType(), "LicenseFilePath"));

        /// <summary>
        /// GPケータイが対応しているかどうかのデバイスが持ちます
        /// </summary>
        public IsFeliCaSupported GPSupportedDevice {
            // The enum is stored as its underlying int, so the getter casts it back. An int that
            // matches no member of IsFeliCaSupported still converts without an exception and
            // yields an undefined enum value.
            get => (IsFeliCaSupported)_preference.Get<int>(ParseKey(GetType(), "GPSupportedDevice"));
            // Saves (int)value, which keeps the stored form numeric. Renumbering the enum members
            // would change what existing stored numbers mean when they are read back.
            set => _preference.SetValue(ParseKey(GetType(), "GPSupportedDevice"), (int)value);
        }

        /// <summary>
        /// クレジットカードブランドリスト
        /// </summary>
        public Dictionary<string, string> CreditCardBrandList => _creditCardBrandList;

        /// <summary>
        /// ブラウザリンク
        /// </summary>
        public BrowseUrlsInnerClass BrowseUrls { get; }

        /// <summary>
        /// WALLETのURL
        /// </summary>
        public string WalletUrl => _property.Get<string>(ParseKey(GetType(), "WalletUrl"));

        /// <summary>
        /// TokenExpirationDatesとServer日時の差分閾値秒数
        /// </summary>
        public int TimeDiffThresholdSecForSynchronizeTokenExpirationDates => _property.Get<int>(ParseKey(GetType(), "TimeDiffThresholdSecForSynchronizeTokenExpirationDates"));

        /// <summary>
        /// 無操作タイムアウト秒数
        /// </summary>
        public int NoOperationTimeoutSec => _property.Get<int>(ParseKey(GetType(), "NoOperationTimeoutSec"));

        /// <summary>
        /// サービス識別子
        /// </summary>
        public string ServiceId => _property.Get<string>(ParseKey(GetType(), "ServiceId"));

        /// <summary>
        /// モバイルICOCA WebViewルートURL
        /// </summary>
        public string MobileLANDENIAWebViewRootUrl => _property.Get<string>(ParseKey(GetType(), "MobileLANDENIAWebViewRootUrl"));

        /// <summary>
        /// ビルドバージョン
        /// </summary>
        public string SdkBuildVersion => _property.Get<string>(ParseKey(GetType(), "SdkBuildVersion"));

        /// <summary>
        /// お知らせの未読件数
        /// </summary>
        public int PublicaNoticeUnReadCount {
            // The key string repeats the property name exactly as spelled,
            // "AppMasterInfo.PublicaNoticeUnReadCount". Changing the spelling in the literal would
            // point at a different stored entry and lose the saved count.
            get => _preference.Get<int>(ParseKey(GetType(), "PublicaNoticeUnReadCount"));
            // Writes the int as given; the class sets no lower or upper bound on the count.
            set => _preference.SetValue(ParseKey(GetType(), "PublicaNoticeUnReadCount"), value);
        }

        /// <summary>
        /// メンバー番号
        /// </summary>
        public int MemberNumber {
            // Stored as int in preferences, so a member number that does not fit a 32-bit signed
            // integer cannot be represented here.
            get => _preference.Get<int>(ParseKey(GetType(), "MemberNumber"));
            // Writes under the same "AppMasterInfo.MemberNumber" key the getter reads.
            set => _preference.SetValue(ParseKey(GetType(), "MemberNumber"), value);
        }

        /// <summary>
        /// お知らせのURL
        /// </summary>
        public string PublicNotificationUrl {
            // Unlike the other URLs in this class, which come from the read-only property store,
            // this one lives in preferences and can be replaced at run time through the setter.
            get => _preference.Get<string>(ParseKey(GetType(), "PublicNotificationUrl"));
            // Writes the URL string unchanged, with no validation, under
            // "AppMasterInfo.PublicNotificationUrl".
            set => _preference.SetValue(ParseKey(GetType(), "PublicNotificationUrl"), value);
        }

        /// <summary>
        /// テスト情報クラス
        /// </summary>
        public class TestInfoInnerClass {

            /// <summary>
            /// プロパティマネージャ
            /// </summary>
            private readonly IPropertyManager _property;

            /// <summary>
            ///デフォルトコンストラクタ
            /// </summary>
            /// <param name="property">プロパティマネージャ</param>
            public TestInfoInnerClass([DisallowNull] IPropertyManager property) {
                // Keeps the outer class's property manager. Each member here passes GetType() to
                // the outer class's private static ParseKey, which a nested class is allowed to
                // call, producing keys such as "AppMasterInfo.TestInfo.UsePaymentData".
                _property = property;
            }

            /// <summary>
            /// テスト ビジネス日
            /// </summary>
            public string BusinessDate => _property.Get<string>(ParseKey(GetType(), "BusinessDate"));

            /// <summary>
            /// テスト ビジネス時間
            /// </summary>
            public string BusinessTime => _property.Get<string>(ParseKey(GetType(), "BusinessTime"));

            /// <summary>
            /// テスト決済データ使用
            /// </summary>
            public bool UsePaymentData => _property.Get<bool>(ParseKey(GetType(), "UsePaymentData"));

            /// <summary>
            /// テスト決済データ
            /// </summary>
            public string PaymentData => _property.Get<string>(ParseKey(GetType(), "PaymentData"));
        }

        /// <summary>
        /// Apple Pay決済シート情報クラス
        /// </summary>
        public class PaymentSheetInfoInnerClass {

            /// <summary>
            /// プロパティマネージャ
            /// </summary>
            private readonly IPropertyManager _property;

            /// <summary>
            /// デフォルトコンストラクタ
            /// </summary>
            /// <param name="property">プロパティマネージャ</param>
            public PaymentSheetInfoInnerClass([DisallowNull] IPropertyManager property) {
                // Stores the shared property manager. This class reads only, and its single member
                // resolves to "AppMasterInfo.PaymentSheetInfo.MerchantIdentifier".
                _property = property;
            }

            /// <summary>
            /// マーチャント識別情報
            /// </summary>
            public string MerchantIdentifier => _property.Get<string>(ParseKey(GetType(), "MerchantIdentifier"));
        }

        /// <summary>
        /// Apple Pay 決済シートのチャージ額選択釦情報クラス
        /// </summary>
        public class ChargeAmountButtonInnerClass {

            /// <summary>
            /// プロパティマネージャ
            /// </summary>
            private readonly IPropertyManager _property;

            /// <summary>
            /// デフォルトコンストラクタ
            /// </summary>
            /// <param name="property">プロパティマネージャ</param>
            public ChargeAmountButtonInnerClass([DisallowNull] IPropertyManager property) {
                // Stores the shared property manager. The five amounts are read separately as ints
                // on every access, so each one needs its own entry from
                // "AppMasterInfo.ChargeAmountButton.ChargeAmount1" through "ChargeAmount5".
                _property = property;
            }

            /// <summary>
            /// チャージ額01
            /// </summary>
            public int ChargeAmount1 => _property.Get<int>(ParseKey(GetType(), "ChargeAmount1"));

            /// <summary>
            /// チャージ額02
            /// </summary>
            public int ChargeAmount2 => _property.Get<int>(ParseKey(GetType(), "ChargeAmount2"));

            /// <summary>
            /// チャージ額03
            /// </summary>
            public int ChargeAmount3 => _property.Get<int>(ParseKey(GetType(), "ChargeAmount3"));

            /// <summary>
            /// チャージ額04
            /// </summary>
            public int ChargeAmount4 => _property.Get<int>(ParseKey(GetType(), "ChargeAmount4"));

            /// <summary>
            /// チャージ額05
            /// </summary>
            public int ChargeAmount5 => _property.Get<int>(ParseKey(GetType(), "ChargeAmount5"));

        }

        /// <summary>
        /// ブラウザーURLクラス
        /// </summary>
        public class BrowseUrlsInnerClass {

            /// <summary>
            /// プロパティマネージャ
            /// </summary>
            private readonly IPropertyManager _property;

            /// <summary>
            /// デフォルトコンストラクタ
            /// </summary>
            /// <param name="property">プロパティマネージャ</param>
            public BrowseUrlsInnerClass([DisallowNull] IPropertyManager property) {
                // Stores the shared property manager used by every link property below. Each key
                // is "AppMasterInfo.BrowseUrls." followed by the literal passed to ParseKey, and
                // those literals are case-sensitive: "CSCL0312RefundCalculationLink" and
                // "Cscl0312ApplePayHelpLink" start with different capitalization, so a key must
                // match the store's exact spelling.
                _property = property;
            }

            /// <summary>
            /// リンク(cscl0101_help)
            /// </summary>
            public string Cscl0101HelpForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0101HelpForAndroid"));

            /// <summary>
            /// リンク(cscl0101_help)
            /// </summary>
            public string Cscl0101HelpForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0101HelpForIos"));

            /// <summary>
            /// リンク(cscl0103_name_guide_link)
            /// </summary>
            public string Cscl0103NameGuideLinkForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0103NameGuideLinkForAndroid"));

            /// <summary>
            /// リンク(cscl0103_name_guide_link)
            /// </summary>
            public string Cscl0103NameGuideLinkForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0103NameGuideLinkForIos"));

            /// <summary>
            /// リンク(cscl0103_creditcard_guide_link)
            /// </summary>
            public string Cscl0103CreditcardGuideLinkForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0103CreditcardGuideLinkForAndroid"));

            /// <summary>
            /// リンク(cscl0103_creditcard_guide_link)
            /// </summary>
            public string Cscl0103CreditcardGuideLinkForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0103CreditcardGuideLinkForIos"));

            /// <summary>
            /// リンク(cscl0103_jwestcard_guide_link)
            /// </summary>
            public string Cscl0103JwestcardGuideLink => _property.Get<string>(ParseKey(GetType(), "Cscl0103JwestcardGuideLink"));

            /// <summary>
            /// リンク(cscl0104_apple_pay_help_link)
            /// </summary>
            public string Cscl0104ApplePayHelpLink => _property.Get<string>(ParseKey(GetType(), "Cscl0104ApplePayHelpLink"));

            /// <summary>
            /// リンク(cscl0105_priority_help_link)
            /// </summary>
            public string Cscl0105PriorityHelpLinkForWallet => _property.Get<string>(ParseKey(GetType(), "Cscl0105PriorityHelpLinkForWallet"));

            /// <summary>
            /// リンク(cscl0105_priority_help_link)
            /// </summary>
            public string Cscl0105PriorityHelpLinkForOsaifu => _property.Get<string>(ParseKey(GetType(), "Cscl0105PriorityHelpLinkForOsaifu"));

            /// <summary>
            /// リンク(cscl0121_leave_wester_link)
            /// </summary>
            public string Cscl0121LeaveWesterLinkForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0121LeaveWesterLinkForAndroid"));

            /// <summary>
            /// リンク(cscl0121_leave_wester_link)
            /// </summary>
            public string Cscl0121LeaveWesterLinkForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0121LeaveWesterLinkForIos"));

            /// <summary>
            /// リンク(cscl0122_refund_calculation_link)
            /// </summary>
            public string Cscl0122RefundCalculation => _property.Get<string>(ParseKey(GetType(), "Cscl0122RefundCalculation"));

            /// <summary>
            /// リンク(cscl0123_model_change_help_link)
            /// </summary>
            public string Cscl0123ModelChangeHelpLinkForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0123ModelChangeHelpLinkForAndroid"));

            /// <summary>
            /// リンク(cscl0123_model_change_help_link)
            /// </summary>
            public string Cscl0123ModelChangeHelpLinkForIos  => _property.Get<string>(ParseKey(GetType(), "Cscl0123ModelChangeHelpLinkForIos"));

            /// <summary>
            /// リンク(cscl0123_priority_help_link1)
            /// </summary>
            public string Cscl0123PriorityHelpLinkForWallet => _property.Get<string>(ParseKey(GetType(), "Cscl0123PriorityHelpLinkForWallet"));

            /// <summary>
            /// リンク(cscl0123_priority_help_link1)
            /// </summary>
            public string Cscl0123PriorityHelpLinkForOsaifu => _property.Get<string>(ParseKey(GetType(), "Cscl0123PriorityHelpLinkForOsaifu"));

            /// <summary>
            /// リンク(cscl0128_refund_calculation_link)
            /// </summary>
            public string Cscl0128RefundCalculationForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0128RefundCalculationForAndroid"));

            /// <summary>
            /// リンク(cscl0128_refund_calculation_link)
            /// </summary>
            public string Cscl0128RefundCalculationForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0128RefundCalculationForIos"));

            /// <summary>
            /// リンク(cscl0131_receipt_procedure_help_link)
            /// </summary>
            public string Cscl0131ReceiptProcedureHelpForOsaifu => _property.Get<string>(ParseKey(GetType(), "Cscl0131ReceiptProcedureHelpForOsaifu"));

            /// <summary>
            /// リンク(cscl0131_receipt_procedure_help_link)
            /// </summary>
            public string Cscl0131ReceiptProcedureHelpForWallet => _property.Get<string>(ParseKey(GetType(), "Cscl0131ReceiptProcedureHelpForWallet"));

            /// <summary>
            /// リンク(cscl0201_wester_member_link)
            /// </summary>
            public string Cscl0201WesterMemberLink => _property.Get<string>(ParseKey(GetType(), "Cscl0201WesterMemberLink"));

            /// <summary>
            /// リンク(cscl0201_help)
            /// </summary>
            public string Cscl0201HelpForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0201HelpForAndroid"));

            /// <summary>
            /// リンク(cscl0201_help)
            /// </summary>
            public string Cscl0201HelpForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0201HelpForIos"));

            /// <summary>
            /// リンク(cscl0202_import_card_help_link)
            /// </summary>
            public string Cscl0202ImportCardHelpForWallet => _property.Get<string>(ParseKey(GetType(), "Cscl0202ImportCardHelpForWallet"));

            /// <summary>
            /// リンク(cscl0203_help_link)
            /// </summary>
            public string Cscl0203HelpForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0203HelpForAndroid"));

            /// <summary>
            /// リンク(cscl0203_help_link)
            /// </summary>
            public string Cscl0203HelpForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0203HelpForIos"));


            /// <summary>
            /// リンク(cscl0206_priority_help_link)
            /// </summary>
            public string Cscl0206PriorityHelpLinkForWallet => _property.Get<string>(ParseKey(GetType(), "Cscl0206PriorityHelpLinkForWallet"));

            /// <summary>
            /// リンク(cscl0206_priority_help_link)
            /// </summary>
            public string Cscl0206PriorityHelpLinkForOsaifu => _property.Get<string>(ParseKey(GetType(), "Cscl0206PriorityHelpLinkForOsaifu"));

            /// <summary>
            /// リンク(cscl0207_guide_jwestcard_link)
            /// </summary>
            public string Cscl0207GuideJwestcardLink => _property.Get<string>(ParseKey(GetType(), "Cscl0207GuideJwestcardLink"));

            /// <summary>
            /// リンク(cscl0207_credit_card_guide_link)
            /// </summary>
            public string Cscl0207CreditcardGuideLinkForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0207CreditcardGuideLinkForAndroid"));

            /// <summary>
            /// リンク(cscl0207_credit_card_guide_link)
            /// </summary>
            public string Cscl0207CreditcardGuideLinkForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0207CreditcardGuideLinkForIos"));

            /// <summary>
            /// リンク(cscl0211_refund_help_link)
            /// </summary>
            public string Cscl0211RefundHelpForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0211RefundHelpForAndroid"));

            /// <summary>
            /// リンク(cscl0211_account_takeover_help_link)
            /// </summary>
            public string Cscl0211AccountTakeoverHelpForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0211AccountTakeoverHelpForAndroid"));

            /// <summary>
            /// リンク(cscl0211_priority_card_help_link)
            /// </summary>
            public string Cscl0211PriorityCardHelpForWallet => _property.Get<string>(ParseKey(GetType(), "Cscl0211PriorityCardHelpForWallet"));

            /// <summary>
            /// リンク(cscl0211_priority_card_help_link)
            /// </summary>
            public string Cscl0211PriorityCardHelpForOsaifu => _property.Get<string>(ParseKey(GetType(), "Cscl0211PriorityCardHelpForOsaifu"));

            /// <summary>
            /// リンク(cscl0211_links)
            /// </summary>
            public string Cscl0211LinksForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0211LinksForAndroid"));

            /// <summary>
            /// リンク(cscl0211_go_to_jrodekakenet)
            /// </summary>
            public string Cscl0211GoToJrodekakenetForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0211GoToJrodekakenetForAndroid"));

            /// <summary>
            /// リンク(cscl0211_leave_wester_link)
            /// </summary>
            public string Cscl0211LeaveWesterLink => _property.Get<string>(ParseKey(GetType(), "Cscl0211LeaveWesterLink"));

            /// <summary>
            /// リンク(cscl0211_refund_help_link)
            /// </summary>
            public string Cscl0211RefundHelpForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0211RefundHelpForIos"));

            /// <summary>
            /// リンク(cscl0211_account_takeover_help_link)
            /// </summary>
            public string Cscl0211AccountTakeoverHelpForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0211AccountTakeoverHelpForIos"));

            /// <summary>
            /// リンク(cscl0211_links)
            /// </summary>
            public string Cscl0211LinksForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0211LinksForIos"));

            /// <summary>
            /// リンク(cscl0211_go_to_jrodekakenet)
            /// </summary>
            public string Cscl0211GoToJrodekakenetForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0211GoToJrodekakenetForIos"));

            /// <summary>
            /// リンク(cscl0215_help)
            /// </summary>
            public string Cscl0215Help => _property.Get<string>(ParseKey(GetType(), "Cscl0215Help"));

            /// <summary>
            /// リンク(cscl0216_wester_member_link)
            /// </summary>
            public string Cscl0216WesterMemberLink => _property.Get<string>(ParseKey(GetType(), "Cscl0216WesterMemberLink"));

            /// <summary>
            /// リンク(cscl0218_upload_wallet_link)
            /// </summary>
            public string Cscl0218UploadWalletLink => _property.Get<string>(ParseKey(GetType(), "Cscl0218UploadWalletLink"));

            /// <summary>
            /// リンク(cscl0218_upload_osaifu_link)
            /// </summary>
            public string Cscl0218UploadOsaifuLink => _property.Get<string>(ParseKey(GetType(), "Cscl0218UploadOsaifuLink"));

            /// <summary>
            /// リンク(cscl0301_new_purchase_link)
            /// </summary>
            public string Cscl0301NewPurchaseLink => _property.Get<string>(ParseKey(GetType(), "Cscl0301NewPurchaseLink"));

            /// <summary>
            /// リンク(cscl0301_section_change_link)
            /// </summary>
            public string Cscl0301SectionChangeLink => _property.Get<string>(ParseKey(GetType(), "Cscl0301SectionChangeLink"));

            /// <summary>
            /// リンク(cscl0301_member_service_link)
            /// </summary>
            public string Cscl0301MemberServiceLink => _property.Get<string>(ParseKey(GetType(), "Cscl0301MemberServiceLink"));

            /// <summary>
            /// リンク(cscl0301_pass_type_help_link)
            /// </summary>
            public string Cscl0301PassTypeHelpLinkForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0301PassTypeHelpLinkForAndroid"));

            /// <summary>
            /// リンク(cscl0301_pass_type_help_link)
            /// </summary>
            public string Cscl0301PassTypeHelpLinkForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0301PassTypeHelpLinkForIos"));

            /// <summary>
            /// リンク(cscl0302_apple_pay_help_link)
            /// </summary>
            public string Cscl0302ApplePayHelpLink => _property.Get<string>(ParseKey(GetType(), "Cscl0302ApplePayHelpLink"));

            /// <summary>
            /// リンク(cscl0303_wallet_setting_link)
            /// </summary>
            public string Cscl0303WalletSettingLink => _property.Get<string>(ParseKey(GetType(), "Cscl0303WalletSettingLink"));

            /// <summary>
            /// リンク(cscl0303_osaifu_setting_link)
            /// </summary>
            public string Cscl0303OsaifuSettingLink => _property.Get<string>(ParseKey(GetType(), "Cscl0303OsaifuSettingLink"));

            /// <summary>
            /// リンク(cscl0308_next)
            /// </summary>
            public string Cscl0308Next => _property.Get<string>(ParseKey(GetType(), "Cscl0308Next"));

            /// <summary>
            /// リンク(cscl0312_refund_calculation_link)
            /// </summary>
            public string CSCL0312RefundCalculationLink => _property.Get<string>(ParseKey(GetType(), "CSCL0312RefundCalculationLink"));

            /// <summary>
            /// リンク(cscl0312_apple_pay_help_link)
            /// </summary>
            public string Cscl0312ApplePayHelpLink => _property.Get<string>(ParseKey(GetType(), "Cscl0312ApplePayHelpLink"));

            /// <summary>
            /// リンク(cscl0314_adjustment_day_count1_link)
            /// </summary>
            public string CSCL0314AdjustmentDayCount1LinkForAndroid => _property.Get<string>(ParseKey(GetType(), "CSCL0314AdjustmentDayCount1LinkForAndroid"));

            /// <summary>
            /// リンク(cscl0314_adjustment_day_count2_link)
            /// </summary>
            public string CSCL0314AdjustmentDayCount2LinkForAndroid => _property.Get<string>(ParseKey(GetType(), "CSCL0314AdjustmentDayCount2LinkForAndroid"));

            /// <summary>
            /// リンク(cscl0314_adjustment_day_count1_link)
            /// </summary>
            public string Cscl0314AdjustmentDayCount1LinkForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0314AdjustmentDayCount1LinkForIos"));

            /// <summary>
            /// リンク(cscl0314_adjustment_day_count2_link)
            /// </summary>
            public string Cscl0314AdjustmentDayCount2LinkForIos => _property.Get<string>(ParseKey(GetType(), "Cscl0314AdjustmentDayCount2LinkForIos"));

            /// <summary>
            /// リンク(cscl0401_apple_pay_help_link)
            /// </summary>
            public string Cscl0401ApplePayHelpLink => _property.Get<string>(ParseKey(GetType(), "Cscl0401ApplePayHelpLink"));

            /// <summary>
            /// リンク(cscl0112_notfound_link)
            /// </summary>
            public string Cscl0112NotFoundLink => _property.Get<string>(ParseKey(GetType(), "Cscl0112NotFoundLink"));

            /// <summary>
            /// リンク(cscl0117_notfound_link)
            /// </summary>
            public string Cscl0117NotFoundLink => _property.Get<string>(ParseKey(GetType(), "Cscl0117NotFoundLink"));

            /// <summary>
            /// リンク(cscl0702_request_infomation_link)
            /// </summary>
            public string Cscl0702RequestInfomationLinkForAndroid => _property.Get<string>(ParseKey(GetType(), "Cscl0702RequestInfomationLinkForAndroid"));

            /// <summary>
            /// リンク(cscl0702_request_infomation_link)
            /// </summary>
            public string Cscl0702RequestInfomationLinkForIos  => _property.Get<string>(ParseKey(GetType(), "Cscl0702RequestInfomationLinkForIos"));

            /// <summary>
            /// リンク(cscl0403_wester_point_help_link)
            /// </summary>
            public string Cscl0403WesterPointHelpLink => _property.Get<string>(ParseKey(GetType(), "Cscl0403WesterPointHelpLink"));
        }
    }
}
