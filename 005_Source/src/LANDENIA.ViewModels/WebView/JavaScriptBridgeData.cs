/*
 * Carries one JavaScript request's JSON and the completion source that receives its native
 * response.
 */
using System.Threading.Tasks;

namespace LANDENIA.ViewModels.WebView;

/// <summary>
/// javascriptブリッジ処理用データクラス
/// </summary>
public class JavaScriptBridgeData
{
    public string RequestParamJson { get; set; }

    public TaskCompletionSource<JavaScriptResponseEntity> NativeTaskCompletionSource { get; set; }

}
