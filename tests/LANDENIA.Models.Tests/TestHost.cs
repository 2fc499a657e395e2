/*
 * Builds the app's service container once per process in the static constructor and gives tests
 * the shared pieces: the server, the scripted SDK, BusinessManager and a per-test reset. The
 * server is started first because Property.json is written with its root before EssentialsHost and
 * the container are set up; the package and data folders are wiped on each run. Test
 * parallelisation is off for the assembly because every test shares this container, the sessions
 * and the server state. ScriptedSdk answers SDK calls from per-method delegates and records each
 * call.
 */
using System.Net.Security;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using IdentityModel.OidcClient.Browser;
using LANDENIA.Common;
using LANDENIA.Common.Session;
using LANDENIA.Common.Web;
using LANDENIA.Models.BusinessCommon;
using LANDENIA.Models.BusinessCommon.Oidc;
using LANDENIA.Models.BusinessCommon.Web;
using LANDENIA.Models.DataModel.DataClass;
using LandeniaServer;
using Microsoft.Maui;
using TorvaRia.MitSdk;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LANDENIA.Models.Tests;

/// <summary>
/// The app's container built once as the composition root does (003 services + 004 by markers + the host's platform services),
/// with the LANDENIA stand-in server on 127.0.0.1 and a scripted SDK client handed over through BusinessManager.CreateSdkInstance.
/// </summary>
internal static class TestHost
{
    /// <summary>
    /// Started once and kept for the whole run; its State is shared by all tests.
    /// </summary>
    public static readonly LandeniaStubServer Server;
    public static readonly ScriptedSdk Sdk = ScriptedSdk.Create();
    /// <summary>
    /// Every badge count the app sets, in order; nothing here clears it.
    /// </summary>
    public static readonly List<int> Badges = new();

    static TestHost()
    {
        // A static constructor cannot await, so the start is waited on synchronously.
        Server = LandeniaStubServer.StartAsync().GetAwaiter().GetResult();
        string package = Path.Combine(AppContext.BaseDirectory, "package");
        string data = Path.Combine(AppContext.BaseDirectory, "phone-data");
        foreach (var dir in new[] { package, data })
        {
            // Deleting recursively first means files from an earlier run never reach the app.
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
        }
        // The {root} placeholder in the test Property.json becomes the server's root URL.
        File.WriteAllText(Path.Combine(package, "Property.json"),
            File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "TestData", "Property.json")).Replace("{root}", Server.Root));
        File.Copy(Path.Combine(AppContext.BaseDirectory, "TestData", "Preference.json"), Path.Combine(package, "Preference.json"));
        EssentialsHost.AppPackageFolder = package;
        EssentialsHost.DataFolder = data;
        EssentialsHost.Platform = "Android";

        // Common services, then the marked types from the assembly holding BusinessManager, then
        // the three platform services a phone would provide.
        ServiceContainer.InitializeContainer(container =>
        {
            ServiceRegistration.RegisterCommonServices(container);
            ServiceRegistration.RegisterByMarkers(container, typeof(BusinessManager).Assembly);
            container.RegisterSingleton<IOidcBrowser, StubBrowser>();
            container.RegisterInstance<IRemoteNotificationManager>(new Badge());
            container.RegisterSingleton<ILaunchExternalAppManager, NoExternalApps>();
        });

        // this machine does not trust the stand-in's own certificate: the test trusts exactly that certificate (https stays required)
        var certificate = X509CertificateLoader.LoadCertificate(ReadResource(typeof(LandeniaStubServer).Assembly, "localhost.crt"));
        // A new handler for each client: cookies off, and a certificate passes when the normal
        // checks succeed or its thumbprint equals that of localhost.crt.
        HttpMessageHandler TrustStub() => new HttpClientHandler
        {
            UseCookies = false,
            ServerCertificateCustomValidationCallback = (_, cert, _, errors) => errors == SslPolicyErrors.None || cert?.Thumbprint == certificate.Thumbprint,
        };
        ((DelegatingHandler)Get<ILandeniaHttpMessageHandler>()).InnerHandler = TrustStub();
        // the MPF client keeps its handler to itself: reach it through its HttpClient
        var httpClient = (HttpClient)typeof(BaseFwHttpClient).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Single(f => f.FieldType == typeof(HttpClient)).GetValue(Get<IMpfHttpClient>())!;
        // HttpMessageInvoker keeps its handler in a private field too; Single throws if there is
        // no field of type HttpMessageHandler or more than one.
        var mpfHandler = (DelegatingHandler)typeof(HttpMessageInvoker).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Single(f => f.FieldType == typeof(HttpMessageHandler)).GetValue(httpClient)!;
        mpfHandler.InnerHandler = TrustStub();

        // CreateSdkInstance is replaced so the app gets the scripted client, then invoked once
        // here before any test runs.
        var bm = Get<BusinessManager>();
        bm.CreateSdkInstance = () => Sdk.Client;
        bm.CreateSdkInstance();
    }

    public static T Get<T>() where T : class => ServiceContainer.GetInstance<T>();

    public static BusinessManager BM => Get<BusinessManager>();

    /// <summary>Fresh app/user/business sessions as after sign-in on an Android phone with one card.</summary>
    public static (AppInfo App, UserInfo User, BizSessionInfo Biz) NewSessions()
    {
        // Each store is emptied before new objects are put in, so nothing from the previous test
        // survives.
        var session = BM.Session;
        session.InitializeSession<IAppSessionStore>();
        session.InitializeSession<IUserSessionStore>();
        session.InitializeSession<IBusinessSessionStore>();
        // An Android terminal whose only device card, card-1, is the main card; ExtraInfo is the
        // value the server records as the terminal UUID.
        var app = new AppInfo
        {
            TerminalInfo = { TerminalOs = AppInfo.TerminalInfoInnerClass.TerminalOsAndroid },
            UserAgent = { OsName = "Android", DeviceName = "Pixel 9", SdkVersion = "1.0.0", OsVersion = "15", AppVersion = "2.0.0", ExtraInfo = "test-terminal-uuid" },
            DeviceCardList = [new ReadDeviceICCardIdentifiersResult.CardListItem { MitCardIdentifier = "card-1", CardStatusAndroid = 1, IsMainCard = true }],
        };
        var user = new UserInfo();
        var biz = new BizSessionInfo();
        session.Put<IAppSessionStore>(app);
        session.Put<IUserSessionStore>(user);
        session.Put<IBusinessSessionStore>(biz);
        // Scripted answers and recorded calls are dropped and the server leaves maintenance and
        // forced result codes, so each test starts from normal answers.
        Sdk.Reset();
        lock (Server.State.Gate)
        {
            Server.State.Maintenance = false;
            Server.State.ForcedResultCode = null;
        }
        return (app, user, biz);
    }

    private static byte[] ReadResource(Assembly assembly, string name)
    {
        // If the resource name is not found the stream is null and CopyTo throws.
        using var stream = assembly.GetManifestResourceStream(name)!;
        using var copy = new MemoryStream();
        stream.CopyTo(copy);
        return copy.ToArray();
    }

    /// <summary>The phone's browser for OIDC sign-in: posts the start URL to the stand-in's sign-in form and returns the redirect.</summary>
    private sealed class StubBrowser : IOidcBrowser
    {
        public async Task<BrowserResult> InvokeAsync(BrowserOptions options, CancellationToken cancellationToken = default)
        {
            // Redirects are not followed, so the Location of the sign-in form's answer can be
            // handed back as the browser result; any server certificate is accepted by this
            // client.
            using var http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, ServerCertificateCustomValidationCallback = (_, _, _, _) => true });
            var response = await http.PostAsync(options.StartUrl, new FormUrlEncodedContent(new Dictionary<string, string>()), cancellationToken);
            // Location is null when the server does not redirect, giving a success result with no
            // response.
            return new BrowserResult { ResultType = BrowserResultType.Success, Response = response.Headers.Location?.OriginalString };
        }
    }

    private sealed class Badge : IRemoteNotificationManager
    {
        public Task SetBadgeCount(int count)
        {
            Badges.Add(count);
            return Task.CompletedTask;
        }
    }

    private sealed class NoExternalApps : ILaunchExternalAppManager
    {
        public Task LaunchMobileFelicaIcSettingApp() => Task.CompletedTask;
        public void LaunchMobileWalletApp(string service, string? cid) { }
        public void LaunchMobileWalletAppSetup() { }
    }
}

