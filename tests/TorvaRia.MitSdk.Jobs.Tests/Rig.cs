using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using Android.Content;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using MpfServer;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.Android;
using TorvaRia.MitSdk.Android.Clients;
using TorvaRia.MitSdk.Android.Logging;
using TorvaRia.MitSdk.Android.MfcBinding.Services.Mock;
using TorvaRia.MitSdk.Clients.Setting;
using TorvaRia.MitSdk.Logging;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TorvaRia.MitSdk.Jobs.Tests;

/// <summary>
/// One phone and one server per test: the MPF stand-in started in-process on 127.0.0.1:0, a copy of the shipped wallet file
/// in a temp folder, and an AndroidSdkClient created behind the licence check (Factory.CreateAndroidSdkClient) over both.
/// </summary>
internal sealed record Member(string Mail, string Password, ConfirmUserUpgradingCodeResult Upgrade);

/// <summary>
/// Owns the temp folder, the in-process server and Http, and frees all three in DisposeAsync.
/// Client and Mfi read and write the wallet copy inside that folder, so tests never share one.
/// </summary>
internal sealed class Rig : IAsyncDisposable
{
    /// <summary>
    /// MainCid and SubCid differ only in the last character. UpgradeAsync uses MainCid unless told
    /// otherwise.
    /// </summary>
    internal const string MainCid = "0000000000000000000000000000000000000000000000001010A10E41B2C01";
    internal const string SubCid = "0000000000000000000000000000000000000000000000001010A10E41B2C02";
    internal const string NoticeUrl = "http://127.0.0.1/notice/PublicNoticeList.json";

    /// <summary>
    /// A fresh subfolder per Rig, so File.Copy below never finds an existing Wallet.json.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory("jobs").FullName;
    private WebApplication _app = null!;

    public AndroidSdkClient Client { get; private set; } = null!;
    public WalletJsonMFIUtil Mfi { get; private set; } = null!;
    public MpfState State { get; private set; } = null!;
    public HttpClient Http { get; private set; } = null!;

    /// <summary>Starts the server and the phone; <paramref name="commitDelay"/> = time until a chip write may be committed (CMSB10 answers 9800 until then).</summary>
    public static async Task<Rig> StartAsync(bool initialize = true, int commitDelayMs = 0)
    {
        var rig = new Rig();
        // Port 0 lets the OS pick a free port. The url returned carries the real one and is used
        // for Http and the client alike.
        var (app, url) = await MpfStubServer.StartAsync("http://127.0.0.1:0");
        rig._app = app;
        rig.State = app.Services.GetRequiredService<MpfState>();
        // Set before the client exists, so the very first chip write is already subject to the
        // delay.
        rig.State.CommitDelay = TimeSpan.FromMilliseconds(commitDelayMs);
        rig.Http = new HttpClient { BaseAddress = new Uri(url) };

        var walletPath = Path.Combine(rig._dir, "Wallet.json");
        // Copied so the chip mock writes to the temp copy and the shipped file stays the same for
        // every test.
        File.Copy(Path.Combine(AppContext.BaseDirectory, "Wallet.json"), walletPath);
        var logger = new AndroidMitSdkLogger(Array.Empty<LogLevel>(), null);
        rig.Mfi = new WalletJsonMFIUtil(new MFIPropertyFilePathResolver(walletPath), logger);
        // Fresh keys per rig. Only the exported bytes outlive these using blocks: the JWS private
        // key and the session key's SubjectPublicKeyInfo.
        using var jwsKey = RSA.Create(2048);
        using var sessionKey = RSA.Create(2048);
        rig.Client = Factory.CreateAndroidSdkClient(
            new Context("jp.landenia.app", "1.0.0"), logger, rig.Mfi, new CompanyDependencies { PublicNoticeUrl = NoticeUrl },
            url, Guid.NewGuid().ToString(), jwsKey.ExportRSAPrivateKey(), "MP1504000001TEST", sessionKey.ExportSubjectPublicKeyInfo(),
            new List<string>(), url);
        // Pass initialize: false to exercise calls made before InitializeAsync.
        if (initialize)
        {
            await rig.Client.InitializeAsync();
        }

        return rig;
    }

