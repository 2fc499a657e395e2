/*
 * Tracks a single busy flag for binding and only lets the main thread read or write it, where the
 * main thread is whichever thread built this object. Change notification goes through SetProperty
 * from BindableBase.
 */
using LANDENIA.Common;
using LANDENIA.Common.Exceptions;
using LANDENIA.Models;
using System;

namespace LANDENIA.ViewModels;

/// <summary>
/// ビジー判定管理クラス
/// </summary>
public class BusyManager : BindableBase, IBusyManager, ISingletonService
{

    /// <summary>
    /// メインスレッドID
    /// </summary>
    private readonly int _mainThreadId;

    /// <summary>
    /// ビジー判定
    /// </summary>
    private bool _isBusy = false;

    /// <summary>
    /// コンストラクタ。
    /// </summary>
    public BusyManager()
    {
        // The creating thread becomes the main thread, so this instance must be constructed on the
        // UI thread.
        _mainThreadId = Environment.CurrentManagedThreadId;
    }

    /// <summary>
    /// ビジー判定
    /// </summary>
    /// <exception cref="FwException"></exception>
    public bool IsBusy
    {
        get
        {
            // Any other thread gets an FwException rather than a value.
            if (!IsMainThread)
            {
                throw new FwException("メインスレッド以外からコールすることはできません。");
            }
            return _isBusy;
        }
        set
        {
            if (!IsMainThread)
            {
                throw new FwException("メインスレッド以外からコールすることはできません。");
            }
            SetProperty(ref _isBusy, value);
        }
    }

    /// <inheritdoc />
    public bool IsMainThread => _mainThreadId == Environment.CurrentManagedThreadId;
}
