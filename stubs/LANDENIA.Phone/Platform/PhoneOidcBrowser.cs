// Stand-in for the phone's sign-in browser (custom tab): shows the sign-in page address, asks the user for the member id
// (or "cancel"), submits the page's form and hands the redirect back to the app.
using IdentityModel.OidcClient.Browser;
using LANDENIA.Models.BusinessCommon.Oidc;

namespace LANDENIA.Phone.Platform
{
    /// <summary>The phone's sign-in browser.</summary>
    public sealed class PhoneOidcBrowser : IOidcBrowser
    {
        private readonly PhoneConsole _console;

        public PhoneOidcBrowser(PhoneConsole console)
        {
            _console = console;
        }

        public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            _console.WriteLine($"[browser] sign-in page {options.StartUrl}");
            _console.WriteLine("[sign-in] member id (empty = new member), or 'cancel'");
            var answer = (await _console.AskAsync())?.Trim() ?? "";

            var form = answer.Equals("cancel", StringComparison.OrdinalIgnoreCase)
                ? new Dictionary<string, string> { ["action"] = "cancel" }
                : new Dictionary<string, string> { ["member_id"] = answer };
            using var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
            using var response = await http.PostAsync(options.StartUrl, new FormUrlEncodedContent(form), cancellationToken);
            var location = response.Headers.Location?.OriginalString;
            if (location == null || !location.StartsWith(options.EndUrl, StringComparison.OrdinalIgnoreCase))
            {
                return new BrowserResult { ResultType = BrowserResultType.UnknownError, Error = $"HTTP {(int)response.StatusCode}" };
            }
            return new BrowserResult { ResultType = BrowserResultType.Success, Response = location };
        }
    }
}
