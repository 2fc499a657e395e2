namespace TorvaRia.MitSdk;



/// <summary>
/// UpdatePnsId メソッドのパラメーター。
/// </summary>
public sealed class UpdatePnsIdParameters
{

    /// <summary>
    /// カードリスト
    /// </summary>
    public CardListItem? CardList { get; set; }

    /// <summary>
    /// デバイス情報
    /// </summary>
    public DeviceInfoPns? DeviceInfo { get; set; }


    /// <summary>
    /// The parameters hold this single item, not a list, even though the property is named
    /// CardList.
    /// </summary>
    public sealed class CardListItem
    {

        /// <summary>
        /// MIT 方式カード ID
        /// </summary>
        public string? MitCardIdentifier { get; set; }
    }


    /// <summary>
    /// Neither parameter type here defines Equals, so instances compare by reference.
    /// </summary>
    public sealed class DeviceInfoPns
    {

        /// <summary>
        /// Push 通知ID
        /// </summary>
        public string? Pnsid { get; set; }
    }
}
