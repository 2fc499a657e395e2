/*
 * Turns Android-side MFI and FeliCa errors into MIT SDK exceptions. Any code in
 * FelicaDependenciesMissingStates becomes a RestartException, whichever entry point receives it.
 * Other MfiClientException and FelicaException values keep their ID and Type in ICCard exceptions.
 * Every other exception is passed to CommonExceptionWrapper.
 */
using Com.Torvaria.Mfc;
using Com.Torvaria.Mfc.Mfi;
using TorvaRia.MitSdk;
using TorvaRia.MitSdk.Android.Internals;
using TorvaRia.MitSdk.Internals;
using System;
using System.Linq;

namespace TorvaRia.MitSdk.Android.Internals;

/// <summary>
/// MITSDKのSystem.Exception生成工場。
/// Androidの例外をMITSDKの例外にして提供する。
/// </summary>
class AndroidMitSdkExceptionWrapper : IAndroidMitSdkExceptionWrapper
{
    /// <summary>
    /// All three methods check against these codes, so adding a code here turns it into a
    /// RestartException everywhere.
    /// </summary>
    readonly int[] FelicaDependenciesMissingStates = new[]
    {
        60,
        151,
        100
    };

    /// <summary>
    /// MfiClientException is tested before FelicaException, and isProcessingWriteChipData is only
    /// passed on to CommonExceptionWrapper. For example, an MfiClientException with Type 151 gives
    /// a RestartException, while one with Type 5 gives an ICCardMfiClientException.
    /// </summary>
    public Exception Wrap(Exception ex, bool isProcessingWriteChipData)
    {
        var mce = ex as MfiClientException;
        if (mce != null)
        {
            if (FelicaDependenciesMissingStates.Any(t => mce.Type == t))
            {
                return new RestartException("MIT SDKが依存する他アプリケーションの状態が異常です。");
            }
            else
            {
                return new ICCardMfiClientException(mce.ID, mce.Type);
            }
        }
        var fe = ex as FelicaException;
        if (fe != null)
        {
            if (FelicaDependenciesMissingStates.Any(t => fe.Type == t))
            {
                return new RestartException("MIT SDKが依存する他アプリケーションの状態が異常です。");
            }
            else
            {
                return new ICCardFeliCaException(fe.ID, fe.Type);
            }
        }

        return CommonExceptionWrapper.Wrap(ex, isProcessingWriteChipData);
    }

    public Exception wrapFelicaEventErrorCallback(int id, string msg, AppInfo info)
    {
        if (FelicaDependenciesMissingStates.Any(t => id == t))
        {
            return new RestartException("MIT SDKが依存する他アプリケーションの状態が異常です。");
        }

        // A null info gives a null process ID instead of an error.
        return new ICCardFeliCaEventException(id, msg, info?.Pid);
    }

    public Exception wrapBaseMfiEventErrorCallback(int type, string msg)
    {
        if (FelicaDependenciesMissingStates.Any(t => type == t))
        {
            return new RestartException("MIT SDKが依存する他アプリケーションの状態が異常です。");
        }

        return new ICCardBaseMfiEventException(type, msg);
    }
}
