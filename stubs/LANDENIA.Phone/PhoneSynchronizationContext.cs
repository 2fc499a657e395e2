// Stand-in for the phone's UI thread (Android main looper): one thread that runs every posted callback in order.
using System.Collections.Concurrent;

namespace LANDENIA.Phone
{
    /// <summary>
    /// Single-threaded SynchronizationContext: the phone's UI thread. Commands, navigation and their continuations all run on it.
    /// </summary>
    public sealed class PhoneSynchronizationContext : SynchronizationContext, IDisposable
    {
        private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> _queue = new();
        private readonly Thread _thread;

        /// <summary>Starts the UI thread.</summary>
        /// <param name="onError">Called (on the UI thread) with an exception a callback threw.</param>
        public PhoneSynchronizationContext(Action<Exception> onError)
        {
            _thread = new Thread(() =>
            {
                SetSynchronizationContext(this);
                foreach (var (callback, state) in _queue.GetConsumingEnumerable())
                {
                    try
                    {
                        callback(state);
                    }
                    catch (Exception e)
                    {
                        onError(e);
                    }
                }
            })
            { IsBackground = true, Name = "Phone UI thread" };
            _thread.Start();
        }

        /// <inheritdoc />
        public override void Post(SendOrPostCallback d, object state)
        {
            _queue.Add((d, state));
        }

        /// <inheritdoc />
        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == _thread)
            {
                d(state);
                return;
            }
            using var done = new ManualResetEventSlim();
            Exception error = null;
            Post(_ =>
            {
                try { d(state); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            }, null);
            done.Wait();
            if (error != null)
            {
                throw new AggregateException(error);
            }
        }

        /// <inheritdoc />
        public override SynchronizationContext CreateCopy() => this;

        /// <summary>Runs an async function on the UI thread and returns its result.</summary>
        public Task<T> RunAsync<T>(Func<Task<T>> func)
        {
            var tcs = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(async _ =>
            {
                try { tcs.SetResult(await func()); }
                catch (Exception e) { tcs.SetException(e); }
            }, null);
            return tcs.Task;
        }

        /// <summary>Runs a function on the UI thread and returns its result.</summary>
        public Task<T> RunAsync<T>(Func<T> func) => RunAsync(() => Task.FromResult(func()));

        /// <summary>Stops the UI thread after the queued callbacks.</summary>
        public void Dispose()
        {
            _queue.CompleteAdding();
            if (Thread.CurrentThread != _thread)
            {
                _thread.Join(TimeSpan.FromSeconds(10));
            }
        }
    }
}
