// Stand-in for the phone (MAUI app head + Android platform): starts the LANDENIA app, shows its active screen and relays what the user does.
using System.Globalization;
using System.Reflection;
using System.Windows.Input;
using Android.Content;
using LANDENIA.Common;
using LANDENIA.Common.Utility;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Oidc;
using LANDENIA.Phone.Platform;
using LANDENIA.UICommon.AppStore;
using LANDENIA.UICommon.Biometric;
using LANDENIA.UICommon.Dialog;
using LANDENIA.UICommon.Keyboard;
using LANDENIA.UICommon.Navigation;
using LANDENIA.ViewModels;
using LANDENIA.ViewModels.WebView;
using Microsoft.Maui;
using Newtonsoft.Json;
using SimpleInjector;
using TorvaRia.MitSdk;
using TorvaRia.MitSdk.Android;

namespace LANDENIA.Phone
{
    /// <summary>
    /// The phone: runs the app on its UI thread, supplies the platform services, shows the active screen and each dialog,
    /// and takes the user's actions as lines (show, tap CmdName [arg], set Property value, back, dialog answers, quit).
    /// </summary>
    public sealed class PhoneHost : IDisposable
    {
        /// <summary>How long the phone waits for a command before it takes the next input anyway.</summary>
        public static TimeSpan CommandTimeout { get; set; } = TimeSpan.FromMinutes(2);

        /// <summary>The payment buttons that open the payment sheet (Apple Pay), and the sheet's answers (paid, not paid): commands the sheet runs, not taps.</summary>
        private static readonly Dictionary<string, (string Paid, string NotPaid)> PaymentSheets = new()
        {
            ["CmdPaymentButtonClicked"] = ("CmdPaymentDidAuthorize", "CmdPaymentCanceled"),
            ["CmdBtnPurchaseWithApplePay"] = ("CmdPaymentDidAuthorize", "CmdPaymentCanceled"),
            ["CmdPaySettlementClick"] = ("CmdPayAgreeClick", "CmdPayCancelClick"),
        };

        private readonly PhoneOptions _options;
        private CarouselBinding _carousel;

        public PhoneHost(PhoneOptions options, TextWriter output)
        {
            _options = options;
            Console = new PhoneConsole(output);
            UiThread = new PhoneSynchronizationContext(e => Console.WriteLine($"[crash] {e}"));
            Context = new PhoneContext(options.PackageName, options.AppVersion, options.InstalledPackages);
        }

        /// <summary>The phone's screen and dialogs.</summary>
        public PhoneConsole Console { get; }

        /// <summary>The phone's UI thread.</summary>
        public PhoneSynchronizationContext UiThread { get; }

        /// <summary>The app's Android Context.</summary>
        public Context Context { get; }

        /// <summary>The app's navigator.</summary>
        public ViewNavigator Navigator { get; private set; }

        /// <summary>The screen shown.</summary>
        public IViewModel ActiveViewModel => Navigator?.ActiveViewModel;

        /// <summary>
        /// The SDK as the shipped app creates it: through the vendor licence check (Factory.CreateClient + StoreRelease) with the licence of Phone.json.
        /// </summary>
        public static Func<Context, IMitSdkApiClient> LicensedSdkFactory(PhoneOptions options)
        {
            return context => Factory.CreateClient(context, new StoreRelease(
                Convert.FromBase64String(options.MitSdk.SecretKeyBase64 ?? ""),
                options.MitSdk.PublicKeyId,
                ServiceContainer.GetInstance<BusinessManager>().AppMasterInfo.Uuid,
                options.MitSdk.Permissions));
        }

        /// <summary>
        /// Starts the app: sets up the platform, builds the app's container, shows the splash screen and runs its launch command.
        /// </summary>
        /// <param name="sdkFactory">Creates the SDK client for the app's Context (Main: <see cref="LicensedSdkFactory"/>).</param>
        public Task StartAsync(Func<Context, IMitSdkApiClient> sdkFactory)
        {
            // a Japanese phone: the app formats and parses dates and numbers in ja-JP
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo("ja-JP");
            return UiThread.RunAsync(async () =>
            {
                EssentialsHost.DataFolder = string.IsNullOrEmpty(_options.DataFolder) ? EssentialsHost.DataFolder : _options.DataFolder;
                EssentialsHost.AppPackageFolder = string.IsNullOrEmpty(_options.AppPackageFolder) ? AppContext.BaseDirectory : _options.AppPackageFolder;
                EssentialsHost.Platform = "Android";
                EssentialsHost.Model = _options.Model;
                EssentialsHost.OsVersion = _options.OsVersion;
                EssentialsHost.AppVersion = _options.AppVersion;
                EssentialsHost.PackageName = _options.PackageName;
                EssentialsHost.MainContext = UiThread;
                EssentialsHost.OpenBrowser = (uri, mode) =>
                {
                    Console.WriteLine($"[browser] {uri}");
                    return Task.FromResult(true);
                };

                CompositionRoot.Initialize(() => sdkFactory(Context), RegisterPlatformServices);
                Navigator = (ViewNavigator)ServiceContainer.GetInstance<IViewNavigator>();
                Navigator.ActiveViewModelChanged += OnActiveViewModelChanged;

                // the app comes to the foreground as the phone launches it
                ServiceContainer.GetInstance<IPlatformUtility>().OnAppWillEnterForeground();

                await RunAndWaitAsync(() => CompositionRoot.StartApplication(_options.LaunchQuery));
                return true;
            });
        }

