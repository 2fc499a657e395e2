/*
 * Base screen model for web pages that call native code. When the page is navigated to, it loads
 * the start URI, user agent and headers from the business session. On construction it builds a
 * table from JavaScript command names to the model's public methods marked with
 * JavaScriptCalledMethodAttribute. Each bridge call arrives through CmdWebViewJavascriptLinkCalled
 * as JSON naming a command; the matching method is invoked by reflection, its content goes back to
 * the page through the bridge's completion source, and its navigation request, if any, is returned
 * to the command framework. Built-in commands close the page and read or write the three session
 * stores.
 */
using LANDENIA.Common.Exceptions;
using LANDENIA.Common.Session;
using LANDENIA.Common.Session.Constants;
using LANDENIA.Models;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Navigation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels.WebView;

/// <summary>
/// WebView制御のベースとなるViewモデルクラス。
/// </summary>
public abstract class BaseWebViewModel : BaseViewModel, IWebViewModel
{
    // 起動URI
    private string? _startUri;
    // ユーザエージェント
    private string? _userAgent;
    // HTTPレスポンスヘッダー
    private IDictionary<string, string>? _headers;
    // ネイティブメソッド情報リスト
    private readonly Dictionary<string, MethodInfo> _calledMethodList = new();

    /// <summary>
    /// 起動URI
    /// </summary>
    public string? StartUri
    {
        get => _startUri;
        set => SetProperty(ref _startUri, value);
    }

    /// <summary>
    /// ユーザエージェント
    /// </summary>
    public string? UserAgent
    {
        get => _userAgent;
        set => SetProperty(ref _userAgent, value);
    }

    /// <summary>
    /// HTTPレスポンスヘッダー
    /// </summary>
    public IDictionary<string, string>? Headers
    {
        get => _headers;
        set => SetProperty(ref _headers, value);
    }

    /// <summary>
    /// HTTPクッキー格納メソッド
    /// ※プラットフォーム毎の実装が必須
    /// </summary>
    public Func<string, Task<Dictionary<string, string>>>? GetCurrentCookieValuesAsync { get; set; }

    /// <summary>
    /// ブラウザ上で動作しているjavascriptからネイティブ処理の連携処理
    /// </summary>
    public ICommand CmdWebViewJavascriptLinkCalled { get; }

    /// <inheritdoc />
    public BaseWebViewModel()
    {
        CmdWebViewJavascriptLinkCalled =
            CreateCommand<JavaScriptBridgeData>(
                nameof(CmdWebViewJavascriptLinkCalled),
                WebViewJavascriptLinkCalled,
                IFwDialog.IndicatorVisual.Normal);

        // Viewモデルが持つJavascriptネイティブ連携用のメソッドを呼出しの為に登録する
        foreach (var methodInfo in GetType().GetMethods())
        {
            // GetType() is the runtime subclass, so a subclass's own public marked methods are
            // registered along with those declared here; unmarked methods are skipped.
            if (methodInfo.GetCustomAttribute(typeof(JavaScriptCalledMethodAttribute)) is not
                JavaScriptCalledMethodAttribute attribute)
            {
                continue;
            }

            // A method may take no parameter or one; that one parameter receives the request's
            // parameter object converted to its type.
            if (methodInfo.GetParameters().Count() > 1)
            {
                throw new FwException($"javascriptネイティブ連携用メソッドの引数が1つ以下ではありません。");
            }

            // The return type must be assignable to Task<WebViewModelCommandResult> because the
            // bridge casts the invoke result to that type and awaits it.
            if (!typeof(Task<WebViewModelCommandResult>).IsAssignableFrom(methodInfo.ReturnType))
            {
                throw new FwException($"javascriptネイティブ連携用メソッドの戻り値型がTask<WebViewModelCommandResult>ではありません。");
            }

            // The attribute's name takes priority, and without one the C# method name becomes the
            // command name. Dictionary.Add throws on a duplicate, so two methods sharing a command
            // name make construction fail.
            var javascriptCommandName = attribute.JavaScriptCommandName ?? methodInfo.Name;
            _calledMethodList.Add(javascriptCommandName, methodInfo);
        }
    }

