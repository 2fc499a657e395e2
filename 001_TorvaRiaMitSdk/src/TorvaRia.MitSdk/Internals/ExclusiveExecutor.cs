/*
 * Lets only one delegate run at a time per instance, and rejects any overlapping call with
 * InvalidOperationException instead of making it wait. All eight overloads share the single flag
 * _isExecuting. Each call claims the flag with an atomic compare-exchange from 0 to 1 and resets
 * it to 0 in a finally block once the delegate returns or throws. The async overloads hold the
 * flag until the awaited task finishes, so a sync call and an async call on the same instance also
 * exclude each other.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace TorvaRia.MitSdk.Internals
{
	/// <summary>
	/// 単一スレッド実行を支援する
	/// </summary>
	class ExclusiveExecutor
	{
		#region - SDK API並列実行禁止 -

		private static readonly int EXECUTION_NOT_RUNNING = 0;

		private static readonly int EXECUTION_RUNNING = 1;

		/// <summary>
		/// 0 means idle and 1 means a delegate is running. The flag is shared by every overload, so
		/// one instance guards one logical resource.
		/// </summary>
		private int _isExecuting = EXECUTION_NOT_RUNNING;

		internal static readonly string MESSAGE_PARALLEL_EXECUTION = "Do not call APIs in parallel";

		internal void ThrowIfBeginParallelExecution(Action action)
		{
			// CompareExchange returns the previous value, and it writes 1 only if that value was
			// 0. If two threads race, exactly one sees 0 and runs; the other gets 1 and throws.
			if (EXECUTION_NOT_RUNNING == Interlocked.CompareExchange(ref _isExecuting, EXECUTION_RUNNING, EXECUTION_NOT_RUNNING))
			{
				try
				{
					// If the delegate calls back into any overload on this same instance, the flag
					// is already 1, so the nested call throws.
					action.Invoke();
				}
				finally
				{
					// Resetting in finally means an exception from the delegate cannot leave the
					// flag stuck at 1. A stuck flag would make every later call throw.
					Interlocked.Exchange(ref _isExecuting, EXECUTION_NOT_RUNNING);
				}
			}
			else
			{
				// The rejected caller gets the exception, and the call already running is not
				// disturbed.
				throw new InvalidOperationException(MESSAGE_PARALLEL_EXECUTION);
			}
		}

		internal TResult ThrowIfBeginParallelExecution<TResult>(Func<TResult> function)
		{
			if (EXECUTION_NOT_RUNNING == Interlocked.CompareExchange(ref _isExecuting, EXECUTION_RUNNING, EXECUTION_NOT_RUNNING))
			{
				try
				{
					return function.Invoke();
				}
				finally
				{
					Interlocked.Exchange(ref _isExecuting, EXECUTION_NOT_RUNNING);
				}
			}
			else
			{
				throw new InvalidOperationException(MESSAGE_PARALLEL_EXECUTION);
			}
		}

		internal void ThrowIfBeginParallelExecution<TParam>(TParam param, Action<TParam> action)
		{
			if (EXECUTION_NOT_RUNNING == Interlocked.CompareExchange(ref _isExecuting, EXECUTION_RUNNING, EXECUTION_NOT_RUNNING))
			{
				try
				{
					action.Invoke(param);
				}
				finally
				{
					Interlocked.Exchange(ref _isExecuting, EXECUTION_NOT_RUNNING);
				}
			}
			else
			{
				throw new InvalidOperationException(MESSAGE_PARALLEL_EXECUTION);
			}
		}

		internal TResult ThrowIfBeginParallelExecution<TParam, TResult>(TParam param, Func<TParam, TResult> function)
		{
			if (EXECUTION_NOT_RUNNING == Interlocked.CompareExchange(ref _isExecuting, EXECUTION_RUNNING, EXECUTION_NOT_RUNNING))
			{
				try
				{
					return function.Invoke(param);
				}
				finally
				{
					Interlocked.Exchange(ref _isExecuting, EXECUTION_NOT_RUNNING);
				}
			}
			else
			{
				throw new InvalidOperationException(MESSAGE_PARALLEL_EXECUTION);
			}
		}

		/// <summary>
		/// The flag is claimed before the first await, so overlap is detected as soon as this
		/// method is called. Because the method is async, the rejection exception is stored in the
		/// returned Task and surfaces on await.
		/// </summary>
		internal async Task ThrowIfBeginParallelExecutionAsync(Func<Task> asyncFunction)
		{
			if (EXECUTION_NOT_RUNNING == Interlocked.CompareExchange(ref _isExecuting, EXECUTION_RUNNING, EXECUTION_NOT_RUNNING))
			{
				try
				{
					// .NET Framework でも異常終了しないように ConfigureAwait(false)
					await asyncFunction.Invoke().ConfigureAwait(false);
				}
				finally
				{
					// This reset runs only after the awaited task completes. With
					// ConfigureAwait(false), it may run on a thread-pool thread.
					Interlocked.Exchange(ref _isExecuting, EXECUTION_NOT_RUNNING);
				}
			}
			else
			{
				throw new InvalidOperationException(MESSAGE_PARALLEL_EXECUTION);
			}
		}

		internal async Task<TResult> ThrowIfBeginParallelExecutionAsync<TResult>(Func<Task<TResult>> asyncFunction)
		{
			if (EXECUTION_NOT_RUNNING == Interlocked.CompareExchange(ref _isExecuting, EXECUTION_RUNNING, EXECUTION_NOT_RUNNING))
			{
				try
				{
					// .NET Framework でも異常終了しないように ConfigureAwait(false)
					return await asyncFunction.Invoke().ConfigureAwait(false);
				}
				finally
				{
					Interlocked.Exchange(ref _isExecuting, EXECUTION_NOT_RUNNING);
				}
			}
			else
			{
				throw new InvalidOperationException(MESSAGE_PARALLEL_EXECUTION);
			}
		}

		internal async Task ThrowIfBeginParallelExecutionAsync<TParam>(TParam param, Func<TParam, Task> asyncFunction)
		{
			if (EXECUTION_NOT_RUNNING == Interlocked.CompareExchange(ref _isExecuting, EXECUTION_RUNNING, EXECUTION_NOT_RUNNING))
			{
				try
				{
					// .NET Framework でも異常終了しないように ConfigureAwait(false)
					await asyncFunction.Invoke(param).ConfigureAwait(false);
				}
				finally
				{
					Interlocked.Exchange(ref _isExecuting, EXECUTION_NOT_RUNNING);
				}
			}
			else
			{
				throw new InvalidOperationException(MESSAGE_PARALLEL_EXECUTION);
			}
		}

		internal async Task<TResult> ThrowIfBeginParallelExecutionAsync<TParam, TResult>(TParam param, Func<TParam, Task<TResult>> asyncFunction)
		{
			if (EXECUTION_NOT_RUNNING == Interlocked.CompareExchange(ref _isExecuting, EXECUTION_RUNNING, EXECUTION_NOT_RUNNING))
			{
				try
				{
					// .NET Framework でも異常終了しないように ConfigureAwait(false)
					return await asyncFunction.Invoke(param).ConfigureAwait(false);
				}
				finally
				{
					Interlocked.Exchange(ref _isExecuting, EXECUTION_NOT_RUNNING);
				}
			}
			else
			{
				throw new InvalidOperationException(MESSAGE_PARALLEL_EXECUTION);
			}
		}

		#endregion
	}
}
