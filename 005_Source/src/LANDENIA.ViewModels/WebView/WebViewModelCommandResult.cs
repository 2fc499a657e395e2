using LANDENIA.UICommon.Navigation;

namespace LANDENIA.ViewModels.WebView;

/// <summary>
/// WebViewModelの処理結果格納クラス
/// </summary>
public class WebViewModelCommandResult
{
    /// <summary>
    /// 処理結果格納用コンストラクタ
    /// </summary>
    /// <param name="content">処理結果値</param>
    public WebViewModelCommandResult(dynamic? content)
    {
        // An argument whose static type is INavigationRequest binds to the navigation constructor
        // below, not this one, because that conversion is the better match.
        Content = content;
    }

    /// <summary>
    /// 処理結果なしのコンストラクタ
    /// </summary>
    public WebViewModelCommandResult()
    {
    }

    /// <summary>
    /// 画面遷移のみを返すコンストラクタ
    /// </summary>
    /// <param name="navigation">画面遷移用情報格納オブジェクト</param>
    public WebViewModelCommandResult(INavigationRequest navigation)
    {
        Navigation = navigation;
    }

    /// <summary>
    /// 処理結果格納用コンストラクタ
    /// </summary>
    /// <param name="navigation">画面遷移用情報格納オブジェクト</param>
    /// <param name="content">処理結果値</param>
    public WebViewModelCommandResult(INavigationRequest navigation, dynamic? content)
    {
        // Either value may be null; the parameterless constructor leaves both null.
        Navigation = navigation;
        Content = content;
    }

    /// <summary>
    /// 画面遷移用情報格納オブジェクト
    /// </summary>
    public INavigationRequest? Navigation { get; set; }

    /// <summary>
    /// 処理結果値
    /// </summary>
    public dynamic? Content { get; set; }
}
