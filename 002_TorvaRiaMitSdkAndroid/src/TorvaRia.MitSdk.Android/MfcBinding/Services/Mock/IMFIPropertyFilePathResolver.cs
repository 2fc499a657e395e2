/*
 * Supplies the wallet JSON file path used by the mock services.
 */
namespace TorvaRia.MitSdk.Android.MfcBinding.Services.Mock
{
    interface IMFIPropertyFilePathResolver
    {
        string WalletJsonFilePath { get; }
    }
}
