/*
 * Holds the wallet JSON file path passed to the constructor and returns it unchanged through
 * WalletJsonFilePath.
 */
using Android.Content;
using TorvaRia.MitSdk.Android.MfcBinding.Services.Mock;
using System;
using Environment = System.Environment;

namespace TorvaRia.MitSdk.Android.Clients;

internal class MFIPropertyFilePathResolver : IMFIPropertyFilePathResolver
{
    public string WalletJsonFilePath { get; }

    public MFIPropertyFilePathResolver(string walletJsonFilePath)
    {
        WalletJsonFilePath = walletJsonFilePath;
    }
}
