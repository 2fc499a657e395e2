// Stand-in for the LANDENIA back end: the host (https on 127.0.0.1 with its own certificate), `dotnet run` entry and in-process start for tests.
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;

namespace LandeniaServer;

/// <summary>
/// The LANDENIA stand-in server. <c>dotnet run --project stubs/LandeniaServer -- --urls https://127.0.0.1:5443</c>,
/// or in-process: <c>await using var server = await LandeniaStubServer.StartAsync();</c> then <see cref="BaseAddress"/>.
/// </summary>
public sealed class LandeniaStubServer : IAsyncDisposable
{
    /// <summary>Address used by <c>dotnet run</c> when no --urls / ASPNETCORE_URLS is given.</summary>
    public const string DefaultUrl = "https://127.0.0.1:5443";

    private readonly WebApplication _app;

    private LandeniaStubServer(WebApplication app, Uri baseAddress, StubState state)
    {
        _app = app;
        BaseAddress = baseAddress;
        State = state;
    }

    /// <summary>Root of everything the server serves, e.g. https://127.0.0.1:41234/.</summary>
    public Uri BaseAddress { get; }

    /// <summary>The root without trailing slash, as the settings take it (MobileLANDENIAWebAPIRootUrl etc.), e.g. https://127.0.0.1:41234.</summary>
    public string Root => BaseAddress.GetLeftPart(UriPartial.Authority);

    /// <summary>The server's in-memory state (lock <see cref="StubState.Gate"/> when changing it from outside).</summary>
    public StubState State { get; }

    public static async Task Main(string[] args)
    {
        var app = Build(args, null, new StubState());
        await app.StartAsync();
        foreach (string address in app.Urls)
            Console.WriteLine($"LANDENIA stand-in listening on {address} (Ctrl+C to stop)");
        await app.WaitForShutdownAsync();
    }

    /// <summary>Starts the server in-process (by default on an unused port of 127.0.0.1) and returns once it listens.</summary>
    public static async Task<LandeniaStubServer> StartAsync(string url = "https://127.0.0.1:0", StubState? state = null)
    {
        state ??= new StubState();
        var app = Build(Array.Empty<string>(), url, state);
        await app.StartAsync();
        string address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First();
        return new LandeniaStubServer(app, new Uri(address), state);
    }

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }

    private static WebApplication Build(string[] args, string? url, StubState state)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        if (url != null)
        {
            // in-process: no appsettings / ASPNETCORE_* of the host process (e.g. another stand-in's Kestrel endpoints)
            builder.Configuration.Sources.Clear();
            builder.Configuration.AddInMemoryCollection();
        }
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.Services.ConfigureHttpJsonOptions(o => o.SerializerOptions.PropertyNamingPolicy = null);
        builder.Services.AddSingleton(state);
        builder.Services.AddSingleton(new AppJwsVerifier(ReadResource("landenia_app_public.pem")));
        var certificate = LoadCertificate();
        builder.WebHost.ConfigureKestrel(k => k.ConfigureHttpsDefaults(h => h.ServerCertificate = certificate));
        url ??= builder.Configuration["urls"] is { Length: > 0 } configured ? configured : DefaultUrl;
        builder.WebHost.UseUrls(url);

        var app = builder.Build();
        OAuthEndpoints.Map(app);
        ApiEndpoints.Map(app);
        WebContentEndpoints.Map(app);
        AdminEndpoints.Map(app);
        return app;
    }

    /// <summary>The stand-in certificate for localhost / 127.0.0.1 (Certificates/localhost.crt + .key, embedded).</summary>
    public static X509Certificate2 LoadCertificate()
    {
        using var pem = X509Certificate2.CreateFromPem(ReadResource("localhost.crt"), ReadResource("localhost.key"));
        return X509CertificateLoader.LoadPkcs12(pem.Export(X509ContentType.Pkcs12), null);
    }

    private static string ReadResource(string name)
    {
        using var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(name)!;
        return new StreamReader(stream).ReadToEnd();
    }
}
