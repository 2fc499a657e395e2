/*
 * Extends IMitSdkApiClient with disposal, an event asking the host to start an activity, and a way
 * to return that activity's result.
 */
using Android.App;
using Android.Content.PM;
using System;

namespace TorvaRia.MitSdk.Android
{
    public interface IAndroidSdkApiClient : IMitSdkApiClient, IDisposable
    {
        event EventHandler<StartActivityRequestedEventArgs> StartActivityRequested;
        void SetActivityResult(Result resultCode, global::Android.Content.Intent data);
    }
}
