using Newtonsoft.Json;

namespace LANDENIA.ViewModels.WebView;

/// <summary>
/// JSブリッジレスポンス用エンティティクラス
/// </summary>
[JsonObject("response")]
public class JavaScriptResponseEntity
{
    /// <summary>
    /// コマンド処理結果判定
    /// </summary>
    [JsonProperty("isSuccess", Required = Required.Always)]
    public bool IsSuccess { get; set; }

    /// <summary>
    /// 戻り値格納用オブジェクト
    /// </summary>
    [JsonProperty("content", Required = Required.AllowNull)]
    public dynamic? Content { get; set; }
}
