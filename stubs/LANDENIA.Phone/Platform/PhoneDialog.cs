// Stand-in for the phone's dialogs (MAUI DisplayAlert / activity indicator): written to the console (the indicator is not drawn); a confirmation waits for the user's answer.
using LANDENIA.UICommon.Dialog;

namespace LANDENIA.Phone.Platform
{
    /// <summary>Alerts, confirmations and the activity indicator of the phone.</summary>
    public sealed class PhoneDialog : IFwDialog
    {
        private readonly PhoneConsole _console;

        public PhoneDialog(PhoneConsole console)
        {
            _console = console;
        }

        public Task ShowAlert(string title, string message, string btnText = "OK", DialogType type = DialogType.Normal)
        {
            _console.WriteLine($"[alert] {title}: {message} [{btnText}]");
            return Task.CompletedTask;
        }

        public async Task<bool> ShowConfirm(string title, string message, string accept = "はい", string cancel = "いいえ", DialogType type = DialogType.Normal)
        {
            _console.WriteLine($"[confirm] {title}: {message} [{accept} = yes / {cancel} = no]");
            return PhoneConsole.IsYes(await _console.AskAsync());
        }

        public Task ShowActivityIndicator(IFwDialog.IndicatorVisual indicatorVisual) => Task.CompletedTask;

        public Task DismissActivityIndicator() => Task.CompletedTask;
    }
}
