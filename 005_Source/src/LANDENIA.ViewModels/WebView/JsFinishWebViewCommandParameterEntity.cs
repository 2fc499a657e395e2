using Newtonsoft.Json;

namespace LANDENIA.ViewModels.WebView;

/// <summary>
/// finishWebViewのパラメータ格納用クラス
/// </summary>
[JsonObject("parameter")]
public class JsFinishWebViewCommandParameterEntity
{
    /// <summary>
    /// WebView終了モード定義
    /// </summary>
    [JsonProperty("mode")]
    public string Mode { get; set; }

}
