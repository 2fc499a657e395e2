namespace LANDENIA.Models.DataModel.DataClass
{
    /// <summary>
    /// 業務セッション情報（画面共通メニュー情報）
    /// </summary>
    public class BizSessionInfo
    {
        /// <summary>業務区分</summary>
        public BusinessKbn BusinessKbn { get; set; }

        /// <summary>画面ID履歴</summary>
        public List<string> ViewIdHistory { get; set; } = new List<string>();

        /// <summary>公開案内表示ID</summary>
        public string PublicMessageId { get; set; }

        /// <summary>個別案内表示ID</summary>
        public string PersonalMessageId { get; set; }

        /// <summary>今回新規発行のカード番号</summary>
        public string NewCardNumber { get; set; }

        /// <summary>案内対象区分</summary>
        public GuideTargetKbn GuideTargetKbn { get; set; }

        /// <summary>次回定期券更新情報案内フラグ</summary>
        public bool? ContinuedPurchaseGuidanceFlag { get; set; }

        /// <summary>画面連携情報</summary>
        public ViewsListInfoInnerClass ViewsListInfo { get; set; } = new ViewsListInfoInnerClass();

        /// <summary>新規発行情報</summary>
        public NewIssueInnerClass NewIssue { get; set; } = new NewIssueInnerClass();

        /// <summary>決済情報</summary>
        public SettlementInfoInnerClass SettlementInfo { get; set; } = new SettlementInfoInnerClass();

        /// <summary>払戻対象情報</summary>
        public RefundInnerClass Refund { get; set; } = new RefundInnerClass();

        /// <summary>払戻口座情報</summary>
        public RefundAccountInformationInnerClass RefundAccountInformation { get; set; } = new RefundAccountInformationInnerClass();

        /// <summary>定期券メニュー画面情報</summary>
        public CommuterPassMenuInfoInnerClass CommuterPassMenuInfo { get; set; } = new CommuterPassMenuInfoInnerClass();

        /// <summary>定期券使用開始日・期間</summary>
        public CommuterPassStartDatePeriodInnerClass CommuterPassStartDatePeriod { get; set; } = new CommuterPassStartDatePeriodInnerClass();

        /// <summary>取扱注意案内情報リスト</summary>
        public CriticalNoticeInfoListInnerClass CriticalNoticeInfoList { get; set; } = new CriticalNoticeInfoListInnerClass();

        /// <summary>エラー画面情報</summary>
        public ErrorCLInfoInnerClass ErrorCLInfo { get; set; } = new ErrorCLInfoInnerClass();

        /// <summary>機種変更・再発行情報</summary>
        public ModelChangeAndReissueInnerClass ModelChangeAndReissue { get; set; } = new ModelChangeAndReissueInnerClass();

        /// <summary>通学定期券申込情報</summary>
        public SchoolCommuterPassApplicationInfoInnerClass SchoolCommuterPassApplicationInfo { get; set; } = new SchoolCommuterPassApplicationInfoInnerClass();

        /// <summary>WebView連携情報</summary>
        public WebViewCooperationInfoInnerClass WebViewCooperationInfo { get; set; } = new WebViewCooperationInfoInnerClass();

        /// <summary>画面連携情報クラス</summary>
        public class ViewsListInfoInnerClass
        {
            /// <summary>画面連携コード</summary>
            public ViewsListCode ViewsListCode { get; set; }

            /// <summary>連携元画面ID</summary>
            public string ViewId { get; set; }

            /// <summary>処理結果メッセージ</summary>
            public string ResultMessage { get; set; }
        }

        /// <summary>新規発行情報クラス</summary>
        public class NewIssueInnerClass
        {
            /// <summary>カード名称</summary>
            public string CardName { get; set; }

            /// <summary>利用者通番</summary>
            public string CardUserNum { get; set; }

            /// <summary>チャージ金額</summary>
            public int ChargeAmount { get; set; }

            /// <summary>クレジットカード番号</summary>
            public string CreditCardNum { get; set; }

            /// <summary>クレジットカード登録情報</summary>
            public CreditCardRegistInfomation CreditCardRegistInfomation { get; set; }

            /// <summary>クレジットカード種別</summary>
            public string CreditCardType { get; set; }

            /// <summary>LANDENIA名称入力フラグ</summary>
            public bool? LANDENIANameInputFlag { get; set; }

            /// <summary>券種</summary>
            public TicketType TicketType { get; set; }

            /// <summary>ウォレット起動フラグ</summary>
            public bool? WalletStartupFlag { get; set; }
        }

        /// <summary>決済情報クラス</summary>
        public class SettlementInfoInnerClass
        {
            /// <summary>決済方法：クレジットカード</summary>
            public const string SettlementModeCredit = "creditCard";

            /// <summary>決済方法：Apple Pay</summary>
            public const string SettlementModeApplePay = "applePay";

            /// <summary>決済方法</summary>
            public string SettlementMode { get; set; }

            /// <summary>決済トークン</summary>
            public string SettlementToken { get; set; }
        }

        /// <summary>払戻対象情報クラス</summary>
        public class RefundInnerClass
        {
            /// <summary>MiTカード識別子</summary>
            public string MitCardIdentifier { get; set; }

            /// <summary>利用者通番</summary>
            public int? UserNumber { get; set; }
        }

        /// <summary>払戻口座情報クラス</summary>
        public class RefundAccountInformationInnerClass
        {
            /// <summary>銀行コード</summary>
            public string BankCode { get; set; }

            /// <summary>銀行名</summary>
            public string BankName { get; set; }

            /// <summary>支店コード</summary>
            public string BankBranchCode { get; set; }

            /// <summary>支店名</summary>
            public string BankBranchName { get; set; }

            /// <summary>口座種別</summary>
            public AccountType? AccountType { get; set; }

            /// <summary>口座番号</summary>
            public string AccountNumber { get; set; }

            /// <summary>口座名義（姓）</summary>
            public string AccountLastName { get; set; }

            /// <summary>口座名義（名）</summary>
            public string AccountFirstName { get; set; }
        }

        /// <summary>定期券メニュー画面情報クラス</summary>
        public class CommuterPassMenuInfoInnerClass
        {
            /// <summary>クレジットカード情報</summary>
            public CreditCardInfoInnerClass CreditCardInfo { get; set; }
        }

        /// <summary>クレジットカード情報クラス</summary>
        public class CreditCardInfoInnerClass
        {
            /// <summary>クレジットカード利用可否コード</summary>
            public AvailableCreditCardCode AvailableCreditCardCode { get; set; }
        }

        /// <summary>定期券使用開始日・期間クラス</summary>
        public class CommuterPassStartDatePeriodInnerClass
        {
            /// <summary>使用開始日（yyyy-MM-dd）</summary>
            public string StartDate { get; set; }

            /// <summary>期間（月数）</summary>
            public string Period { get; set; }
        }

        /// <summary>取扱注意案内情報リストクラス</summary>
        public class CriticalNoticeInfoListInnerClass
        {
            /// <summary>取扱注意案内情報</summary>
            public CriticalNoticeInfoInnerClass[] CriticalNoticeInfo { get; set; }
        }

        /// <summary>取扱注意案内情報クラス</summary>
        public class CriticalNoticeInfoInnerClass
        {
            /// <summary>メッセージID</summary>
            public string MessageID { get; set; }

            /// <summary>MiTカード識別子</summary>
            public string MitCardIdentifier { get; set; }

            /// <summary>案内内容種別</summary>
            public string NoticeContents { get; set; }

            /// <summary>要求キー</summary>
            public string RequestKey { get; set; }

            /// <summary>URL</summary>
            public string Url { get; set; }

            /// <summary>バナータイトル</summary>
            public string BannerTitle { get; set; }

            /// <summary>メッセージ詳細</summary>
            public string MessageDetail { get; set; }
        }

        /// <summary>エラー画面情報クラス</summary>
        public class ErrorCLInfoInnerClass
        {
            /// <summary>エラー種別</summary>
            public AppErrorType ErrorType { get; set; }

            /// <summary>エラーメッセージ</summary>
            public string ErrorMessage { get; set; }
        }

        /// <summary>機種変更・再発行情報クラス</summary>
        public class ModelChangeAndReissueInnerClass
        {
            /// <summary>カード状態コード</summary>
            public string CardStatusCode { get; set; }

            /// <summary>MiTカード識別子</summary>
            public string MitCardIdentifier { get; set; }
        }

        /// <summary>通学定期券申込情報クラス</summary>
        public class SchoolCommuterPassApplicationInfoInnerClass
        {
            /// <summary>学校名</summary>
            public string SchoolName { get; set; }

            /// <summary>学校所在地</summary>
            public string SchoolAddress { get; set; }

            /// <summary>学生住所</summary>
            public string StudentAddress { get; set; }

            /// <summary>学生証画像（先頭）</summary>
            public byte[] StudentIdCardDataHead { get; set; }
        }

        /// <summary>WebView連携情報クラス</summary>
        public class WebViewCooperationInfoInnerClass
        {
            /// <summary>URL</summary>
            public string URL { get; set; }

            /// <summary>起動パラメータ</summary>
            public StartupParamInnerClass[] StartupParam { get; set; }
        }

        /// <summary>起動パラメータクラス</summary>
        public class StartupParamInnerClass
        {
            /// <summary>キー</summary>
            public string Key { get; set; }

            /// <summary>値</summary>
            public string Value { get; set; }
        }
    }
}
