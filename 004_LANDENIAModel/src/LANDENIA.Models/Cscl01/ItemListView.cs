/*
 * Represents one selectable list entry with a display text that starts empty and a selected flag
 * that starts false, both set through SetProperty from BindableBase.
 */
using LANDENIA.Common;

namespace LANDENIA.Models.Cscl01
{
    public class ItemListView : BindableBase
    {
        /// <summary>
        /// 選択項目テキスト
        /// </summary>
        string _itemText = string.Empty;
        public string ItemText
        {
            get { return _itemText; }
            set { SetProperty(ref _itemText, value); }
        }

        /// <summary>
        /// 選択項目状態
        /// </summary>
        bool _itemIsSelected;
        public bool ItemIsSelected
        {
            get { return _itemIsSelected; }
            set { SetProperty(ref _itemIsSelected, value); }
        }
    }
}
