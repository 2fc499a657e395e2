/*
 * Extends the shared exception wrapper with two Android callback error cases, each turning an id
 * or type and a message into an Exception.
 */
using Android.Content;
using Com.Torvaria.Mfc;
using TorvaRia.MitSdk.Internals;
using System;

namespace TorvaRia.MitSdk.Android.Internals
{
    interface IAndroidMitSdkExceptionWrapper : IExceptionWrapper
    {
        Exception wrapFelicaEventErrorCallback(int id, string msg, AppInfo info);
        Exception wrapBaseMfiEventErrorCallback(int type, string msg);
    }
}
