using System.Security.Cryptography;
using System.Text.Json.Nodes;
using Android.Content;
using LandeniaServer;
using LANDENIA.Common;
using LANDENIA.Common.Session;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.DataModel.DataClass;
using LANDENIA.Phone;
using LANDENIA.ViewModels.Cscl07;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using MpfServer;
using TorvaRia.MitSdk;
using TorvaRia.MitSdk.Android;
using TorvaRia.MitSdk.Android.Clients;
using TorvaRia.MitSdk.Android.Logging;
using TorvaRia.MitSdk.Android.MfcBinding.Services.Mock;
using TorvaRia.MitSdk.Clients.Setting;
using TorvaRia.MitSdk.Logging;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LANDENIA.ViewModels.Tests;

/// <summary>
/// The app as the phone starts it (one per test run: the app's container is process-wide): the shipped settings pointed at the
/// LANDENIA stand-in started on this machine, a fresh data folder, and the SDK created the shipped way, through the licence check
/// with the phone's (empty) licence. <see cref="UseSdkBehindLicence"/> switches later starts to an SDK created behind the licence check
/// over the JSON-wallet chip mock and the MPF stand-in.
/// </summary>
public sealed class AppFixture : Xunit.IAsyncLifetime
{
    /// <summary>
    /// The root in the shipped Property.json; every occurrence is replaced with the local port.
    /// </summary>
    private const string ShippedRoot = "https://localhost:5443";

    private Func<Context, IMitSdkApiClient> _sdkFactory;
    private WebApplication _mpf;
    private string _mpfUrl;

    public PhoneHost Phone { get; private set; } = null!;

    /// <summary>The phone's options: a test may set the link (<see cref="PhoneOptions.LaunchLink"/>) a later start is launched with.</summary>
    public PhoneOptions Options { get; private set; } = null!;

    public StringWriter Output { get; } = new();

    public LandeniaStubServer Landenia { get; private set; } = null!;

    /// <summary>The MPF stand-in's state (lock it while reading or changing it).</summary>
    public MpfState Mpf => _mpf.Services.GetRequiredService<MpfState>();

    /// <summary>The chip's wallet file of the SDK created behind the licence.</summary>
    public string WalletPath { get; private set; }

    /// <summary>The screen the start ended on, and the message it shows.</summary>
    public (Type Screen, string Message, AppErrorType ErrorType) StartResult { get; private set; }

