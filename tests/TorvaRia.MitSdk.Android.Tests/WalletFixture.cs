/*
 * Gives each test its own SDK client over a private temp copy of the wallet JSON shipped with the
 * tests. The copy can be edited before it is written, or left out so the file is missing, and
 * Dispose deletes the whole folder. The client is built through the factory with a fixed app
 * context and the wallet-backed Mfi, which both the client and the tests use. The keys are
 * generated once per run and shared by every fixture.
 */
using System.Security.Cryptography;
using Android.Content;
using Newtonsoft.Json.Linq;
using TorvaRia.MitSdk.Android.Clients;
using TorvaRia.MitSdk.Android.Logging;
using TorvaRia.MitSdk.Android.MfcBinding.Services.Mock;
using TorvaRia.MitSdk.Clients.Setting;
using TorvaRia.MitSdk.Logging;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TorvaRia.MitSdk.Android.Tests;

/// <summary>
/// A copy of the shipped wallet file in a temp folder, the wallet mock over it, and an AndroidSdkClient created
/// behind the licence check (Factory.CreateAndroidSdkClient).
/// </summary>
internal sealed class WalletFixture : IDisposable
{
    /// <summary>
    /// The long identifiers the wallet reports for its two cards; tests compare job results against
    /// these.
    /// </summary>
    internal const string MainCid = "0000000000000000000000000000000000000000000000001010A10E41B2C01";
    internal const string SubCid = "0000000000000000000000000000000000000000000000001010A10E41B2C02";

    /// <summary>
    /// Random keys made once when the class loads; every fixture in the run reuses them.
    /// </summary>
    private static readonly byte[] JwsPrivateKey = RSA.Create(2048).ExportRSAPrivateKey();
    private static readonly byte[] SessionPublicKey = RSA.Create(2048).ExportSubjectPublicKeyInfo();

    /// <summary>
    /// A separate temp folder per fixture, so edited wallets never leak into other tests.
    /// </summary>
    private readonly string _dir = Directory.CreateTempSubdirectory("wallet").FullName;

    public WalletFixture(Action<JObject>? editWallet = null, bool withWalletFile = true)
    {
        // The path is set even without a file, so Mfi points at a file that is missing.
        WalletPath = Path.Combine(_dir, "Wallet.json");
        if (withWalletFile)
        {
            var wallet = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Wallet.json")));
            // The edit is applied to the parsed copy before it is saved, so the mock reads the
            // edited values.
            editWallet?.Invoke(wallet);
            File.WriteAllText(WalletPath, wallet.ToString());
        }

        var logger = new AndroidMitSdkLogger(Array.Empty<LogLevel>(), null);
        Mfi = new WalletJsonMFIUtil(new MFIPropertyFilePathResolver(WalletPath), logger);
        Client = Factory.CreateAndroidSdkClient(
            new Context("jp.landenia.app", "1.0.0"),
            logger,
            Mfi,
            new CompanyDependencies(),
            "http://127.0.0.1:9/",
            Guid.NewGuid().ToString(),
            JwsPrivateKey,
            "TESTKID",
            SessionPublicKey,
            new List<string>());
    }

    public string WalletPath { get; }

    public WalletJsonMFIUtil Mfi { get; }

    public AndroidSdkClient Client { get; }

    public void Dispose()
    {
        // Deletes the folder recursively, including the wallet file and anything written beside
        // it.
        Directory.Delete(_dir, true);
    }
}
