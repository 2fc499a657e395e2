/*
 * Contract for a view model behind a WebView. It exposes a settable start URI, a command raised
 * from the page's JavaScript, and a settable delegate that takes a string and asynchronously
 * returns a dictionary of cookie values.
 */
using LANDENIA.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace LANDENIA.ViewModels
{
    public interface IWebViewModel : IViewModel
    {
        /// <summary>
        /// WebViewのスタートURI
        /// </summary>
        string StartUri { get; set; }

        /// <summary>
        /// WebViewのJavascriptからのcallNative呼び出し
        /// </summary>
        ICommand CmdWebViewJavascriptLinkCalled { get; }

        /// <summary>
        /// 現在のクッキー値取得メソッド　Android実装
        /// </summary>
        Func<string, Task<Dictionary<string, string>>> GetCurrentCookieValuesAsync { get; set; }
    }
}