    public async Task InitializeAsync()
    {
        Landenia = await LandeniaStubServer.StartAsync();
        (_mpf, _mpfUrl) = await MpfStubServer.StartAsync();

        // the shipped settings, pointed at the stand-in's port on this machine
        var package = Directory.CreateTempSubdirectory("landenia-package").FullName;
        // Only the port changes; scheme and host stay as shipped.
        var root = $"https://localhost:{Landenia.BaseAddress.Port}";
        File.WriteAllText(Path.Combine(package, "Property.json"), File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Property.json")).Replace(ShippedRoot, root));
        File.Copy(Path.Combine(AppContext.BaseDirectory, "Preference.json"), Path.Combine(package, "Preference.json"));

        var options = new PhoneOptions
        {
            AppPackageFolder = package,
            DataFolder = Directory.CreateTempSubdirectory("landenia-phone").FullName,
            InstalledPackages = { "com.torvaria.mfm.main", "com.torvaria.mfc" }
        };
        Options = options;
        // The first start uses the licensed factory with the phone's empty licence. StartResult
        // records where that start ends.
        _sdkFactory = PhoneHost.LicensedSdkFactory(options);
        Phone = new PhoneHost(options, Output);
        // The lambda reads _sdkFactory at each start, so UseSdkBehindLicence changes later starts
        // without a new phone.
        await Phone.StartAsync(context => _sdkFactory(context));
        // Read on the phone's thread. The message is null when the start ends on a screen other
        // than Cscl070100.
        StartResult = await Phone.ReadAsync(() => (
            Phone.ActiveViewModel.GetType(),
            (Phone.ActiveViewModel as Cscl070100ViewModel)?.Entity.ErrorMessage,
            Business.Session.Get<IBusinessSessionStore, BizSessionInfo>().ErrorCLInfo.ErrorType));
    }

    /// <summary>
    /// From now on the app's starts create the SDK behind the licence check: AndroidSdkClient over a copy of the shipped wallet file and the MPF stand-in.
    /// </summary>
    /// <param name="withCards">False: the wallet holds no card (a phone before its first card).</param>
    public void UseSdkBehindLicence(bool withCards = true)
    {
        // Each call copies the wallet into a new folder, so chip changes from one start do not
        // reach the next call.
        var wallet = Path.Combine(Directory.CreateTempSubdirectory("landenia-wallet").FullName, "Wallet.json");
        File.Copy(Path.Combine(AppContext.BaseDirectory, "Wallet.json"), wallet);
        WalletPath = wallet;
        if (!withCards)
        {
            var walletJson = JsonNode.Parse(File.ReadAllText(wallet))!;
            // Only the card array is emptied; the rest of the wallet is kept.
            walletJson["Cards"] = new JsonArray();
            File.WriteAllText(wallet, walletJson.ToJsonString());
        }
        var logger = new AndroidMitSdkLogger(Array.Empty<LogLevel>(), null);
        var mfi = new WalletJsonMFIUtil(new MFIPropertyFilePathResolver(wallet), logger);
        // New keys on each call. Only their exported bytes outlive the using block, and the
        // factory captures those bytes.
        using var jwsKey = RSA.Create(2048);
        using var sessionKey = RSA.Create(2048);
        var jwsKeyBytes = jwsKey.ExportRSAPrivateKey();
        var sessionKeyBytes = sessionKey.ExportSubjectPublicKeyInfo();
        // Business.AppMasterInfo.Uuid is read when the SDK is created, not when this method runs.
        _sdkFactory = context => Factory.CreateAndroidSdkClient(
            context, logger, mfi, new CompanyDependencies { PublicNoticeUrl = $"{Landenia.Root}/cc/notice/PublicNoticeList.json" },
            _mpfUrl, Business.AppMasterInfo.Uuid, jwsKeyBytes, "MP1504000001TEST", sessionKeyBytes, new List<string>(), _mpfUrl);
    }

    /// <summary>The app's business manager.</summary>
    public static BusinessManager Business => ServiceContainer.GetInstance<BusinessManager>();

    /// <summary>Runs on the phone's UI thread.</summary>
    public Task<T> OnUiAsync<T>(Func<Task<T>> action) => Phone.UiThread.RunAsync(action);

    /// <summary>Runs an action on the UI thread that starts a command, and waits until the command pipeline has finished it.</summary>
    public Task RunCommandAsync(Action start) => OnUiAsync(async () =>
    {
        // RunContinuationsAsynchronously keeps the awaiting code from running inline inside the
        // CommandFinished handler.
        var finished = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
        // CommandFinished is static. TrySetResult lets a handler fire again for later commands
        // without throwing.
        BaseViewModel.CommandFinished += (s, e) => finished.TrySetResult();
        start();
        // Throws TimeoutException when no command finishes within 60 s.
        await finished.Task.WaitAsync(TimeSpan.FromSeconds(60));
        return true;
    });

    /// <summary>Starts the app with the SDK behind the licence and no one signed in (a sign-in another test left behind is dropped).</summary>
    /// <param name="withCards">False: a new phone without cards.</param>
    public async Task StartSignedOutAsync(bool withCards = true)
    {
        UseSdkBehindLicence(withCards);
        await OnUiAsync(async () =>
        {
            // Cleared on the UI thread before the start, so no earlier sign-in carries over.
            await Business.ClearAllToken();
            return true;
        });
        // Started with no launch link.
        await RunCommandAsync(() => CompositionRoot.StartApplication(null));
    }

    /// <summary>The phone's active screen as a <typeparamref name="T"/> (null when it is another screen).</summary>
    public Task<T> ScreenAsync<T>() where T : class => Phone.ReadAsync(() => Phone.ActiveViewModel as T);

    /// <summary>Sends the lines to the phone, one after the other.</summary>
    public async Task SendAsync(params string[] lines)
    {
        foreach (var line in lines)
        {
            // Each line is awaited before the next is sent.
            await Phone.SendAsync(line);
        }
    }

    /// <summary>On the credit-card page (CSWV0213 in Cscl070200): 3-D Secure on the card company's page, then the page's finish.</summary>
    public async Task RegisterCreditCardAsync(string creditCardNumber)
    {
        await SendAsync("tap CmdWebViewJavascriptLinkCalled {\"commandName\":\"get3DSecureUrl\",\"parameter\":{\"data\":{\"cardNumber\":\"" + creditCardNumber + "\"}}}");
        // The register number saved by get3DSecureUrl identifies this authentication on the MPF
        // side.
        var registerNumber = await Phone.ReadAsync(() => Business.Session.Get<IBusinessSessionStore, Get3DSecureAuthenticationInfoResult>().CreditCardRegisterInfo.CreditCardRegisterNumber);
        // the user authenticates on the card company's 3-D Secure page
        lock (Mpf)
            Xunit.Assert.True(Mpf.CompleteThreeDSecure(registerNumber, creditCardNumber, "1229", null));
        await SendAsync("tap CmdWebViewJavascriptLinkCalled {\"commandName\":\"finishRegisterCreditCardWebView\",\"parameter\":{}}");
    }

    /// <summary>On Cscl010300: names the card, registers a new credit card through 3-D Secure (Cscl070200) and pays the first charge with it (Cscl010400).</summary>
    public async Task IssueWithNewCreditCardAsync(string name, string creditCardNumber, int charge)
    {
        await SendAsync("set Entity.IssuanceItemSelected @Entity.RegisterTypes[0]", "tap CmdIssuingMethodSettingCharge",
            "set Entity.NewCreditCardIns @Entity.NewCreditCardList[0]", "tap CmdCreditCardSettingCharge", $"set Entity.CardNameText {name}",
            "tap CmdNextButtonClickedAsync");
        await RegisterCreditCardAsync(creditCardNumber);
        // The final "yes" answers the dialog after the settlement tap.
        await SendAsync($"set Entity.ChargeAmount {charge}", "tap CmdSettlementCreditCardButtonClick", "yes");
    }

    public async Task DisposeAsync()
    {
        // Disposed in reverse order of starting: the phone first, then the servers it talks to.
        Phone.Dispose();
        await _mpf.DisposeAsync();
        await Landenia.DisposeAsync();
    }
}

/// <summary>
/// Test classes in this collection share one AppFixture, started once for all of them.
/// </summary>
[Xunit.CollectionDefinition(nameof(AppCollection))]
public sealed class AppCollection : Xunit.ICollectionFixture<AppFixture>
{
}
