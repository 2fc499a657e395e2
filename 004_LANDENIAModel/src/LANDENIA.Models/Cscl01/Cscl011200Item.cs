/*
 * One row of the bank name search results, pairing the displayed bank name with its bank code;
 * Cscl011200Service creates one per entry returned by the bank list API, and both properties
 * notify through SetProperty.
 */
namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl011200(払い戻し金銀行口座振込-銀行名検索)アイテムクラス
    /// </summary>
    public class Cscl011200Item : BindableBase
    {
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
        /// 銀行コード
        /// </summary>
        private string _bankCode = "";
        public string BankCode
        {
            get { return this._bankCode; }
            set { SetProperty(ref _bankCode, value); }
        }
    }
}
