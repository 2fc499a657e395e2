/*
 * Exposes a bound Android service of type Felica, its MfiClient and a signed-in User as Rx
 * observables, so callers compose connection, activation, card reads and card management as
 * streams. Connect binds the service and stores the instance taken from its binder. SilentStart
 * stores a User that the card-list and issuance calls use, and Stop clears it. Every observable is
 * cold: the work runs inside Observable.Create once per subscription. It either emits one value
 * and completes on the spot, or waits for a nested Java callback adapter to route success or an
 * error code to the observer.
 */
using Android.Content;
using Android.OS;
using Com.Torvaria.Mfc;
using Com.Torvaria.Mfc.Mfi;
using TorvaRia.MitSdk.Android.MfcBinding.Interfaces;
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Android.MfcBinding.Services
{
    internal class MFIUtil : IMFIUtil
    {
        private const string TAG = "MFIUtil";

        //  FeliCaを扱う際は以下のPERMITSをActivate()メソッドの引数に指定してください。
        //  変更や削除は行わないでください。
        private string[] PERMITS = { "Y29tLmZlbGljYW5ldHdvcmtzLm1mYy5tZmkuTWZpQ2xpZW50" };

        // モバイルFeliCaIDを扱う際は3(システムコード0003)を設定します。
        private const int SYSTEM_CODE_0003 = 3;

        /// <summary>
        /// Filled only by the connected callback in Connect and set to null by Disconnect or by a
        /// service disconnect. Calls written as Felica.X resolve to this property for instance
        /// members and to the Felica type for static members, because C# lets a property share its
        /// type's name. Instance calls made while it is null throw NullReferenceException, which
        /// the surrounding try reports through OnError.
        /// </summary>
        private Felica Felica { get; set; }

        /// <summary>
        /// Set by the success callback of SilentStart and cleared by the success callback of Stop.
        /// IssueCard, GetCardList and GetCardInfoListWithSpStatus call through this name, so they
        /// depend on a SilentStart having succeeded and no Stop having completed since.
        /// </summary>
        private User User { get; set; }

        /// <summary>
        /// Kept so Disconnect can pass the same connection object to UnbindService that Connect
        /// passed to BindService. Each Connect subscription replaces it with a new instance.
        /// </summary>
        private IServiceConnection FelicaServiceConnection { get; set; }

        public MFIUtil()
        {
        }

        /// <summary>
        /// Runs synchronously during Subscribe, emits one value and completes, or reports the
        /// thrown exception through OnError. Returning Disposable.Empty means disposing the
        /// subscription has nothing to cancel. The remaining synchronous operations in this class
        /// follow the same pattern.
        /// </summary>
        public IObservable<bool> IsFelicaSupported() =>
            Observable.Create<bool>(
                observer =>
                {
                    try
                    {
                        var isSupported = Felica.IsFelicaSupported;
                        observer.OnNext(isSupported);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }
                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Synchronous one-shot; the context is passed straight to the Felica call and the returned
        /// version string is emitted unchanged, including a null result.
        /// </summary>
        public IObservable<string> GetMFCVersion(Context context) =>
            Observable.Create<string>(
                observer =>
                {
                    try
                    {
                        var version = Felica.GetMFCVersion(context);
                        observer.OnNext(version);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }
                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Same synchronous shape as GetMFCVersion, but for the MfiClient version string.
        /// </summary>
        public IObservable<string> GetMfiClientVersion(Context context) =>
            Observable.Create<string>(
                observer =>
                {
                    try
                    {
                        var version = Felica.GetMfiClientVersion(context);
                        observer.OnNext(version);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }
                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Binding is asynchronous, so Subscribe only starts BindService and returns. The Unit
        /// arrives later from OnServiceConnected, after the Felica field is set, which makes
        /// awaiting this observable the way to know the service is usable.
        /// </summary>
        public IObservable<Unit> Connect(Context context) =>
            Observable.Create<Unit>(
                observer =>
                {
                    try
                    {
                        Intent intent = new();
                        intent.SetClass(context, typeof(Felica));

                        // The connected branch casts the binder to Felica.LocalBinder and takes
                        // its Instance, then completes the observer. The disconnected branch only
                        // clears the field and never notifies the observer.
                        FelicaServiceConnection =
                            new ServiceConnectionImpl(
                                (name, service) =>
                                {
                                    Felica = ((Felica.LocalBinder)service).Instance;
                                    observer.OnNext(new Unit());
                                    observer.OnCompleted();
                                },
                                name =>
                                {
                                    // FelicaServiceConnection is left in place here, so a later
                                    // Disconnect can still unbind the connection that Android
                                    // dropped.
                                    Felica = null;
                                }
                            );

                        // Bind.AutoCreate makes Android create the service if it is not already
                        // running. A false return means no connection was made and the connected
                        // callback will not fire, so the error is raised at once.
                        bool isSuccess = context.BindService(intent, FelicaServiceConnection, Bind.AutoCreate);
                        if (isSuccess is false) observer.OnError(new InvalidOperationException("Failed to bind to FeliCa service."));
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Copies the connection to a local and clears both fields before unbinding, so later calls
        /// see the disconnected state even if UnbindService throws. When Connect never ran, the
        /// connection is null and nothing is unbound. All work is synchronous, so an
        /// already-completed task is returned.
        /// </summary>
        public Task Disconnect(Context context)
        {
            var connection = FelicaServiceConnection;

            Felica = null;
            FelicaServiceConnection = null;

            if (connection is not null) context.UnbindService(connection);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Completion is driven by the listener rather than by the call returning. Finished emits
        /// Unit and completes. ErrorOccurred raises ICCardFeliCaEventException. Exceptions thrown
        /// synchronously by ActivateFelica go to the catch. Disposing the subscription does not
        /// detach the listener.
        /// </summary>
        public IObservable<Unit> Activate() =>
            Observable.Create<Unit>(
                observer =>
                {
                    try
                    {
                        var eventListener = new FelicaEventListenerImpl(
                            () =>
                            {
                                observer.OnNext(new Unit());
                                observer.OnCompleted();
                            },
                            (id, message, appInfo) =>
                            {
                                // appInfo may be absent, and the null-conditional then passes a
                                // null pid instead of throwing inside the callback.
                                var error = new ICCardFeliCaEventException(id, message, appInfo?.Pid);
                                observer.OnError(error);
                            }
                        );

                        Felica.ActivateFelica(PERMITS, eventListener);
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Synchronous counterpart of Activate. SilentStart also calls it before handing an
        /// activity request to the caller.
        /// </summary>
        public IObservable<Unit> Inactivate() =>
            Observable.Create<Unit>(
                observer =>
                {
                    try
                    {
                        Felica.InactivateFelica();
                        observer.OnNext(new Unit());
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Set to true only after Open returns without throwing and to false only after Close
        /// returns. A failed Open or Close leaves the previous value unchanged.
        /// </summary>
        public bool IsFelicaOpened { get; private set; }

        /// <summary>
        /// Synchronous; the flag is updated between the Felica call and OnNext, so a subscriber
        /// reading IsFelicaOpened in OnNext already sees true.
        /// </summary>
        public IObservable<Unit> Open() =>
            Observable.Create<Unit>(
                observer =>
                {
                    try
                    {
                        Felica.Open();
                        IsFelicaOpened = true;
                        observer.OnNext(new Unit());
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Mirror of Open: IsFelicaOpened becomes false only once Close has returned successfully.
        /// </summary>
        public IObservable<Unit> Close() =>
            Observable.Create<Unit>(
                observer =>
                {
                    try
                    {
                        Felica.Close();
                        IsFelicaOpened = false;
                        observer.OnNext(new Unit());
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Passes the caller's cid together with the fixed system code. Any failure, including an
        /// unknown cid rejected by the service, surfaces only as OnError.
        /// </summary>
        public IObservable<Unit> Select(string cid) =>
            Observable.Create<Unit>(
                observer =>
                {
                    try
                    {
                        Felica.Select(SYSTEM_CODE_0003, cid);
                        observer.OnNext(new Unit());
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Builds a one-element BlockList from serviceCode and blockNo and reads it synchronously.
        /// It then emits the bytes of the first CyclicData in the result. If the read returns no
        /// CyclicData entry, First throws InvalidOperationException, which is reported through
        /// OnError.
        /// </summary>
        public virtual IObservable<byte[]> ReadCyclicData(int serviceCode, int blockNo) =>
            Observable.Create<byte[]>(
                observer =>
                {
                    var serviceCodeHex = serviceCode.ToString("X4");
                    try
                    {
                        var blockList = new BlockList();
                        var block = new Block(serviceCode, blockNo);
                        blockList.Add(block);

                        var dataList = Felica.Read(blockList);
                        // OfType filters by runtime type, so entries of other Data subtypes are
                        // skipped. For example, a result of [RandomData, CyclicData] yields the
                        // bytes of the second entry.
                        var cyclicData = dataList.ToList<Data>().OfType<CyclicData>().First<CyclicData>();
                        byte[] result = cyclicData.GetBytes();

                        observer.OnNext(result);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Same single-block read as ReadCyclicData, except that it selects the first RandomData
        /// entry. A block that the service returns as cyclic data therefore ends in
        /// InvalidOperationException from First.
        /// </summary>
        public virtual IObservable<byte[]> ReadRandomData(int serviceCode, int blockNo) =>
            Observable.Create<byte[]>(
                observer =>
                {
                    var serviceCodeHex = serviceCode.ToString("X4");
                    try
                    {
                        var blockList = new BlockList();
                        var block = new Block(serviceCode, blockNo);
                        blockList.Add(block);

                        var dataList = Felica.Read(blockList);
                        // Only the first matching entry is used; because the list holds one block,
                        // any further matches are ignored.
                        var randomData = dataList.ToList<Data>().OfType<RandomData>().First<RandomData>();
                        byte[] result = randomData.GetBytes();

                        observer.OnNext(result);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Synchronous one-shot that emits the integer code returned by MfiClient.IdentifyService
        /// unchanged; its meaning is left to the caller.
        /// </summary>
        public IObservable<int> IdentifyService() =>
            Observable.Create<int>(
                observer =>
                {
                    try
                    {
                        int code = Felica.MfiClient.IdentifyService();
                        observer.OnNext(code);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Synchronous one-shot that emits the current account hash string as returned, including
        /// null.
        /// </summary>
        public IObservable<string> GetCurrentAccountHash() =>
             Observable.Create<string>(
                observer =>
                {
                    try
                    {
                        string hash = Felica.MfiClient.CurrentAccountHash;
                        observer.OnNext(hash);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
             );

        /// <summary>
        /// Plain settable copy target, so callers receive ISeInfo values detached from the Java
        /// binding object.
        /// </summary>
        private class _SeInfo : ISeInfo
        {
            public string PlatformType { get; set; }

            public string SeId { get; set; }

            public string SepId { get; set; }

            public string SeType { get; set; }
        }

        /// <summary>
        /// Synchronous one-shot that copies the four SE fields into a new _SeInfo.
        /// </summary>
        public IObservable<ISeInfo> GetSeInformation() =>
            Observable.Create<ISeInfo>(
                observer =>
                {
                    try
                    {
                        var seInfo = Felica.MfiClient.SeInformation;

                        // With the null-conditionals, a null SeInformation still produces an
                        // emitted object whose four properties are all null, rather than an error.
                        ISeInfo info = new _SeInfo() {
                                PlatformType = seInfo?.PlatformType,
                                SeId = seInfo?.SeId,
                                SepId = seInfo?.SepId,
                                SeType = seInfo?.SeType
                        };

                        observer.OnNext(info);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Snapshot filled by _Card.CardInfo; its values do not follow later changes to the binding
        /// card.
        /// </summary>
        private class _CardInfo : ICardInfo
        {
            public int CardPosition { get; set; }

            public int CardStatus { get; set; }

            public string Cid { get; set; }

            public bool ReissuePossibility { get; set; }

            public string ServiceId { get; set; }

            public int Task { get; set; }

            public string WalletAppId { get; set; }

        }

        private class _LocalPartialCardInfo : ILocalPartialCardInfo
        {
            public int CardPosition { get; set; }

            public string Cid { get; set; }

            public string IDm { get; set; }

            public string ServiceId { get; set; }
        }

        /// <summary>
        /// Unlike _CardInfo, this wrapper copies nothing. Each property reads through to the
        /// wrapped binding object at the moment it is accessed, which keeps that Java object alive
        /// for the wrapper's lifetime.
        /// </summary>
        private class _CardInfoWithSpStatus : ICardInfoWithSpStatus
        {
            private CardInfoWithSpStatus cardInfoWithSpStatus;

            public int CardPosition => cardInfoWithSpStatus.CardPosition;

            public int CardStatus => cardInfoWithSpStatus.CardStatus;

            public string Cid => cardInfoWithSpStatus.Cid;

            public bool ReissuePossibility => cardInfoWithSpStatus.ReissuePossibility;

            public string ServiceId => cardInfoWithSpStatus.ServiceId;

            public int Task => cardInfoWithSpStatus.Task;

            public string WalletAppId => cardInfoWithSpStatus.WalletAppId;

            public int SpStatus => cardInfoWithSpStatus.SpStatus;

            public _CardInfoWithSpStatus(CardInfoWithSpStatus cardInfoWithSpStatus)
            {
                this.cardInfoWithSpStatus = cardInfoWithSpStatus;
            }

        }

        /// <summary>
        /// Callback-driven: the Unit comes from OnSuccess of the server-operation callback. An
        /// error code becomes ICCardBaseMfiEventException, and a synchronous throw from the call
        /// goes to the catch.
        /// </summary>
        public IObservable<Unit> ProvisionServerOperation() =>
            Observable.Create<Unit>(
                observer =>
                {
                    try
                    {
                        var callback = new ServerOperationEventCallbackImpl(
                            () =>
                            {
                                observer.OnNext(new Unit());
                                observer.OnCompleted();
                            },
                            (type, message) =>
                            {
                                var error = new ICCardBaseMfiEventException(type, message);
                                observer.OnError(error);
                            }
                        );

                        Felica.MfiClient.ProvisionServerOperation(callback);
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Not wrapped in an observable: it calls MfiClient at once and lets any exception reach
        /// the caller directly. The integer is returned unchanged.
        /// </summary>
        public int ExistEmptySlot() => Felica.MfiClient.ExistEmptySlot();


        /// <summary>
        /// Inherits Java.Lang.Object because a managed class must do so to implement a bound Java
        /// interface. Each of the three Java callbacks forwards to the delegate supplied at
        /// construction.
        /// </summary>
        private class SilentStartCallbackImpl
            : Java.Lang.Object
                , Com.Torvaria.Mfc.Mfi._SilentStartEventCallback
        {
            private Action<Com.Torvaria.Mfc.Mfi.User> OnSuccessAction { get; }
            private Action<Intent> OnRequestActivityAction { get; }
            private Action<int, string> OnErrorAction { get; }

            public SilentStartCallbackImpl(
                Action<Com.Torvaria.Mfc.Mfi.User> onSuccessAction,
                Action<Intent> onRequestActivityAction,
                Action<int, string> onErrorAction)
            {
                this.OnSuccessAction = onSuccessAction;
                this.OnRequestActivityAction = onRequestActivityAction;
                this.OnErrorAction = onErrorAction;
            }

            public void OnSuccess(Com.Torvaria.Mfc.Mfi.User user) => this.OnSuccessAction.Invoke(user);

            public void OnRequestActivity(Intent intent) => this.OnRequestActivityAction.Invoke(intent);

            public void OnError(int type, string message) => this.OnErrorAction.Invoke(type, message);

        }

        /// <summary>
        /// Ends in one of three ways. Success stores the User and completes. An error code becomes
        /// ICCardBaseMfiEventException. An activity request starts a nested round trip that retries
        /// SilentStart with the request code the caller returns.
        /// </summary>
        public IObservable<Unit> SilentStart(int code, Func<Intent, IObservable<int>> startActivity) =>
            Observable.Create<Unit>(
                observer =>
                {
                    try
                    {
                        var callback = new SilentStartCallbackImpl(
                            (user) =>
                            {
                                User = user;
                                observer.OnNext(new Unit());
                                observer.OnCompleted();
                            },
                            async intent =>
                            {
                                try
                                {
                                    // The steps run in a fixed order. The service is inactivated
                                    // and startActivity's observable is awaited, which in Rx
                                    // yields its last value. The service is then activated again
                                    // and SilentStart is retried. For example, if startActivity
                                    // emits 5, the retry is SilentStart(5, startActivity).
                                    await this.Inactivate();
                                    var requestCode = await startActivity(intent);
                                    await this.Activate();
                                    // The nested SilentStart sets User through its own success
                                    // callback, so the outer observer completes only after the
                                    // User is stored. A nested error or a further failed activity
                                    // request arrives here as an exception.
                                    await this.SilentStart(requestCode, startActivity);
                                    observer.OnNext(new Unit());
                                    observer.OnCompleted();
                                }
                                catch (Exception ex)
                                {
                                    observer.OnError(ex);
                                }
                            },
                            (id, message) =>
                            {
                                var error = new ICCardBaseMfiEventException(id, message);
                                observer.OnError(error);
                            }
                        );

                        Felica.MfiClient.SilentStart(null, null, code, callback);
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }
                    return Disposable.Empty;
                }
            );

        private class StopEventCallbackImpl : Java.Lang.Object
                                                   , Com.Torvaria.Mfc.Mfi.IStopEventCallback
        {
            private Action OnSuccessAction { get; }
            private Action<int, string> OnErrorAction { get; }

            public StopEventCallbackImpl(
                Action onSuccessAction,
                Action<int, string> onErrorAction)
            {
                this.OnSuccessAction = onSuccessAction;
                this.OnErrorAction = onErrorAction;
            }

            public void OnSuccess() => this.OnSuccessAction.Invoke();

            public void OnError(int id, string message) => this.OnErrorAction.Invoke(id, message);

        }

        /// <summary>
        /// Callback-driven: on success User is cleared, so IssueCard and the card-list calls no
        /// longer have a user until the next SilentStart. autoMfiServerLogout is passed through
        /// unchanged.
        /// </summary>
        public IObservable<Unit> Stop(bool autoMfiServerLogout) =>
            Observable.Create<Unit>(
                observer =>
                {
                    try
                    {
                        var callback = new StopEventCallbackImpl(
                            () =>
                            {
                                User = null;
                                observer.OnNext(new Unit());
                                observer.OnCompleted();
                            },
                            (type, message) =>
                            {
                                var error = new ICCardBaseMfiEventException(type, message);
                                observer.OnError(error);
                            }

                        );

                        Felica.MfiClient.Stop(autoMfiServerLogout, callback);
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }
                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Adapter whose success delegate receives the newly issued binding Card, which IssueCard
        /// wraps in _Card.
        /// </summary>
        private class CardIssueEventCallbackImpl : Java.Lang.Object
                                                        , Com.Torvaria.Mfc.Mfi._CardIssueEventCallback
        {
            private Action<Com.Torvaria.Mfc.Mfi.Card> OnSuccessAction { get; }
            private Action<int, string> OnErrorAction { get; }

            public CardIssueEventCallbackImpl(
                Action<Com.Torvaria.Mfc.Mfi.Card> onSuccessAction,
                Action<int, string> onErrorAction)
            {
                this.OnSuccessAction = onSuccessAction;
                this.OnErrorAction = onErrorAction;
            }

            public void OnSuccess(Com.Torvaria.Mfc.Mfi.Card card) => this.OnSuccessAction.Invoke(card);

            public void OnError(int type, string message) => this.OnErrorAction.Invoke(type, message);

        }

        /// <summary>
        /// Wraps a binding Card as ICard and keeps the binding object for Access and Delete.
        /// </summary>
        private class _Card : ICard
        {
            private const string TAG = "MFIUtil";

            private Com.Torvaria.Mfc.Mfi.Card _card;
            public _Card(Com.Torvaria.Mfc.Mfi.Card card)
            {
                this._card = card;
            }

            /// <summary>
            /// Builds a fresh _CardInfo on every get by copying the current binding CardInfo.
            /// Repeated reads are separate snapshots, and a null CardInfo throws here.
            /// </summary>
            public ICardInfo CardInfo
            {
                get
                {
                    var cardInfo = _card.CardInfo;
                    return new _CardInfo()
                    {
                                      CardPosition = cardInfo.CardPosition,
                                      CardStatus = cardInfo.CardStatus,
                                      Cid = cardInfo.Cid,
                                      ReissuePossibility = cardInfo.ReissuePossibility,
                                      ServiceId = cardInfo.ServiceId,
                                      Task = cardInfo.Task,
                                      WalletAppId = cardInfo.WalletAppId
                    };
                }
            }

            /// <summary>
            /// Callback-driven: linkageData goes to the binding card unchanged. Success emits Unit,
            /// and an error code becomes ICCardBaseMfiEventException.
            /// </summary>
            public IObservable<Unit> Access(string linkageData) =>
                Observable.Create<Unit>(
                    observer =>
                    {
                        var _ = this.CardInfo.Cid;
                        try
                        {
                            var callback = new CardAccessEventCallbackImpl(
                                () =>
                                {
                                    observer.OnNext(new Unit());
                                    observer.OnCompleted();
                                },
                                (type, message) =>
                                {
                                    var error = new ICCardBaseMfiEventException(type, message);
                                    observer.OnError(error);
                                }

                            );

                            _card.Access(linkageData, callback);
                        }
                        catch (Exception e)
                        {
                            observer.OnError(e);
                        }
                        return Disposable.Empty;
                    }
                );

            /// <summary>
            /// The delete callback hands back a Card, but the success branch ignores it and emits
            /// only Unit, so callers get no reference to it.
            /// </summary>
            public IObservable<Unit> Delete(string linkageData) =>
                Observable.Create<Unit>(
                    observer =>
                    {
                        var _ = this.CardInfo.Cid;
                        try
                        {
                            var callback = new CardDeleteEventCallbackImpl(
                                card =>
                                {
                                    observer.OnNext(new Unit());
                                    observer.OnCompleted();
                                },
                                (type, message) =>
                                {
                                    var error = new ICCardBaseMfiEventException(type, message);
                                    observer.OnError(error);
                                }

                            );

                            _card.Delete(linkageData, callback);
                        }
                        catch (Exception e)
                        {
                            observer.OnError(e);
                        }
                        return Disposable.Empty;
                    }
                );

        }

        /// <summary>
        /// Requires a User from SilentStart. On success the returned binding card is wrapped in a
        /// new _Card, so the emitted ICard supports Access and Delete.
        /// </summary>
        public IObservable<ICard> IssueCard(string linkageData, string otp) =>
            Observable.Create<ICard>(
                observer =>
                {
                    try
                    {
                        var callback = new CardIssueEventCallbackImpl(
                            card =>
                            {
                                observer.OnNext(new _Card(card));
                                observer.OnCompleted();
                            },
                            (type, message) =>
                            {
                                var error = new ICCardBaseMfiEventException(type, message);
                                observer.OnError(error);
                            }
                        );

                        User.IssueCard(linkageData, otp, callback);
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }
                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Adapter whose success delegate receives the whole Java card array in a single call.
        /// </summary>
        private class CardListEventCallbackImpl : Java.Lang.Object
                                                       , Com.Torvaria.Mfc.Mfi._CardListEventCallback
        {
            private Action<Com.Torvaria.Mfc.Mfi.Card[]> OnSuccessAction { get; }
            private Action<int, string> OnErrorAction { get; }

            public CardListEventCallbackImpl(
                Action<Com.Torvaria.Mfc.Mfi.Card[]> onSuccessAction,
                Action<int, string> onErrorAction)
            {
                this.OnSuccessAction = onSuccessAction;
                this.OnErrorAction = onErrorAction;
            }

            public void OnSuccess(Com.Torvaria.Mfc.Mfi.Card[] cardList) => this.OnSuccessAction.Invoke(cardList);

            public void OnError(int type, string message) => this.OnErrorAction.Invoke(type, message);

        }

        /// <summary>
        /// Callback-driven: each binding card is wrapped in its own _Card. An empty array produces
        /// an empty list that is still emitted, followed by completion.
        /// </summary>
        public IObservable<System.Collections.Generic.List<ICard>> GetCardList() =>
            Observable.Create<System.Collections.Generic.List<ICard>>(
                observer =>
                {
                    try
                    {
                        var callback = new CardListEventCallbackImpl(
                            cardList =>
                            {
                                // OfType<ICard> acts only as a cast here, because every _Card
                                // implements ICard and Select never yields null.
                                var wrappedCardList = cardList.Select(card => new _Card(card)).OfType<ICard>().ToList();
                                observer.OnNext(wrappedCardList);
                                observer.OnCompleted();
                            },
                            (type, message) =>
                            {
                                var error = new ICCardBaseMfiEventException(type, message);
                                observer.OnError(error);
                            }
                        );

                        User.GetCardList(callback);
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }
                    return Disposable.Empty;
                }
            );

        /// <summary>
        /// Adapter whose success delegate receives the array of CardInfoWithSpStatus in a single
        /// call.
        /// </summary>
        private class CardInfoListWithSpStatusEventCallback : Java.Lang.Object
                                                                   , Com.Torvaria.Mfc.Mfi.ICardInfoListWithSpStatusEventCallback
        {
            private Action<CardInfoWithSpStatus[]> OnSuccessAction { get; }
            private Action<int, string> OnErrorAction { get; }

            public CardInfoListWithSpStatusEventCallback(
                Action<CardInfoWithSpStatus[]> onSuccessAction,
                Action<int, string> onErrorAction)
            {
                this.OnSuccessAction = onSuccessAction;
                this.OnErrorAction = onErrorAction;
            }

            public void OnSuccess(CardInfoWithSpStatus[] cardInfoWithSpStatus) => this.OnSuccessAction.Invoke(cardInfoWithSpStatus);

            public void OnError(int type, string message) => this.OnErrorAction.Invoke(type, message);
        }

        /// <summary>
        /// Same shape as GetCardList, but serviceId is passed to the User call. Each entry is
        /// wrapped in a read-through _CardInfoWithSpStatus rather than copied.
        /// </summary>
        public IObservable<System.Collections.Generic.List<ICardInfoWithSpStatus>> GetCardInfoListWithSpStatus(string serviceId) =>
            Observable.Create<System.Collections.Generic.List<ICardInfoWithSpStatus>>(
                observer =>
                {
                    try
                    {
                        var callback = new CardInfoListWithSpStatusEventCallback(
                            cardInfoListWithSpStatus =>
                            {
                                var wrappedCardInfoList = cardInfoListWithSpStatus.Select(spStatus => new _CardInfoWithSpStatus(spStatus)).OfType<ICardInfoWithSpStatus>().ToList();
                                observer.OnNext(wrappedCardInfoList);
                                observer.OnCompleted();
                            },
                            (type, message) =>
                            {
                                var error = new ICCardBaseMfiEventException(type, message);
                                observer.OnError(error);
                            }
                        );

                        User.GetCardInfoListWithSpStatus(serviceId, callback);
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }
                    return Disposable.Empty;
                }
            );

        private static string FormatByteArray(byte[] array) =>
            array != null ? string.Concat(array.Select(x => x.ToString("X2"))) : "";

        /// <summary>
        /// Bridges Android's IServiceConnection to two delegates; Connect supplies them, and they
        /// update the Felica field.
        /// </summary>
        private class ServiceConnectionImpl : Java.Lang.Object
                                                   , IServiceConnection
        {
            private Action<ComponentName, IBinder> OnServiceConnectedAction { get; }
            private Action<ComponentName> OnServiceDisconnectedAction { get; }

            public ServiceConnectionImpl(
                Action<ComponentName, IBinder> onServiceConnectedAction,
                Action<ComponentName> onServiceDisconnectedAction)
            {
                this.OnServiceConnectedAction = onServiceConnectedAction;
                this.OnServiceDisconnectedAction = onServiceDisconnectedAction;
            }

            public void OnServiceConnected(ComponentName name, IBinder service) => this.OnServiceConnectedAction.Invoke(name, service);

            public void OnServiceDisconnected(ComponentName name) => this.OnServiceDisconnectedAction.Invoke(name);

        }

        /// <summary>
        /// Bridges the Felica event listener to delegates: Finished carries no data, and
        /// ErrorOccurred carries an id, a message and an optional AppInfo.
        /// </summary>
        private class FelicaEventListenerImpl : Java.Lang.Object
                                                     , Com.Torvaria.Mfc._FelicaEventListener
        {
            private Action FinishedAction { get; }
            private Action<int, string, AppInfo> ErrorOccurredAction { get; }

            public FelicaEventListenerImpl(
                Action finishedAction,
                Action<int, string, AppInfo> errorOccurredAction)
            {
                this.FinishedAction = finishedAction;
                this.ErrorOccurredAction = errorOccurredAction;
            }

            public void Finished() => this.FinishedAction.Invoke();

            public void ErrorOccurred(int id, string message, AppInfo appInfo) => this.ErrorOccurredAction.Invoke(id, message, appInfo);

        }

        /// <summary>
        /// Used by ProvisionServerOperation; it only distinguishes success from an error type and
        /// message.
        /// </summary>
        private class ServerOperationEventCallbackImpl : Java.Lang.Object
                                                              , Com.Torvaria.Mfc.Mfi._ServerOperationEventCallback
        {
            private Action OnSuccessAction { get; }
            private Action<int, string> OnErrorAction { get; }

            public ServerOperationEventCallbackImpl(Action onSuccessAction, Action<int, string> onErrorAction)
            {
                this.OnSuccessAction = onSuccessAction;
                this.OnErrorAction = onErrorAction;
            }

            public void OnSuccess() => this.OnSuccessAction.Invoke();

            public void OnError(int type, string message) => this.OnErrorAction.Invoke(type, message);

        }

        /// <summary>
        /// Used by _Card.Access. Success carries no data, so the observable can only signal that
        /// access finished.
        /// </summary>
        private class CardAccessEventCallbackImpl : Java.Lang.Object
                                                         , Com.Torvaria.Mfc.Mfi._CardAccessEventCallback
        {
            private Action OnSuccessAction { get; }
            private Action<int, string> OnErrorAction { get; }

            public CardAccessEventCallbackImpl(Action onSuccessAction, Action<int, string> onErrorAction)
            {
                this.OnSuccessAction = onSuccessAction;
                this.OnErrorAction = onErrorAction;
            }

            public void OnSuccess() => this.OnSuccessAction.Invoke();

            public void OnError(int type, string message) => this.OnErrorAction.Invoke(type, message);

        }

        /// <summary>
        /// Implements the reissuable-delete callback interface. Its success delegate gets the Card
        /// passed back by the SDK, which _Card.Delete discards.
        /// </summary>
        private class CardDeleteEventCallbackImpl : Java.Lang.Object
                                                         , Com.Torvaria.Mfc.Mfi._CardReissuableDeleteEventCallback
        {
            private Action<Com.Torvaria.Mfc.Mfi.Card> OnSuccessAction { get; }
            private Action<int, string> OnErrorAction { get; }

            public CardDeleteEventCallbackImpl(
                Action<Com.Torvaria.Mfc.Mfi.Card> onSuccessAction,
                Action<int, string> onErrorAction)
            {
                this.OnSuccessAction = onSuccessAction;
                this.OnErrorAction = onErrorAction;
            }

            public void OnSuccess(Com.Torvaria.Mfc.Mfi.Card card) => this.OnSuccessAction.Invoke(card);

            public void OnError(int type, string message) => this.OnErrorAction.Invoke(type, message);

        }

        private class UnsupportMfiService1CardDeleteEventCallback : Java.Lang.Object
                                                                         , Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback
        {
            private Action OnSuccessAction { get; }
            private Action<int, string> OnErrorAction { get; }

            public UnsupportMfiService1CardDeleteEventCallback(Action onSuccessAction, Action<int, string> onErrorAction)
            {
                OnSuccessAction = onSuccessAction;
                OnErrorAction = onErrorAction;
            }

            public void OnSuccess() => this.OnSuccessAction.Invoke();

            public void OnError(int type, string message) => this.OnErrorAction.Invoke(type, message);

        }
    }
}
