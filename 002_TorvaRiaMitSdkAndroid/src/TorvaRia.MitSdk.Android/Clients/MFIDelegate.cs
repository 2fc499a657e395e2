/*
 * Bridges MFI calls to a handler that supplies the Android Context and launches activities. The
 * handler is held only weakly, so SetDelegateHandler must run before any other call, and something
 * else must keep the handler alive.
 */
using Android.Content;
using TorvaRia.MitSdk.Android.MfcBinding.Interfaces;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Android.Clients;

internal class MFIDelegate : IMFIDelegate
{
    internal interface IMFIDelegateHandler
    {
        global::Android.Content.Context ProvideContext();

        Task<int> StartActivity(Intent intent);
    }

    private WeakReference<IMFIDelegateHandler> _mfiDelegateHandler;

    /// <summary>
    /// Returns null once the handler has been collected. It throws if SetDelegateHandler was never
    /// called, because the reference field is still null then.
    /// </summary>
    private IMFIDelegateHandler GetMfiDelegateHandler()
    {
        if (_mfiDelegateHandler.TryGetTarget(out var handler))
        {
            return handler;
        }

        return null;
    }

    public void SetDelegateHandler(IMFIDelegateHandler mfiDelegateHandler)
    {
        _mfiDelegateHandler = new WeakReference<IMFIDelegateHandler>(mfiDelegateHandler);
    }

    public global::Android.Content.Context GetContext()
    {
        var handler = GetMfiDelegateHandler();
        return handler?.ProvideContext();
    }

    public IObservable<int> StartActivity(Intent intent)
    {
        // FromAsync runs the lambda on each subscription, so no activity starts until someone
        // subscribes. A collected handler reaches the subscriber as a NullReferenceException
        // error.
        return Observable.FromAsync(() => GetMfiDelegateHandler().StartActivity(intent));
    }
}
