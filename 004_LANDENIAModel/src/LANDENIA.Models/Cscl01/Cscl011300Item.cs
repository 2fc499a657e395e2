/*
 * One selectable account type choice, with its display text and a selected flag; the entity's Next
 * check and the service read ItemIsSelected of the first two items to choose savings or checking.
 */
namespace LANDENIA.Models.Cscl01
{
    /// <summary>
    /// Cscl011300(払い戻し金銀行口座振込-口座情報入力)アイテムクラス
    /// </summary>
    public class Cscl011300Item : BindableBase
    {
        /// <summary>
        /// アイイテムテキスト
        /// </summary>
        private string _itemText = string.Empty;
        public string ItemText
        {
            get { return this._itemText; }
            set { SetProperty(ref _itemText, value); }
        }

        /// <summary>
        /// アイテム選択結果
        /// </summary>
        private bool _itemIsSelected = false;
        public bool ItemIsSelected
        {
            get { return this._itemIsSelected; }
            set { SetProperty(ref _itemIsSelected, value); }
        }
    }
}
