/*
 * One row of the branch name search results, pairing the displayed branch name with its branch
 * code; the code is stored in a field named _bankBranchCode, and both properties notify through
 * SetProperty.
 */
namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl011700(払い戻し金銀行口座振込-支店名検索)アイテムクラス
    /// </summary>
    public class Cscl011700Item : BindableBase
    {
        /// <summary>
        /// 支店名
        /// </summary>
        private string _branchName = "";
        public string BranchName
        {
            get { return this._branchName; }
            set { SetProperty(ref _branchName, value); }
        }

        /// <summary>
        /// 支店コード
        /// </summary>
        private string _bankBranchCode = "";
        public string BranchCode
        {
            get { return this._bankBranchCode; }
            set { SetProperty(ref _bankBranchCode, value); }
        }
    }
}