    /// <summary>The wallet file as the chip mock saved it.</summary>
    public JObject Wallet => JObject.Parse(File.ReadAllText(Path.Combine(_dir, "Wallet.json")));

    /// <summary>The confirmation code "mailed" to <paramref name="mail"/> (the user reads the mail).</summary>
    public async Task<string> MailedCodeAsync(string mail) =>
        (await Http.GetFromJsonAsync<JsonObject>($"/_stub/mail/{Uri.EscapeDataString(mail)}"))!["confirmCode"]!.GetValue<string>();

    /// <summary>Reads the stand-in's state (what the operator sees), for effects no SDK job reads back.</summary>
    public T Server<T>(Func<MpfState, T> read)
    {
        // Reads while holding the lock on the MpfState instance. This serializes only with server
        // code that locks the same object.
        lock (State)
        {
            return read(State);
        }
    }

    /// <summary>What happens outside the app (a browser, the operator): POST to the stand-in's /_stub endpoints.</summary>
    public async Task<JsonObject?> OutsideAsync(string path)
    {
        var response = await Http.PostAsync(path, null);
        response.EnsureSuccessStatusCode();
        var text = await response.Content.ReadAsStringAsync();
        // An empty body gives null. A body that is JSON but not an object also gives null, through
        // the as cast.
        return text.Length == 0 ? null : JsonNode.Parse(text) as JsonObject;
    }

    /// <summary>Makes the anonymous card <paramref name="cid"/> a member card (upgrade: code by mail, personal data, code check + login).</summary>
    public async Task<Member> UpgradeAsync(string cid = MainCid, string mail = "hanako@example.jp", string password = "Pass1234")
    {
        // The OneTimeCode returned here is reused by both later calls. The order is send, upgrade,
        // then confirm.
        var sent = await Client.SendConfirmationCodeAsync(new()
        {
            BusinessType = SendConfirmationCodeParameters.BusinessTypes.USER_INFO_UPGRADE,
            CardList = new() { MitCardIdentifier = cid },
            Authentication = new() { ConfirmCode = new() { MailAddress = mail } },
        });
        var oneTimeCode = sent.Authentication.ConfirmCode.OneTimeCode;
        await Client.UpgradeUserAsync(new()
        {
            CardList = new()
            {
                MitCardIdentifier = cid,
                UserInfo = new() { Personal = new() { LastNameKana = "ヤマダ", FirstNameKana = "ハナコ", Birthday = "19900401", Gender = "woman", ZipCode = "1000005", PhoneNumber = "0312345678", MailAddress = mail, ICCardPassword = password } },
            },
            Authentication = new() { ConfirmCode = new() { OneTimeCode = oneTimeCode } },
        });
        var confirmed = await Client.ConfirmUserUpgradingCodeAsync(new()
        {
            CardList = new() { MitCardIdentifier = cid, UserInfo = new() { Personal = new() { MailAddress = mail } } },
            Authentication = new() { ConfirmCode = new() { OneTimeCode = oneTimeCode, ConfirmCode = await MailedCodeAsync(mail) } },
        });
        return new Member(mail, password, confirmed);
    }

    /// <summary>The server goes away (network lost).</summary>
    public Task StopServerAsync() => _app.StopAsync();

    public async ValueTask DisposeAsync()
    {
        // Http is disposed first, then the app. An app already stopped by StopServerAsync is still
        // disposed here.
        Http.Dispose();
        await _app.DisposeAsync();
        // An IOException while deleting is ignored, so cleanup never fails a test.
        try { Directory.Delete(_dir, true); } catch (IOException) { }
    }
}