    /// <inheritdoc />
    protected override Task<NavigationInitilizeResult> OnFrontNavigatingInitialize()
    {

        // 平文のwebサーバエンドポイントを遷移
        StartUri = BusinessManager.Session.Get<IBusinessSessionStore, string>(ApBaseSessionKey.WebViewStartUri);
        UserAgent = BusinessManager.Session.Get<IBusinessSessionStore, string>(ApBaseSessionKey.WebViewUserAgent);
        Headers = BusinessManager.Session.Get<IBusinessSessionStore, IDictionary<string, string>>(ApBaseSessionKey.WebViewHeaders);

        // The session must hold the start URI, user agent and headers before this page is
        // navigated to; the view reads them from these bound properties.
        return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <inheritdoc />
    protected override Task<INavigationRequest> OnFrontNavigated()
    {
        return Task.FromResult(NoNavigation);
    }

    /// <inheritdoc />
    protected override Task<NavigationInitilizeResult> OnBackNavigatingInitialize()
    {
        return Task.FromResult(NavigationInitilizeResult.Succeed);
    }

    /// <inheritdoc />
    protected override Task<INavigationRequest> OnBackNavigated()
    {
        return Task.FromResult(NoNavigation);
    }


    /// <summary>
    /// WebViewのjavascriptからネイティブ処理の連携処理
    /// </summary>
    /// <param name="jsBridgeData">入力情報</param>
    /// <returns>画面遷移情報</returns>
    private async Task<INavigationRequest> WebViewJavascriptLinkCalled(JavaScriptBridgeData jsBridgeData)
    {
        // The response starts as a failure, so every exception path reports IsSuccess false to the
        // page.
        var response = new JavaScriptResponseEntity
        {
            IsSuccess = false
        };

        try
        {
            // commandName is Required.Always, so JSON without it throws during deserialization and
            // ends up in the catch.
            var jsRequest = JsonConvert.DeserializeObject<JavaScriptRequestEntity>(jsBridgeData.RequestParamJson);
            var commandName = jsRequest.CommandName;

            // サブクラスのレスポンスメソッド情報取得を実行
            if (!_calledMethodList.ContainsKey(commandName))
            {
                throw new FwException($"JavaScriptCalledMethod属性が付与されていないまたは属性値が無効なメソッド（{commandName})が指定されました。");
            }

            //メソッド情報を取得して実行
            var methodInfo = _calledMethodList[commandName];
            // For a one-parameter method, the JSON parameter object is converted to that
            // parameter's type, or null is passed when it is absent; a parameterless method is
            // invoked with null arguments.
            var parameters = methodInfo.GetParameters().Any() ? new[] { jsRequest.Parameter?.ToObject(methodInfo.GetParameters().First().ParameterType) } : null;

            var jsResult = await (Task<WebViewModelCommandResult>)methodInfo.Invoke(this, parameters);

            response.Content = jsResult.Content;
            response.IsSuccess = true;

            var navigationRequest = jsResult.Navigation;

            // The page's waiting call is completed before the navigation is returned, so the
            // response reaches the script even if the screen then changes.
            jsBridgeData.NativeTaskCompletionSource.SetResult(response);

            return navigationRequest ?? NoNavigation;
        }
        catch
        {
            // Completing with the failure response means the script side still gets an answer; the
            // exception is then rethrown to the command's own error handling.
            jsBridgeData.NativeTaskCompletionSource.SetResult(response);
            throw;
        }
    }

    // ===========================================================================
    // javascriptから呼出されるネイティブ処理
    // ===========================================================================


    /// <summary>
    /// finishWebViewのjavascriptから呼出すネイティブ処理
    /// </summary>
    /// <param name="parameter">入力パラメータ</param>
    /// <returns>レスポンス</returns>
    [JavaScriptCalledMethod("finishWebview")]
    public virtual Task<WebViewModelCommandResult> FinishWebView(JsFinishWebViewCommandParameterEntity parameter)
    {
        // Returns GoBack() as the navigation with no content, so the bridge answers success and
        // then leaves the page.
        return Task.FromResult(new WebViewModelCommandResult(GoBack(), null));
    }

    /// <summary>
    /// getSessionのjavascriptから呼出すネイティブ処理
    /// </summary>
    /// <param name="parameter">入力パラメータ</param>
    /// <returns>レスポンス</returns>
    [JavaScriptCalledMethod("getSession")]
    public Task<WebViewModelCommandResult> GetSessionData(JsSessionCommandParameterEntity parameter)
    {
        if (parameter.SessionKey == null)
        {
            throw new FwException("SessionKeyパラメータが不足しています。");
        }

        // The session type is matched case-sensitively against BUSINESS, USER and APP; anything
        // else, including null, throws.
        if (parameter.SessionType == "BUSINESS")
        {
            return Task.FromResult(new WebViewModelCommandResult(BusinessManager.Session.Get<IBusinessSessionStore, object>(parameter.SessionKey)));
        }
        else if (parameter.SessionType == "USER")
        {
            return Task.FromResult(new WebViewModelCommandResult(BusinessManager.Session.Get<IUserSessionStore, object>(parameter.SessionKey)));
        }
        else if (parameter.SessionType == "APP")
        {
            return Task.FromResult(new WebViewModelCommandResult(BusinessManager.Session.Get<IAppSessionStore, object>(parameter.SessionKey)));
        }
        else
        {
            throw new FwException("SessionTypeパラメータが不足しているか、不正な値です。");
        }
    }

    /// <summary>
    /// putSessionのjavascriptから呼出すネイティブ処理
    /// </summary>
    /// <param name="parameter">入力パラメータ</param>
    /// <returns>レスポンス</returns>
    [JavaScriptCalledMethod("putSession")]
    public Task<WebViewModelCommandResult> PutSessionData(JsSessionCommandParameterEntity parameter)
    {
        if(parameter.SessionKey == null)
        {
            throw new FwException("SessionKeyパラメータが不足しています。");
        }

        // Unlike getSession, putSession also requires a value, so a null value cannot be stored
        // through this command.
        if(parameter.SessionValue == null)
        {
            throw new FwException("SessionValueパラメータが不足しています。");
        }

        if (parameter.SessionType == "BUSINESS")
        {
            BusinessManager.Session.Put<IBusinessSessionStore>(parameter.SessionKey, parameter.SessionValue, false);
        }
        else if (parameter.SessionType == "USER")
        {
            BusinessManager.Session.Put<IUserSessionStore>(parameter.SessionKey, parameter.SessionValue, false);
        }
        else if (parameter.SessionType == "APP")
        {
            BusinessManager.Session.Put<IAppSessionStore>(parameter.SessionKey, parameter.SessionValue, false);
        }
        else
        {
            throw new FwException("SessionTypeパラメータが不足しているか、不正な値です。");
        }

        // Succeeds with null content once the value has been stored.
        return Task.FromResult(new WebViewModelCommandResult(null));
    }
}
