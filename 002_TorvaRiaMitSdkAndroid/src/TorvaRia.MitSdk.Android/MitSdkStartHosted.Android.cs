/*
 * Event data that wraps an Android Intent, which is fixed in the constructor and exposed read-only
 * to handlers.
 */
using System;
using Android.Content;
namespace TorvaRia.MitSdk.Android;

public class StartActivityRequestedEventArgs : EventArgs {
    public Intent Intent { get; }

    public StartActivityRequestedEventArgs(Intent intent) {
        Intent = intent;
    }
}
