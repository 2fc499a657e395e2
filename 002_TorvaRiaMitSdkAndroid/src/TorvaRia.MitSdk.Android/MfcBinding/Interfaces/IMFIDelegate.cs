/*
 * Supplies an Android Context, and starts Intents with an observable int result.
 */
using System;
using Android.Content;

namespace TorvaRia.MitSdk.Android.MfcBinding.Interfaces
{
    interface IMFIDelegate
    {
        Context GetContext();
        IObservable<int> StartActivity(Intent intent);
    }
}