        /// <summary>
        /// Does what the user typed. Completes when the app is idle again or a dialog waits for an answer.
        /// </summary>
        /// <returns>False after "quit".</returns>
        public Task<bool> SendAsync(string line)
        {
            return UiThread.RunAsync(async () =>
            {
                line = line?.Trim() ?? "";
                if (Console.IsAnswerPending)
                {
                    await RunAndWaitAsync(() => Console.Answer(line));
                    return true;
                }

                var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                var verb = parts.Length > 0 ? parts[0].ToLowerInvariant() : "";
                switch (verb)
                {
                    case "":
                        return true;
                    case "quit":
                    case "exit":
                        return false;
                    case "show":
                        PrintScreen();
                        return true;
                    case "tap":
                        if (parts.Length < 2)
                        {
                            Console.WriteLine("usage: tap CmdName [arg | @Property.Path]");
                            return true;
                        }
                        await TapAsync(parts[1], parts.Length > 2 ? parts[2] : null);
                        return true;
                    case "set":
                        if (parts.Length < 3)
                        {
                            Console.WriteLine("usage: set Property.Path value | @Property.Path");
                            return true;
                        }
                        SetProperty(parts[1], parts[2]);
                        PrintScreen();
                        return true;
                    case "back":
                        await TapAsync(nameof(IViewModel.CmdGoBackBtnClick), null);
                        return true;
                    case "foreground":
                        ServiceContainer.GetInstance<IPlatformUtility>().OnAppWillEnterForeground();
                        await WaitIdleAsync();
                        PrintScreen();
                        return true;
                    case "background":
                        ServiceContainer.GetInstance<IPlatformUtility>().OnAppWillLeaveForeground();
                        return true;
                    default:
                        Console.WriteLine("commands: show | tap CmdName [arg | @Property.Path] | set Property.Path value | @Property.Path | back | foreground | background | quit; a dialog takes yes/no (or a text answer)");
                        return true;
                }
            });
        }

        /// <summary>Reads the user's lines until "quit" or the end of input.</summary>
        public async Task RunConsoleAsync(TextReader input)
        {
            string line;
            while ((line = await input.ReadLineAsync()) != null)
            {
                Console.WriteLine($"> {line}");
                if (!await SendAsync(line))
                {
                    break;
                }
            }
        }

        /// <summary>Reads something of the app on the UI thread.</summary>
        public Task<T> ReadAsync<T>(Func<T> read) => UiThread.RunAsync(read);

        /// <summary>Registers the platform services the phone supplies.</summary>
        private void RegisterPlatformServices(Container container)
        {
            container.RegisterInstance(Console);
            container.RegisterInstance<Context>(Context);
            container.RegisterInstance<IFwDialog>(new PhoneDialog(Console));
            container.RegisterInstance<IFwBiometricManager>(new PhoneBiometricManager(Console, _options.HasBiometrics));
            container.RegisterInstance<IFwKeyboardHelper>(new PhoneKeyboardHelper());
            container.RegisterInstance<IAppStore>(new PhoneAppStore(Console));
            container.RegisterInstance<IExtractLaunchOptionsService>(new PhoneLaunchOptionsService(_options.LaunchLink == null
                ? new Intent() : new Intent("android.intent.action.VIEW", Android.Net.Uri.Parse(_options.LaunchLink))));
            container.RegisterInstance<ICheckPackageService>(new PhoneCheckPackageService(Context));
            container.RegisterInstance<ILaunchExternalAppManager>(new PhoneLaunchExternalAppManager(Console));
            container.RegisterInstance<IRemoteNotificationManager>(new PhoneRemoteNotificationManager(Console));
            container.RegisterInstance<IOidcBrowser>(new PhoneOidcBrowser(Console));
        }

        private void OnActiveViewModelChanged(object sender, IViewModel viewModel)
        {
            _carousel?.Dispose();
            _carousel = CarouselBinding.TryBind(viewModel);
        }

