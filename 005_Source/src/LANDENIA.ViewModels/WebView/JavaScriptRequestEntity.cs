using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LANDENIA.ViewModels.WebView;

/// <summary>
/// JSブリッジリクエスト用エンティティクラス
/// </summary>
[JsonObject("request")]
public class JavaScriptRequestEntity
{
    /// <summary>
    /// 呼出しコマンド名
    /// </summary>
    [JsonProperty("commandName", Required = Required.Always)]
    public string CommandName { get; set; }

    /// <summary>
    /// 追加パラメータ
    /// </summary>
    [JsonProperty("parameter")]
    public JObject Parameter { get; set; }
}
