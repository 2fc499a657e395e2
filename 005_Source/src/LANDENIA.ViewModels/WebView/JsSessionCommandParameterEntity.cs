using Newtonsoft.Json;

namespace LANDENIA.ViewModels.WebView;

/// <summary>
/// セッション管理のパラメータ格納用クラス
/// </summary>
[JsonObject("parameter")]
public class JsSessionCommandParameterEntity
{
    /// <summary>
    /// セッションタイプ定義
    /// </summary>
    [JsonProperty("sessionType")]
    public string SessionType { get; set; }

    /// <summary>
    /// セッション格納用キー
    /// </summary>
    [JsonProperty("sessionKey")]
    public string SessionKey { get; set; }

    /// <summary>
    /// set時のセッション格納値
    /// </summary>
    [JsonProperty("sessionValue")]
    public dynamic? SessionValue { get; set; }

}