        private async Task TapAsync(string commandName, string argument)
        {
            var viewModel = ActiveViewModel;
            var property = viewModel?.GetType().GetProperty(commandName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (property?.GetValue(viewModel) is not ICommand command)
            {
                Console.WriteLine($"(no command {commandName} on this screen)");
                return;
            }
            if (viewModel.BusyManager.IsBusy)
            {
                Console.WriteLine("(busy: the tap is ignored)");
                return;
            }
            if (PaymentSheets.Values.Any(s => s.Paid == commandName))
            {
                Console.WriteLine($"({commandName} is the payment sheet's answer, not a tap)");
                return;
            }
            var sheet = PaymentSheets.TryGetValue(commandName, out var answers) ? new TaskCompletionSource<bool>() : null;
            // the web page's call of the app (JavaScript bridge): the typed JSON is the page's request, the app answers through the completion source
            var bridge = commandName == nameof(BaseWebViewModel.CmdWebViewJavascriptLinkCalled)
                ? new JavaScriptBridgeData { RequestParamJson = argument, NativeTaskCompletionSource = new TaskCompletionSource<JavaScriptResponseEntity>() } : null;
            if (bridge != null)
            {
                _ = PrintPageAnswerAsync(bridge.NativeTaskCompletionSource.Task);
            }
            var parameter = (object)sheet ?? bridge ?? (argument != null && argument.StartsWith('@') ? ReadPath(viewModel, argument[1..]) : argument);
            await RunAndWaitAsync(() => command.Execute(parameter));
            if (sheet?.Task.IsCompletedSuccessfully == true && sheet.Task.Result)
            {
                // the payment sheet: this phone has no payment (Apple Pay) set up, so it answers "not paid"
                Console.WriteLine("[payment sheet] not paid");
                await TapAsync(answers.NotPaid, null);
            }
        }

        /// <summary>Shows the answer the app gives the web page.</summary>
        private async Task PrintPageAnswerAsync(Task<JavaScriptResponseEntity> answer)
        {
            Console.WriteLine($"[web page] answer {JsonConvert.SerializeObject(await answer)}");
        }

        /// <summary>Runs a user action and waits until the command it started has finished or a dialog waits for an answer.</summary>
        private async Task RunAndWaitAsync(Action action)
        {
            var idle = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
            EventHandler finished = (s, e) => idle.TrySetResult();
            BaseViewModel.CommandFinished += finished;
            Console.AnswerWanted += finished;
            try
            {
                action();
                if (await Task.WhenAny(idle.Task, Task.Delay(CommandTimeout)) != idle.Task)
                {
                    Console.WriteLine("(the app is still busy)");
                }
            }
            finally
            {
                BaseViewModel.CommandFinished -= finished;
                Console.AnswerWanted -= finished;
            }
            if (!Console.IsAnswerPending)
            {
                PrintScreen();
            }
        }

        private async Task WaitIdleAsync()
        {
            var deadline = DateTime.UtcNow + CommandTimeout;
            while (ActiveViewModel?.BusyManager.IsBusy == true && !Console.IsAnswerPending && DateTime.UtcNow < deadline)
            {
                await Task.Delay(20);
            }
        }

        /// <summary>Shows the active screen.</summary>
        public void PrintScreen()
        {
            if (ActiveViewModel == null)
            {
                Console.WriteLine("(no screen)");
                return;
            }
            foreach (var line in ScreenPrinter.Render(ActiveViewModel))
            {
                Console.WriteLine(line);
            }
        }

        private void SetProperty(string path, string text)
        {
            var viewModel = ActiveViewModel;
            var names = path.Split('.');
            object target = viewModel;
            foreach (var name in names[..^1])
            {
                target = target?.GetType().GetProperty(name)?.GetValue(target);
            }
            var property = target?.GetType().GetProperty(names[^1]);
            if (property == null || !property.CanWrite)
            {
                Console.WriteLine($"(no settable property {path} on this screen)");
                return;
            }
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object value = text.StartsWith('@') ? ReadPath(viewModel, text[1..])
                : text == "null" ? null
                : type.IsEnum ? Enum.Parse(type, text)
                : System.ComponentModel.TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            property.SetValue(target, value);
        }

        private static object ReadPath(object target, string path)
        {
            foreach (var part in path.Split('.'))
            {
                var name = part;
                int? index = null;
                var bracket = part.IndexOf('[');
                if (bracket >= 0)
                {
                    name = part[..bracket];
                    index = int.Parse(part[(bracket + 1)..part.IndexOf(']')]);
                }
                target = target?.GetType().GetProperty(name)?.GetValue(target);
                if (index != null)
                {
                    target = (target as System.Collections.IEnumerable)?.Cast<object>().ElementAtOrDefault(index.Value);
                }
            }
            return target;
        }

        public void Dispose()
        {
            _carousel?.Dispose();
            UiThread.Dispose();
        }
    }
}
