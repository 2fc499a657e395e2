namespace LANDENIA.UICommon.Dialog
{
    /// <summary>
    /// ダイアログの種別を表す列挙型です。
    /// </summary>
    public enum DialogType
    {
        /// <summary>
        /// 通常のダイアログです。
        /// </summary>
        Normal = 0,

        /// <summary>
        /// リンク起動時の注意ダイアログです。
        /// </summary>
        LinkStartupCaution = 1
    }
}