/// <summary>An IMitSdkApiClient whose answers each test scripts per method (the card platform is not what these tests are about).</summary>
public class ScriptedSdk : DispatchProxy
{
    /// <summary>
    /// Set once in Create to the proxy itself, so Client and this object are one instance seen
    /// through two types.
    /// </summary>
    public IMitSdkApiClient Client { get; private set; } = null!;
    /// <summary>
    /// Keyed by method name, so overloads share one answer; the delegate receives all arguments.
    /// </summary>
    public Dictionary<string, Func<object?[], object?>> Answers { get; } = new();
    /// <summary>
    /// Only the first argument of each call is kept.
    /// </summary>
    public List<(string Method, object? Parameter)> Calls { get; } = new();

    public static ScriptedSdk Create()
    {
        // DispatchProxy.Create returns an object deriving from ScriptedSdk, which is why the cast
        // back succeeds.
        var client = Create<IMitSdkApiClient, ScriptedSdk>();
        var sdk = (ScriptedSdk)(object)client;
        sdk.Client = client;
        return sdk;
    }

    public void Reset()
    {
        Answers.Clear();
        Calls.Clear();
    }

    protected override object? Invoke(MethodInfo? method, object?[]? args)
    {
        // Recorded before the answer runs, so a call whose answer throws is still listed.
        Calls.Add((method!.Name, args?.FirstOrDefault()));
        Type type = method.ReturnType;
        // The T of a Task<T> return, used to wrap the answer; null for Task and for non-task
        // methods.
        Type? result = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>) ? type.GetGenericArguments()[0] : null;
        try
        {
            // With no scripted answer the value is null, so a Task<T> method completes with null
            // and a Task method completes at once.
            object? value = Answers.TryGetValue(method.Name, out var answer) ? answer(args ?? []) : null;
            if (result != null)
                return typeof(Task).GetMethod(nameof(Task.FromResult))!.MakeGenericMethod(result).Invoke(null, [value]);
            return type == typeof(Task) ? Task.CompletedTask : value;
        }
        catch (Exception e) when (type == typeof(Task) || result != null)
        {
            // For async methods a throwing answer becomes a faulted task, so the caller sees it on
            // await; for synchronous methods the filter is false and the exception is not caught
            // here.
            var source = typeof(TaskCompletionSource<>).MakeGenericType(result ?? typeof(object));
            object tcs = Activator.CreateInstance(source)!;
            source.GetMethod("SetException", [typeof(Exception)])!.Invoke(tcs, [e]);
            return source.GetProperty("Task")!.GetValue(tcs);
        }
    }
}
