/*
 * Simulates a FeliCa and MFI client service over a wallet kept in a JSON file, and exposes each
 * operation as an Rx observable. A caller first connects, which loads the file, and then
 * activates. From there it either opens the service and selects a card to read cyclic or random
 * service blocks, or silent-starts the client to issue, list and update cards within a 30-second
 * window. Boolean flags shared by all members hold this lifecycle, and the state-checking
 * observables report an out-of-order call through OnError instead of throwing. Block reads are
 * built from the selected card's JSON properties and history, and changes are written back by
 * saving the wallet.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using TorvaRia.MitSdk.Android.MfcCommon.Exceptions;
using TorvaRia.MitSdk.Android.MfcCommon.Interfaces;
using TorvaRia.MitSdk.Android.MfcCommon.Models;
using TorvaRia.MitSdk.Logging;
using System.Reactive.Disposables;
using Newtonsoft.Json;
using ICard = TorvaRia.MitSdk.Android.MfcCommon.Interfaces.ICard;

namespace TorvaRia.MitSdk.Android.MfcBinding.Services.Mock
{
    /// <summary>
    /// Implements IMFIUtil entirely from the JsonWallet loaded from the resolved file path. The
    /// flags below model the service lifecycle that a device connection would otherwise provide.
    /// </summary>
    sealed class WalletJsonMFIUtil : Interfaces.IMFIUtil
    {
        private const string TAG = nameof(MFIUtil);
        /// <summary>
        /// Number of seconds a silent start stays valid. CheckMfiClientStarted compares the time
        /// elapsed since MFIClientSilentStartDateTime against it with a strict greater-than, so a
        /// call exactly 30 seconds after the start still passes and one at 31 seconds fails.
        /// </summary>
        private const int TIMEOUT_SECONDS = 30;

        private IMFIPropertyFilePathResolver MFIPropertyFilePathResolver { get; }
        private IMitSdkLogger MfiLogger { get; }
        /// <summary>
        /// Lifecycle flags. Connect sets connected and Disconnect clears it; Activate and
        /// Inactivate toggle activated; Open and Close toggle opened; SilentStart and Stop toggle
        /// started. Opened and started are never true together, because Open refuses while started
        /// and SilentStart refuses while opened.
        /// </summary>
        private bool IsConnected { get; set; }
        private bool IsActivated { get; set; }
        private bool IsOpened { get; set; }
        private bool IsMfiClientStarted { get; set; }
        /// <summary>
        /// Local time of the last successful SilentStart. No later call updates it, so the timeout
        /// window is measured from the start and not from the most recent activity.
        /// </summary>
        private DateTime MFIClientSilentStartDateTime { get; set; }

        /// <summary>
        /// Created lazily by LoadWalletAsync and reused afterwards. Members that dereference it
        /// without loading first require an earlier call to have created it.
        /// </summary>
        private JsonWallet? Wallet { get; set; }
        /// <summary>
        /// Set by Select and read by the Read* methods. LoadWalletAsync re-points it to the
        /// matching entry after every successful reload.
        /// </summary>
        private JsonWallet.Card? CurrentCard { get; set; }
        /// <summary>
        /// Only read when LoadWalletAsync first creates the wallet, so a later change in the
        /// resolver's path does not affect the existing JsonWallet.
        /// </summary>
        private string WalletJsonFilePath => MFIPropertyFilePathResolver.WalletJsonFilePath;

        /// <summary>
        /// When true, the next SilentStart that passes its state checks launches SilentStartIntent
        /// once and then resets this flag to false.
        /// </summary>
        public bool ShowIntent { get; set; }
        public Intent? SilentStartIntent { get; set; }

        public WalletJsonMFIUtil(
            IMFIPropertyFilePathResolver propertyFilePathResolver,
            IMitSdkLogger? logger)
        {
            MFIPropertyFilePathResolver = propertyFilePathResolver;
            MfiLogger = logger;
        }

        #region Rx Interface.
        /// <summary>
        /// Each subscription reloads the wallet file and emits one value, so the answer reflects
        /// the file at subscribe time; no connection or activation is required. LoadWalletAsync
        /// always leaves Wallet non-null when it returns normally, which the null-forgiving access
        /// below depends on.
        /// </summary>
        public IObservable<bool> IsFelicaSupported()
        {
            return Observable.Create<bool>(
                async observer =>
                    {
                        try
                        {
                            await LoadWalletAsync();

                            var value = Wallet!.IsFelicaSupported;

                            observer.OnNext(value);
                            observer.OnCompleted();
                        }
                        catch (Exception e)
                        {
                            observer.OnError(e);
                        }
                        
                        return Disposable.Create(() => { });
                    });
        }

        /// <summary>
        /// Same load-then-emit pattern as IsFelicaSupported, returning the version string stored in
        /// the wallet.
        /// </summary>
        public IObservable<string> GetMFCVersion(Context context)
        {
            return Observable.Create<string>(
                async observer =>
                    {
                        try
                        {
                            await LoadWalletAsync();

                            var value = Wallet!.MfcVersion;

                            observer.OnNext(value);
                            observer.OnCompleted();
                        }
                        catch (Exception e)
                        {
                            observer.OnError(e);
                        }
                        
                        return Disposable.Create(() => { });
                    });
        }

        /// <summary>
        /// Same load-then-emit pattern, returning the client version string stored in the wallet.
        /// </summary>
        public IObservable<string> GetMfiClientVersion(Context? context)
        {
            return Observable.Create<string>(
                async observer =>
                {
                    try
                    {
                        await LoadWalletAsync();

                        var value = Wallet!.MfiClientVersion;

                        observer.OnNext(value);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Create(() => { });
                });
        }

        /// <summary>
        /// Loads the wallet only on the first successful connect; once IsConnected is true, a
        /// repeated Connect completes immediately without reloading. A load that returns false is
        /// reported as a bind failure and leaves IsConnected false, so the next call tries again.
        /// </summary>
        public IObservable<Unit> Connect(Context context)
        {
            return Observable.Create<Unit>(
                async observer =>
                    {
                        try
                        {
                            var connected = true;
                            if (!IsConnected)
                            {
                                connected = await LoadWalletAsync();
                            }
                            
                            if (connected)
                            {
                                IsConnected = true;
                                observer.OnNext(Unit.Default);
                                observer.OnCompleted();
                            }
                            else
                            {
                                var e = new InvalidOperationException(
                                    "Failed to bind to FeliCa service.");
                                observer.OnError(e);
                            }
                        }
                        catch (Exception e)
                        {
                            observer.OnError(e);
                        }

                        return Disposable.Create(() => { });
                    });
        }

        /// <summary>
        /// Saves before clearing the flag, so wallet changes are written out. Only IsConnected is
        /// reset; the activated, opened and started flags keep their values, but every
        /// state-checking call fails on the connection check first until Connect succeeds again.
        /// </summary>
        public async Task Disconnect(Context context)
        {
            await SaveWalletAsync().ConfigureAwait(false);

            IsConnected = false;
        }

        /// <summary>
        /// Requires a connection and refuses a second activation with an already-activated error.
        /// On success it reloads the wallet before setting IsActivated, so the activated session
        /// starts from the current file contents.
        /// </summary>
        public IObservable<Unit> Activate()
        {
            return Observable.Create<Unit>(
                async observer =>
                    {
                        var error = null as Exception;
                        if (!IsConnected)
                        {
                            error =
                                new InvalidOperationException(
                                    "FeliCa service is not connected.");
                        }
                        else if (IsActivated)
                        {
                            error =
                                new ICCardFeliCaException(
                                    FeliCaErrorType.MFC_ERROR,
                                    (int)FeliCaMfcError.MFC_ERROR_ACTIVATED_ALREADY);
                        }
                        else
                        {
                            await LoadWalletAsync();
                        }

                        if (error == null)
                        {
                            IsActivated = true;
                            observer.OnNext(Unit.Default);
                            observer.OnCompleted();
                        }
                        else
                        {
                            observer.OnError(error);
                        }

                        return Disposable.Create(() => { });
                    });
        }

        /// <summary>
        /// Refuses while the service is opened or the client is started, so callers must Close or
        /// Stop first. Inactivating a service that is already inactive is not an error.
        /// </summary>
        public IObservable<Unit> Inactivate()
        {
            return Observable.Create<Unit>(
                observer =>
                    {
                        var error = null as Exception;
                        if (!IsConnected)
                        {
                            error =
                                new InvalidOperationException(
                                    "FeliCa service is not connected.");
                        }
                        else if (IsOpened)
                        {
                            error =
                                new ICCardFeliCaException(
                                    FeliCaErrorType.MFC_ERROR,
                                    (int)FeliCaMfcError.MFC_ERROR_OPENED);
                        }
                        else if (IsMfiClientStarted)
                        {
                            error =
                                new ICCardMfiClientException(
                                    FeliCaErrorType.MFC_ERROR,
                                    (int)FeliCaMfiClientError.MFI_ERROR_STARTED);
                        }

                        if (error == null)
                        {
                            IsActivated = false;
                            observer.OnNext(Unit.Default);
                            observer.OnCompleted();
                        }
                        else
                        {
                            observer.OnError(error);
                        }

                        return Disposable.Create(() => { });
                    });
        }

        /// <summary>
        /// Open needs a prior Connect and Activate. A second Open is reported as a fatal error
        /// rather than an ordinary one, and Open is refused while the client is started.
        /// </summary>
        public IObservable<Unit> Open()
        {
            return Observable.Create<Unit>(
                observer =>
                    {
                        var error = null as Exception;
                        if (!IsConnected)
                        {
                            error =
                                new InvalidOperationException(
                                    "FeliCa service is not connected.");
                        }
                        else if (!IsActivated)
                        {
                            error =
                                new ICCardFeliCaException(
                                    FeliCaErrorType.MFC_ERROR,
                                    (int)FeliCaMfcError.MFC_ERROR_NOT_ACTIVATED);
                        }
                        else if (IsOpened)
                        {
                            error =
                                new ICCardFeliCaException(
                                    FeliCaErrorType.MFC_FATAL_ERROR,
                                    (int)FeliCaMfcFatalError.MFC_FATAL_ERROR_OPENED);
                        }
                        else if (IsMfiClientStarted)
                        {
                            error =
                                new ICCardMfiClientException(
                                    FeliCaErrorType.MFC_ERROR,
                                    (int)FeliCaMfiClientError.MFI_ERROR_STARTED);
                        }

                        if (error == null)
                        {
                            IsOpened = true;
                            observer.OnNext(Unit.Default);
                            observer.OnCompleted();
                        }
                        else
                        {
                            observer.OnError(error);
                        }

                        return Disposable.Create(() => { });
                    });
        }

        /// <summary>
        /// Close does not check IsOpened, so closing a service that was never opened succeeds.
        /// CurrentCard is left as is, so a selection survives a Close followed by a new Open.
        /// </summary>
        public IObservable<Unit> Close()
        {
            return Observable.Create<Unit>(
                observer =>
                    {
                        var error = null as Exception;
                        if (!IsConnected)
                        {
                            error =
                                new InvalidOperationException(
                                    "FeliCa service is not connected.");
                        }
                        else if (!IsActivated)
                        {
                            error =
                                new ICCardFeliCaException(
                                    FeliCaErrorType.MFC_ERROR,
                                    (int)FeliCaMfcError.MFC_ERROR_NOT_ACTIVATED);
                        }
                        else if (IsMfiClientStarted)
                        {
                            error =
                                new ICCardMfiClientException(
                                    FeliCaErrorType.MFC_ERROR,
                                    (int)FeliCaMfiClientError.MFI_ERROR_STARTED);
                        }

                        if (error == null)
                        {
                            IsOpened = false;
                            observer.OnNext(Unit.Default);
                            observer.OnCompleted();
                        }
                        else
                        {
                            observer.OnError(error);
                        }

                        return Disposable.Create(() => { });
                    });
        }

        public IObservable<Unit> Select(string cid)
        {
            return Observable.Create<Unit>(
                async observer =>
                {
                    // CheckOpened reports any state error through OnError itself; in that case
                    // nothing is emitted here and only the empty disposable is returned.
                    if (CheckOpened(observer))
                    {
                        try
                        {
                            await LoadWalletAsync();

                            // Reloads first so that a card added to the file since the last load
                            // can be selected. The match uses string.Compare, which compares by
                            // the current culture, and the first equal Cid wins; when no card
                            // matches, CurrentCard keeps its previous value.
                            var card = Wallet!.CardList?.FirstOrDefault(
                                c => string.Compare(c.Cid, cid) == 0);
                            if (card != null)
                            {
                                CurrentCard = card;
                                observer.OnNext(Unit.Default);
                                observer.OnCompleted();
                            }
                            else
                            {
                                var error = new ICCardFeliCaException(
                                    FeliCaErrorType.MFC_FATAL_ERROR,
                                    (int)FeliCaMfcFatalError.MFC_FATAL_ERROR_NOT_FOUND_CURRENT_CARD);

                                observer.OnError(error);
                            }
                        }
                        catch (Exception e)
                        {
                            observer.OnError(e);
                        }
                    }

                    return Disposable.Create(() => { });
                });
        }

        /// <summary>
        /// Serves two cyclic service codes; any other code fails with an invalid-service read
        /// error. CheckSelected must pass first, so the service must be connected, activated and
        /// opened, the client must not be started, and a card must be selected.
        /// </summary>
        public IObservable<byte[]> ReadCyclicData(int serviceCode, int blockNo)
        {
            return Observable.Create<byte[]>(
                observer =>
                {
                    var serviceCodeText = serviceCode.ToString("X4");

                    if (CheckSelected(observer))
                    {
                        byte[]? value = null;
                        if (serviceCode == WalletClient.SERVICE_CODE_C_090F)
                        {
                            // CreateSfLogInfo throws ArgumentException for a block number outside
                            // 0 to 19, and returns a zero-filled block when the card has no
                            // history at that index.
                            value = CreateSfLogInfo(CurrentCard, blockNo);
                        }

                        if (serviceCode == WalletClient.SERVICE_CODE_C_108F)
                        {
                            value = CreateTicketGateLogInfo(CurrentCard, blockNo);
                        }

                        if (value != null)
                        {
                            observer.OnNext(value);
                            observer.OnCompleted();
                        }
                        else
                        {
                            var e = new ICCardFeliCaException(
                                FeliCaErrorType.MFC_READ_ERROR,
                                (int)FeliCaMfcFatalError.MFC_FATAL_ERROR_INVALID_SERVICE);
                            
                            observer.OnError(e);
                        }
                    }

                    return Disposable.Create(() => { });
                });
        }

        /// <summary>
        /// Only the random-access service code below yields data, built from the selected card's
        /// flags and balance; any other code fails with the same invalid-service read error as
        /// ReadCyclicData.
        /// </summary>
        public IObservable<byte[]> ReadRandomData(int serviceCode, int blockNo)
        {
            return Observable.Create<byte[]>(
                observer =>
                {
                    var serviceCodeText = serviceCode.ToString("X4");

                    if (CheckSelected(observer))
                    {
                        byte[]? value = null;
                            
                        if (serviceCode == WalletClient.SERVICE_CODE_R_008B)
                        {
                            value = CreateAccessCheckInfo(CurrentCard);
                        }
                            
                        if (value != null)
                        {
                            observer.OnNext(value);
                            observer.OnCompleted();
                        }
                        else
                        {
                            var e = new ICCardFeliCaException(
                                FeliCaErrorType.MFC_READ_ERROR,
                                (int)FeliCaMfcFatalError.MFC_FATAL_ERROR_INVALID_SERVICE);
                            
                            observer.OnError(e);
                        }
                    }

                    return Disposable.Create(() => { });
                });
        }
        #endregion

        #region Rx Interface (Additional).
        // ReSharper disable once UnusedMember.Global
        public IObservable<int> IdentifyService()
        {
            // Reloads through Wallet.LoadAsync directly rather than LoadWalletAsync, so
            // CurrentCard is not re-resolved, and Wallet must already exist from an earlier load.
            return Observable.FromAsync(async () =>
                {   
                    await Wallet!.LoadAsync();
                    
                    return Wallet.IdentifyService;
                });
        }

        public IObservable<string?> GetCurrentAccountHash()
        {
            // Same direct reload as IdentifyService; the hash it returns may be null.
            return Observable.FromAsync(async () =>
                {   
                    await Wallet!.LoadAsync();
                    
                    return Wallet.CurrentAccountHash;
                });
        }
        #endregion

        #region Rx Interface (registration).
        /// <summary>
        /// Needs a prior Connect and Activate. Reads the four SE values from the wallet after a
        /// direct reload, which, like IdentifyService, does not re-resolve CurrentCard.
        /// </summary>
        public IObservable<ISeInfo> GetSeInformation()
        {
            return Observable.Create(
                async (IObserver<ISeInfo> observer) =>
                {
                    if (this.CheckActivated(observer))
                    {
                        await Wallet!.LoadAsync();
                    
                        var platformType = Wallet.PlatformType;
                        var sepId = Wallet.SepId;
                        var seType = Wallet.SeType;
                        var seId = Wallet.SeId;

                        var info = new _SeInfo(
                            platformType,
                            seId,
                            sepId,
                            seType);
                        
                        observer.OnNext(info);
                        observer.OnCompleted();
                    }

                    return Disposable.Create(() => { });
                });
        }

        /// <summary>
        /// Validates state only: the service must be connected and activated and not opened. Unlike
        /// SilentStart, it does not refuse while the client is started, and it changes no flags.
        /// </summary>
        public IObservable<Unit> ProvisionServerOperation()
        {
            return Observable.Create<Unit>(
                observer =>
                {
                    var error = null as Exception;
                    if (!IsConnected)
                    {
                        error =
                            new InvalidOperationException(
                                "FeliCa service is not connected.");
                    }
                    else if (!IsActivated)
                    {
                        error =
                            new ICCardMfiClientException(
                                FeliCaErrorType.MFC_ERROR,
                                (int)FeliCaMfiClientError.MFI_ERROR_NOT_ACTIVATED);
                    }
                    else if (IsOpened)
                    {
                        error =
                            new ICCardMfiClientException(
                                FeliCaErrorType.MFC_ERROR,
                                (int)FeliCaMfiClientError.MFI_ERROR_OPENED);
                    }

                    if (error == null)
                    {
                        observer.OnNext(Unit.Default);
                        observer.OnCompleted();
                    }
                    else
                    {
                        observer.OnError(error);
                    }

                    return Disposable.Create(() => { });
                });
        }

        /// <summary>
        /// Returns a fixed 0 without consulting the wallet.
        /// </summary>
        public int ExistEmptySlot()
        {
            return 0;
        }

        /// <summary>
        /// The checks run in order and the first failing one decides the error: not connected, not
        /// activated, opened, then already started, which is reported as a duplicate operation.
        /// When all checks pass and ShowIntent is set, the intent is launched and awaited. Any
        /// failure during the launch becomes the error and leaves the client stopped. On success
        /// the start time is stamped, which opens the 30-second window used by the card operations.
        /// </summary>
        public IObservable<Unit> SilentStart(int code,
            Func<Intent, IObservable<int>> startActivity)
        {
            return Observable.Create<Unit>(
                async observer =>
                {
                    var error = null as Exception;
                    if (!IsConnected)
                    {
                        error =
                            new InvalidOperationException(
                                "FeliCa service is not connected.");
                    }
                    else if (!IsActivated)
                    {
                        error =
                            new ICCardFeliCaException(
                                FeliCaErrorType.MFC_ERROR,
                                (int)FeliCaMfcError.MFC_ERROR_NOT_ACTIVATED);
                    }
                    else if (IsOpened)
                    {
                        error =
                            new ICCardMfiClientException(
                                FeliCaErrorType.MFC_ERROR,
                                (int)FeliCaMfiClientError.MFI_ERROR_OPENED);
                    }
                    else if (IsMfiClientStarted)
                    {
                        error =
                            new ICCardMfiClientException(
                                FeliCaErrorType.MFC_ERROR,
                                (int)FeliCaMfiClientError.MFI_ERROR_DUPLICATE_OPERATION);
                    }
                    else if (ShowIntent)
                    {
                        // The flag is reset before the launch, so even a launch that throws uses
                        // it up, and the next SilentStart will not show the intent again.
                        ShowIntent = false;

                        try
                        {
                            if (SilentStartIntent != null)
                            {
                                // Awaiting the observable returned by startActivity waits for it
                                // to complete and discards its int result. If that observable
                                // completes without a value, the await throws, and the catch below
                                // turns that into the error.
                                await startActivity(SilentStartIntent);
                            }
                        }
                        catch (Exception e)
                        {
                            error = e;
                        }
                    }
                    
                    if (error == null)
                    {
                        IsMfiClientStarted = true;
                        MFIClientSilentStartDateTime = DateTime.Now;
                        observer.OnNext(Unit.Default);
                        observer.OnCompleted();
                    }
                    else
                    {
                        observer.OnError(error);
                    }

                    return Disposable.Create(() => { });
                });
        }

        /// <summary>
        /// Clears IsMfiClientStarted without checking the 30-second window, so a start that has
        /// already expired can still be stopped.
        /// </summary>
        public IObservable<Unit> Stop(bool autoMfiServerLogout)
        {
            return Observable.Create<Unit>(
                observer =>
                {
                    var error = null as Exception;
                    if (!IsConnected)
                    {
                        error =
                            new InvalidOperationException(
                                "FeliCa service is not connected.");
                    }
                    else if (!IsActivated)
                    {
                        error =
                            new ICCardFeliCaException(
                                FeliCaErrorType.MFC_ERROR,
                                (int)FeliCaMfcError.MFC_ERROR_NOT_ACTIVATED);
                    }
                    else if (!IsMfiClientStarted)
                    {
                        error =
                            new ICCardMfiClientException(
                                FeliCaErrorType.MFC_ERROR,
                                (int)FeliCaMfiClientError.MFI_ERROR_NO_START);
                    }

                    if (error == null)
                    {
                        IsMfiClientStarted = false;
                        observer.OnNext(Unit.Default);
                        observer.OnCompleted();
                    }
                    else
                    {
                        observer.OnError(error);
                    }

                    return Disposable.Create(() => { });
                });
        }

        /// <summary>
        /// Issues a card in two steps. This method picks a fresh IDm and Cid and reads the balance
        /// from the linkage JSON. It then awaits IssueNewCard, which repeats the state check, adds
        /// the card to the wallet and saves it; awaiting that observable yields the last card it
        /// emits.
        /// </summary>
        public IObservable<ICard> IssueCard(string linkageData, string otp)
        {
            return Observable.Create<ICard>(
                async observer =>
                {
                    try
                    {
                        if (CheckMfiClientStarted(observer))
                        {
                            // ウォレットにまだない IDm（会員IDの末尾）を割り当てる。チップの IDm は端末ごとに異なるので、他の端末と重ならない値にする
                            string idm;
                            // The IDm is the text 0123 followed by two random 24-bit values
                            // written as six uppercase hex digits each, 16 characters in all; for
                            // example, draws of 0x00ABCD and 0xFF0012 give 012300ABCDFF0012. The
                            // loop uses Wallet and its CardList as they stand, without reloading.
                            do
                            {
                                idm = $"0123{Random.Shared.Next(0x1000000):X6}{Random.Shared.Next(0x1000000):X6}";
                            }
                            while (Wallet!.CardList.Any(c => c.Cid?.EndsWith(idm) == true));

                            // Prefixing 47 zero characters gives a 63-character Cid that ends with
                            // the IDm, which is what the uniqueness check above matches against.
                            var cid = new string('0', 47) + idm;

                            // 発行データ（発行後のカード状態）から残高を得る
                            var issued = new CardProperty();
                            JsonConvert.PopulateObject(linkageData, issued);
                            // Decimal.ToInt32 truncates toward zero, so a balance of 1500.9
                            // becomes 1500. A value outside the int range throws
                            // OverflowException, which reaches OnError through the catch below.
                            var amount = Decimal.ToInt32(issued.Balance);

                            var card = await IssueNewCard(idm, cid, amount);

                            observer.OnNext(card);
                            observer.OnCompleted();
                        }
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Create(() => { });
                });
        }

        public IObservable<List<ICard>> GetCardList()
        {
            // Reloads before listing so the result matches the file, and wraps each entry in a
            // _Card that can later write to it or delete it. A null CardList after loading makes
            // Select throw, and the catch turns that into OnError.
            return Observable.Create<List<ICard>>(
                async observer =>
                {
                    try
                    {
                        if (CheckMfiClientStarted(observer))
                        {
                            await LoadWalletAsync();

                            var cards = Wallet!.CardList!.Select(ParseCard).ToList();
                            observer.OnNext(cards);
                            observer.OnCompleted();
                        }
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }
                    
                    return Disposable.Create(() => { });
                });
        }

        // ReSharper disable once UnusedMember.Global
        public IObservable<List<ICardInfoWithSpStatus>> GetCardInfoListWithSpStatus(
            string serviceId)
        {
            // Unlike GetCardList, this does not reload, so it lists the cards from the last load.
            // Each entry carries the SP status alongside the basic card info. An enum value
            // missing from the mapping tables throws KeyNotFoundException, which is reported
            // through OnError.
            return Observable.Create<List<ICardInfoWithSpStatus>>(
                observer =>
                {
                    try
                    {
                        if (CheckMfiClientStarted(observer))
                        {
                            var cards = Wallet!.CardList!.Select(
                                (card) =>
                                {
                                    return CreateCardInfoWithSpStatus(card);
                                }).OfType<ICardInfoWithSpStatus>().ToList();
                            
                            observer.OnNext(cards);
                            observer.OnCompleted();
                        }
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Create(() => { });
                });
        }

        // ReSharper disable once UnusedMember.Global
        public IObservable<ICard> IssueNewCard(string idm, string cid, int amount)
        {
            // Repeats the started-and-not-expired check, so a direct call outside a started client
            // fails in the same way as IssueCard. The wallet is saved right after the card is
            // added, before the card is emitted.
            return Observable.Create<ICard>(
                async observer =>
                {
                    try
                    {
                        if (CheckMfiClientStarted(observer))
                        {
                            var newCard = await Wallet!.IssueNewCardAsync(idm, cid, amount);
                            await SaveWalletAsync();

                            var card = ParseCard(newCard);
                                
                            observer.OnNext(card);
                            observer.OnCompleted();
                        }
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Create(() => { });
                });
        }

        // ReSharper disable once UnusedMember.Global
        public IObservable<Unit> UpdateBalance(string cid, int balance)
        {
            // Has no state check. If no card has that Cid, or the card has no Property, nothing
            // changes, yet the wallet is still saved and the call completes normally.
            return Observable.Create<Unit>(
                async observer =>
                {
                    try
                    {
                        var card = await Wallet!.FindCardAsync(cid);
                        if (card?.Property != null)
                        {
                            card.Property.Balance = balance;
                        }

                        await SaveWalletAsync();

                        observer.OnNext(Unit.Default);
                        observer.OnCompleted();
                    }
                    catch (Exception e)
                    {
                        observer.OnError(e);
                    }

                    return Disposable.Create(() => { });
                });
        }
        
        // ReSharper disable once UnusedMember.Global
        public async Task<int?> GetDummyUserGroupNumberAsync()
        {
            // Goes through LoadWalletAsync, which creates the wallet on first use, so this can be
            // called before Connect. The returned number may be null.
            await LoadWalletAsync();
            
            return Wallet!.DummyGroupUserNumber;
        }
        #endregion

        #region Private
        /// <summary>
        /// Reports success when no wallet exists yet, since there is nothing to write; otherwise it
        /// passes on the wallet's own result.
        /// </summary>
        private async Task<bool> SaveWalletAsync()
        {
            var success = true;
            if (Wallet != null)
            {
                success = await Wallet.SaveAsync().ConfigureAwait(false);
            }

            return success;
        }

        /// <summary>
        /// The Check* helpers form a chain in which each level calls the one below it first. Each
        /// reports the first failing condition through observer.OnError and returns false, so
        /// callers simply skip their work. CheckSelected, for example, tests in this order:
        /// connected, activated, not started, opened, card selected.
        /// </summary>
        private bool CheckConnected<TResult>(IObserver<TResult> observer,
            [CallerMemberName] string callerMemberName = "")
        {
            if (!IsConnected)
            {
                var error = new InvalidOperationException("FeliCa service is not connected.");
                observer.OnError(error);
                return false;
            }

            return true;
        }

        private bool CheckActivated<TResult>(IObserver<TResult> observer,
            [CallerMemberName] string callerMemberName = "")
        {
            if (!CheckConnected(observer))
            {
                return false;
            }

            if (!IsActivated)
            {
                var error = new ICCardFeliCaException(
                    FeliCaErrorType.MFC_ERROR,
                    (int)FeliCaMfcError.MFC_ERROR_NOT_ACTIVATED);
                observer.OnError(error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tests the started flag before the opened flag, so when the client is started and the
        /// service is also not opened, the caller sees the started error.
        /// </summary>
        private bool CheckOpened<TResult>(IObserver<TResult> observer,
            [CallerMemberName] string callerMemberName = "")
        {
            if (!CheckActivated(observer))
            {
                return false;
            }

            if (IsMfiClientStarted)
            {
                var error = new ICCardMfiClientException(
                    FeliCaErrorType.MFC_ERROR,
                    (int)FeliCaMfiClientError.MFI_ERROR_STARTED);
                observer.OnError(error);
                return false;
            }

            if (!IsOpened)
            {
                var error = new ICCardFeliCaException(
                    FeliCaErrorType.MFC_ERROR,
                    (int)FeliCaMfcError.MFC_ERROR_NOT_OPENED);
                observer.OnError(error);
                return false;
            }

            return true;
        }
        
        private bool CheckSelected<TResult>(IObserver<TResult> observer,
            [CallerMemberName] string callerMemberName = "")
        {
            if (!CheckOpened(observer))
            {
                return false;
            }

            if (CurrentCard == null)
            {
                var error = new ICCardFeliCaException(
                    FeliCaErrorType.MFC_ERROR,
                    (int)FeliCaMfcError.MFC_ERROR_CONNECT_SELECT);
                observer.OnError(error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// After the connection, activation and started checks, this also enforces the window from
        /// SilentStart. With a start at time t, a call at t plus 29 seconds passes and one at t
        /// plus 31 seconds fails with a timeout event exception. The started flag stays set after
        /// expiry, so Stop is needed before a new SilentStart can succeed.
        /// </summary>
        private bool CheckMfiClientStarted<TResult>(IObserver<TResult> observer,
            [CallerMemberName] string callerMemberName = "")
        {
            if (!CheckActivated(observer))
            {
                return false;
            }

            if (!IsMfiClientStarted)
            {
                var error = new ICCardMfiClientException(
                    FeliCaErrorType.MFC_ERROR,
                    (int)FeliCaMfiClientError.MFI_ERROR_NO_START);
                observer.OnError(error);
                return false;
            }

            var elapsed = (DateTime.Now - MFIClientSilentStartDateTime).TotalSeconds;
            if (elapsed > TIMEOUT_SECONDS)
            {
                var error = new ICCardBaseMfiEventException(
                    API.CB_MFI_EVENT_TIMEOUT_TIME_EXPIRED,
                    "Expired MFI.");
                observer.OnError(error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the stored IDm unchanged; a missing value comes back as null despite the
        /// non-nullable return type.
        /// </summary>
        private static string CreateIDm(JsonWallet.Card card)
        {
            return card.IDm!;
        }

        /// <summary>
        /// Returns the stored Cid unchanged, with the same null behaviour as CreateIDm.
        /// </summary>
        private static string CreateICCode(JsonWallet.Card card)
        {
            return card.Cid!;
        }

        /// <summary>
        /// A null card or property yields all flags false and an amount of 0. The balance is
        /// truncated to an int, so 980.5 is stored as 980, and SFAccessCheckInfo.Store produces the
        /// byte block that ReadRandomData emits.
        /// </summary>
        private static byte[] CreateAccessCheckInfo(JsonWallet.Card? card)
        {
            var property = card?.Property;

            var info = new SFAccessCheckInfo
            {
                IsInStation = property?.IsInStation ?? false,
                IsBalanceAllowedForCommute = property?.IsBalanceAllowedForCommute ?? false,
                IsLowBalanceGateNotificationEnabled = property?.IsLowBalanceGateNotificationEnabled ?? false,
                IsTouchDeGoShinkansenEnabled = property?.IsTouchDeGoShinkansenEnabled ?? false,
                IsBlacklisted = property?.IsBlacklisted ?? false,
                Amount = Decimal.ToInt32(property?.Balance ?? Decimal.Zero),
            };

            return info.Store();
        }

        /// <summary>
        /// A pair that is not valid hex, such as ZZ, becomes 0 instead of throwing, so a malformed
        /// history entry still yields bytes.
        /// </summary>
        private static byte ParseHex(string text) 
        {
            try
            {
                return Convert.ToByte(text, 16);
            }
            catch (Exception)
            {
                return 0;
            }
        }
        
        /// <summary>
        /// 16進数の文字列をバイト配列に変換。
        /// </summary>
        private static byte[] ParseHexString(string? text) 
        {
            if (string.IsNullOrEmpty(text))
            {
                return new byte[0];
            }

            // Reads text.Length / 2 pairs, so an odd trailing character is dropped: 0A1 gives the
            // single byte 0x0A, and 0AZZ gives 0x0A followed by 0x00.
            return Enumerable
                .Range(0, text.Length / 2)
                .Select(index => ParseHex(text.Substring(index * 2, 2)))
                .ToArray();
        }
        
        /// <summary>
        /// Returns the history entry at blockNo as bytes. A valid block number with no history, or
        /// one past the end of the list, yields a zero-filled array of SFLogInfo.BlockSize; for
        /// example, blockNo 5 with three entries gives zeros. Entries are not padded, so an entry
        /// of another length comes back at its own length.
        /// </summary>
        private static byte[] CreateSfLogInfo(JsonWallet.Card? card, int blockNo)
        {
            if (blockNo < 0 || blockNo >= 20)
            {
                throw new ArgumentException(
                    $"{nameof(CreateSfLogInfo)} - invalid parameter. (blockNo:{blockNo})");
            }

            var logs = card?.History?.HistoryDataList;
            if (logs == null || blockNo >= logs.Count)
            {
                return new byte[SFLogInfo.BlockSize];
            }

            var log = logs[blockNo];

            return ParseHexString(log);
        }
        
        private static byte[] CreateTicketGateLogInfo(JsonWallet.Card? card, int blockNo)
        {
            // Builds the gate log from the card's in-station flags and last-use time. A null card
            // gives both flags false and a null time.
            var property = card?.Property;

            var info = new TicketGateLogInfo
            {
                IsEnter = property?.IsInStation ?? false,
                IsBulletTrain = property?.IsInBulletTrainStation ?? false,
                DateTime = property?.LastUseDateTime,
            };
            
            return info.Store();
        }

        /// <summary>
        /// Each of the four mapping methods rebuilds a small dictionary on every call and indexes
        /// it directly, so an enum value without an entry throws KeyNotFoundException. Adding a
        /// value to one of the JsonWallet enums therefore needs a matching entry here.
        /// </summary>
        private static int CreateCardPosition(JsonWallet.Card card)
        {
            var values = new Dictionary<JsonWallet.eCardPosition, int>
            {
                { JsonWallet.eCardPosition.positionForeground, API.CB_MFI_LIB_INFO_CARD_POSITION_FORGROUND },
                { JsonWallet.eCardPosition.positionBackground, API.CB_MFI_LIB_INFO_CARD_POSITION_BACKGROUND },
                { JsonWallet.eCardPosition.positionPending, API.CB_MFI_LIB_INFO_CARD_POSITION_PENDING },
                { JsonWallet.eCardPosition.positionNotApplicable, API.CB_MFI_LIB_INFO_CARD_POSITION_NOT_APPLICABLE },
                { JsonWallet.eCardPosition.positionNotExist, API.CB_MFI_LIB_INFO_CARD_POSITION_NON_EXISTENT },
            };

            return values[card.CardPosition];
        }

        private static int CreateCardStatus(JsonWallet.Card card)
        {
            var values = new Dictionary<JsonWallet.eCardStatus, int>
            {
                { JsonWallet.eCardStatus.statusInProcess, API.CB_MFI_LIB_INFO_CARD_STATUS_IN_PROGRESS },
                { JsonWallet.eCardStatus.statusActive, API.CB_MFI_LIB_INFO_CARD_STATUS_ENABLE },
                { JsonWallet.eCardStatus.statusLost, API.CB_MFI_LIB_INFO_CARD_STATUS_PERMANENTLY_DISABLE },
                { JsonWallet.eCardStatus.statusDeleted, API.CB_MFI_LIB_INFO_CARD_STATUS_DELETED },
            };

            return values[card.CardStatus];
        }

        private static int CreateTask(JsonWallet.Card card)
        {
            var values = new Dictionary<JsonWallet.eCardTask, int>
            {
                { JsonWallet.eCardTask.taskNone, API.CB_MFI_LIB_INFO_TASK_NONE },
                { JsonWallet.eCardTask.taskIssue, API.CB_MFI_LIB_INFO_TASK_NEW },
                { JsonWallet.eCardTask.taskEnable, API.CB_MFI_LIB_INFO_TASK_REVIVE },
                { JsonWallet.eCardTask.taskDisable, API.CB_MFI_LIB_INFO_TASK_STOP },
                { JsonWallet.eCardTask.taskPermanentDelete, API.CB_MFI_LIB_INFO_TASK_DEL },
                { JsonWallet.eCardTask.taskDelete, API.CB_MFI_LIB_INFO_TASK_DEL_RETRY },
                { JsonWallet.eCardTask.taskSeAccess, API.CB_MFI_LIB_INFO_TASK_SE_ACCESS },
            };

            return values[card.Task];
        }

        private static int CreateSpStatus(JsonWallet.Card card)
        {
            var values = new Dictionary<JsonWallet.eCardSpStatus, int>
            {
                { JsonWallet.eCardSpStatus.spStatusReissuable, API.CB_MFI_LIB_INFO_SP_STATUS_RE_ISSUABLE },
                { JsonWallet.eCardSpStatus.spStatusUnreissuable, API.CB_MFI_LIB_INFO_SP_STATUS_NOT_RE_ISSUABLE },
                { JsonWallet.eCardSpStatus.spStatusPending, API.CB_MFI_LIB_INFO_SP_STATUS_PENDING },
                { JsonWallet.eCardSpStatus.spStatusUnknown, API.CB_MFI_LIB_INFO_SP_STATUS_UNKNOWN },
                { JsonWallet.eCardSpStatus.spStatusNotApplicable, API.CB_MFI_LIB_INFO_SP_STATUS_NOT_SUPPORT },
            };

            return values[card.SpStatus];
        }

        /// <summary>
        /// Passes the current wallet to the handle so that the card it returns can write back
        /// through it later.
        /// </summary>
        private ICard ParseCard(JsonWallet.Card card)
        {
            return new _Card(Wallet!, card, MfiLogger);
        }

        private ICardInfo CreateCardInfo(JsonWallet.Card card)
        {
            return new _CardInfo(card);
        }

        private ICardInfoWithSpStatus CreateCardInfoWithSpStatus(JsonWallet.Card card)
        {
            return new _CardInfoWithSpStatus(card);
        }

        /// <summary>
        /// Creates the wallet on first use, then reloads the file on every call. After a successful
        /// load, CurrentCard is replaced by the entry in the new list with the same Cid, or null
        /// when there is none. Because string.Compare treats two nulls as equal, with no card
        /// selected a card whose Cid is null would be picked. A failed load leaves CurrentCard
        /// untouched and returns false.
        /// </summary>
        private async Task<bool> LoadWalletAsync()
        {
            if (Wallet == null)
            {
                Wallet = new JsonWallet(WalletJsonFilePath, MfiLogger);
            }

            var success = await Wallet.LoadAsync();
            if (success)
            {
                var card = Wallet.CardList?.FirstOrDefault(
                    c => string.Compare(CurrentCard?.Cid, c.Cid) == 0);
                CurrentCard = card;
            }

            return success;
        }

        /// <summary>
        /// Writes two uppercase hex digits per byte with no separator, so 0x0A, 0xFF gives 0AFF;
        /// null gives an empty string.
        /// </summary>
        private static string FormatByteArray(byte[]? array)
        {
            if (array != null)
            {
                return string.Concat(array.Select(x => x.ToString("X2")));
            }

            return "";
        }

        /// <summary>
        /// Immutable holder for the four SE values that GetSeInformation reads from the wallet.
        /// </summary>
        private sealed class _SeInfo : ISeInfo
        {
            public string? PlatformType { get; }
            public string? SeId { get; }
            public string? SepId { get; }
            public string? SeType { get; }
                
            public _SeInfo(string? platformType, string? seId, string? sepId, string? seType)
            {
                PlatformType = platformType;
                SeId = seId;
                SepId = sepId;
                SeType = seType;
            }
        }

        /// <summary>
        /// Card handle returned to callers. It keeps a snapshot of the card's info plus a weak
        /// reference to the wallet, so it does not keep the wallet alive, and Access and Delete
        /// look the card up by Cid each time they run.
        /// </summary>
        private sealed class _Card : ICard
        {
            private const string TAG = nameof(MFIUtil);
            
            public ICardInfo CardInfo { get; }

            public _Card(JsonWallet wallet, JsonWallet.Card card, IMitSdkLogger logger)
            {
                _walletReference = new WeakReference<JsonWallet>(wallet!);
                CardInfo = new _CardInfo(card);
                _logger = logger;
            }
            
            /// <summary>
            /// Observable.FromAsync runs the work on each subscription, so subscribing twice
            /// applies the linkage data and records history twice. The lookup by Cid happens when
            /// the observable runs, not when the handle was created.
            /// </summary>
            public IObservable<Unit> Access(string linkageData)
            {
                var cid = CardInfo.Cid;

                return Observable.FromAsync(async () =>
                {
                    // サーバー連携データ（書込み後のカード状態）をカードに書き込む
                    _walletReference.TryGetTarget(out var wallet);
                    var card = await wallet!.FindCardAsync(cid);
                    // The balance is captured before PopulateObject overwrites the property, so
                    // RecordHistory receives the previous balance together with the updated card.
                    var balance = card.Property.Balance;
                    JsonConvert.PopulateObject(linkageData, card.Property);
                    wallet.RecordHistory(card, balance);
                    await wallet.SaveAsync();
                });
            }

            /// <summary>
            /// Removes the card by Cid, waits 3000 ms, then saves. As with Access, each
            /// subscription repeats the removal and the save.
            /// </summary>
            public IObservable<Unit> Delete(string linkageData)
            {
                return Observable.FromAsync(async () =>
                {
                    var cid = CardInfo.Cid;
                    _walletReference.TryGetTarget(out var wallet);
                    await wallet!.RemoveCardAsync(CardInfo.Cid);

                    await Task.Delay(3000);
                    await wallet.SaveAsync();
                });
            }
            
            #region Private
            private readonly IMitSdkLogger? _logger;
            private readonly WeakReference<JsonWallet> _walletReference;
            #endregion
        }
        
        /// <summary>
        /// Snapshot of a card's fields, taken at construction, with the position, status and task
        /// enums converted to API codes. Later changes to the wallet are not reflected.
        /// </summary>
        private sealed class _CardInfo : ICardInfo
        {
            public string Cid { get; }
            public string? ServiceId { get; }
            public int CardPosition { get; }
            public int CardStatus { get; }
            public int Task { get; }
            public bool ReissuePossibility { get; }
            public string? WalletAppId { get; }

            public _CardInfo(JsonWallet.Card card)
            {
                Cid = card.Cid!;
                ServiceId = card.ServiceId;
                CardPosition = CreateCardPosition(card);
                CardStatus = CreateCardStatus(card);
                Task = CreateTask(card);
                ReissuePossibility = card.ReissuePossibility;
                WalletAppId = card.WalletAppId;
            }
        }
        
        /// <summary>
        /// Same snapshot as _CardInfo plus the SP status code, which is also fixed at construction.
        /// </summary>
        private sealed class _CardInfoWithSpStatus : ICardInfoWithSpStatus, ICardInfo
        {
            public string Cid { get; }
            public string? ServiceId { get; }
            public int CardPosition { get; }
            public int CardStatus { get; }
            public int Task { get; }
            public bool ReissuePossibility { get; }
            public string? WalletAppId { get; }
            public int SpStatus { get; }

            public _CardInfoWithSpStatus(JsonWallet.Card card)
            {
                Cid = card.Cid!;
                ServiceId = card.ServiceId;
                CardPosition = CreateCardPosition(card);
                CardStatus = CreateCardStatus(card);
                Task = CreateTask(card);
                ReissuePossibility = card.ReissuePossibility;
                WalletAppId = card.WalletAppId;
                SpStatus = CreateSpStatus(card);
            }
        }
        #endregion
    }
}
