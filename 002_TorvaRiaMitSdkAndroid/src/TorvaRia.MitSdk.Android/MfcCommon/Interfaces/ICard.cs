/*
 * A card with its info, plus access and delete operations that take linkage data.
 */
using System;
using System.Reactive;

namespace TorvaRia.MitSdk.Android.MfcCommon.Interfaces
{
    interface ICard
    {
        ICardInfo CardInfo { get; }
        IObservable<Unit> Access(string linkageData);
        IObservable<Unit> Delete(string linkageData);
    }
}
