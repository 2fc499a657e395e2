/*
 * Carries Apple Pay payment settings and data. The merchant ID, button kind, test-data switch and
 * test data are fixed at construction. The summary items and the order, send, signature, header
 * and trailer fields are settable afterwards. PaymentSummaryItem pairs a label with a long amount,
 * and PaymentButtonType names the button kind, where BUY is only another name for Buy.
 */
namespace LANDENIA.Models.DataModel.DataClass
{
    /// <summary>
    /// Apple Pay 決済パラメータ
    /// </summary>
    public class ApplePayParamsEntity
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="merchantIdentifier">マーチャントID</param>
        /// <param name="buttonType">決済ボタン種別</param>
        /// <param name="usePaymentData">テスト用決済データを使用するか</param>
        /// <param name="paymentData">テスト用決済データ</param>
        public ApplePayParamsEntity(string merchantIdentifier, PaymentButtonType buttonType, bool usePaymentData, string paymentData)
        {
            // The arguments are stored as given, with no checks. These four properties are
            // get-only, so a different merchant, button or test setting needs a new instance.
            this.MerchantIdentifier = merchantIdentifier;
            this.ButtonType = buttonType;
            this.UsePaymentData = usePaymentData;
            // PaymentData is kept even when usePaymentData is false; this class does not tie the
            // two together.
            this.PaymentData = paymentData;
        }

        /// <summary>マーチャントID</summary>
        public string MerchantIdentifier { get; }

        /// <summary>決済ボタン種別</summary>
        public PaymentButtonType ButtonType { get; }

        /// <summary>テスト用決済データを使用するか</summary>
        public bool UsePaymentData { get; }

        /// <summary>テスト用決済データ</summary>
        public string PaymentData { get; }

        /// <summary>支払明細</summary>
        public List<PaymentSummaryItem> PaymentSummaryItems { get; set; } = new List<PaymentSummaryItem>();

        /// <summary>アプリケーションデータ</summary>
        public string ApplicationData { get; set; }

        /// <summary>注文ID</summary>
        public string Orderid { get; set; }

        /// <summary>送信ポイント</summary>
        public string SendPoint { get; set; }

        /// <summary>送信ID</summary>
        public string SendId { get; set; }

        /// <summary>送信日時</summary>
        public string SendDate { get; set; }

        /// <summary>署名</summary>
        public string Signature { get; set; }

        /// <summary>ヘッダー</summary>
        public string Header { get; set; }

        /// <summary>トレーラー</summary>
        public string Trailer { get; set; }

        /// <summary>
        /// 支払明細
        /// </summary>
        public class PaymentSummaryItem
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="label">ラベル</param>
            /// <param name="amount">金額</param>
            public PaymentSummaryItem(string label, long amount)
            {
                // Label and amount are fixed once built. The amount is a long with no sign or
                // range check here, and the label may be null.
                this.Label = label;
                this.Amount = amount;
            }

            /// <summary>ラベル</summary>
            public string Label { get; }

            /// <summary>金額</summary>
            public long Amount { get; }
        }

        /// <summary>
        /// 決済ボタン種別
        /// </summary>
        public enum PaymentButtonType
        {
            /// <summary>購入</summary>
            Buy = 0,

            /// <summary>購入（別表記）</summary>
            BUY = Buy,

            /// <summary>支払</summary>
            Pay = 1,
        }
    }
}
