namespace TorvaRia.MitSdk;



/// <summary>
/// GetPublicNotificationUrl メソッドの結果。
/// </summary>
public sealed class GetPublicNotificationUrlResult
{
    /// <summary>
    /// お知らせの URL
    /// </summary>
    public string? NotificationFileUrl { get; set; }

    /// <summary>
    /// Equal when both URLs match exactly, case included; two null URLs count as equal.
    /// </summary>
    public override bool Equals(object? obj)
        => obj is GetPublicNotificationUrlResult r
            && NotificationFileUrl == r.NotificationFileUrl;

}
