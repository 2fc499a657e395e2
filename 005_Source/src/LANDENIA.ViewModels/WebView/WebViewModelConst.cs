/*
 * String constants for the WebView bridge, grouped by prefix: JS_ names for the root object,
 * execute and callback, a command-name key, three SESSION_TYPE_ labels, and three CMD_ command
 * names for finishing the WebView and getting or putting sessions.
 */
namespace LANDENIA.ViewModels.WebView
{
    /// <summary>
    /// WebViewModelで使用する定数を管理するクラスです。
    /// </summary>
    public static class WebViewModelConst
    {
        public const string JS_ROOT = "nativeApp";

        public const string JS_EXEC_NATIVE_CMD = "execute";

        public const string JS_CALLBACK = "callback";

        public const string COMMAND_NAME = "commandName";

        public const string SESSION_TYPE_BUSINESS = "BUSINESS";

        public const string SESSION_TYPE_USER = "USER";

        public const string SESSION_TYPE_APPLICATION = "APP";

        public const string CMD_FINISH_WEBVIEW = "finishWebview";

        public const string CMD_GET_SESSION = "getSession";

        public const string CMD_PUT_SESSION = "putSession";

    }
}
