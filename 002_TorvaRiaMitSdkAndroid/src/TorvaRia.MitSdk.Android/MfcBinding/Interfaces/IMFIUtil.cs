/*
 * Declares the FeliCa wallet operations the binding exposes, mostly as observables. They cover
 * support and version checks, connecting by Context, activate, open and select, block reads, and
 * card issue and listing. Unit results signal only completion. Disconnect returns a Task instead,
 * and ExistEmptySlot returns its int synchronously.
 */
using Android.Content;
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Android.MfcBinding.Interfaces
{
    interface IMFIUtil
    {
        IObservable<bool> IsFelicaSupported();
        IObservable<string> GetMFCVersion(Context context);
        IObservable<string> GetMfiClientVersion(Context context);
        IObservable<Unit> Connect(Context context);
        Task Disconnect(Context context);
        IObservable<Unit> Activate();
        IObservable<Unit> Inactivate();
        IObservable<Unit> Open();
        IObservable<Unit> Close();
        IObservable<Unit> Select(string cid);
        IObservable<byte[]> ReadCyclicData(int serviceCode, int blockNo);
        IObservable<byte[]> ReadRandomData(int serviceCode, int blockNo);
        IObservable<int> IdentifyService();
        IObservable<string> GetCurrentAccountHash();
        IObservable<ISeInfo> GetSeInformation();
        IObservable<Unit> ProvisionServerOperation();
        int ExistEmptySlot();
        /// <summary>
        /// The caller supplies the Intent launcher, so the implementation can request an activity
        /// and then wait for its int result.
        /// </summary>
        IObservable<Unit> SilentStart(int code, Func<Intent, IObservable<int>> startActivity);
        IObservable<Unit> Stop(bool autoMfiServerLogout);
        IObservable<ICard> IssueCard(string linkageData, string otp);
        IObservable<List<ICard>> GetCardList();
        IObservable<List<ICardInfoWithSpStatus>> GetCardInfoListWithSpStatus(string serviceId);
    }
}
