// Stand-in for Microsoft.Maui.Dispatching and MainThread (.NET MAUI), written from the app's calls.
//
// The phone's UI thread is one SynchronizationContext, UiContext. Everything the stand-in raises as a user or
// the phone would (the start, page appearing, navigation, taps, clicks, typing, toggles) runs inside it, so the
// app's `async void` handlers capture it: their continuations are queued there, in order, and run only when a
// test (or AppHost) waits for them with
//
//     await MainThread.WaitForIdleAsync();   // runs queued UI work until no handler or navigation is pending
//
// WaitForIdleAsync runs the queue on the calling thread until the queue is empty and no async void handler
// started in the context is still running (HTTP calls it awaits complete on their own threads and queue their
// continuation). MainThread.BeginInvokeOnMainThread and Dispatcher.Dispatch queue the action when called on the
// UI context and run it at once from any other thread. An exception thrown in an async void handler would crash the app on a phone;
// here it is recorded and rethrown by WaitForIdleAsync to the test that waits.
// Timers (Device.StartTimer) are not run: the app uses them only to animate.
using System.Runtime.ExceptionServices;

namespace Microsoft.Maui.Dispatching
{
    internal sealed class UiContext : SynchronizationContext
    {
        public static readonly UiContext Instance = new();

        readonly object gate = new();
        readonly Queue<(SendOrPostCallback Callback, object State)> queue = new();
        readonly List<Exception> errors = new();
        int operations;
        [ThreadStatic] static int pumping;

        public static bool IsCurrent => Current == Instance || pumping > 0;

        public override SynchronizationContext CreateCopy() => this;

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (gate)
            {
                queue.Enqueue((d, state));
                Monitor.PulseAll(gate);
            }
        }

        public override void Send(SendOrPostCallback d, object state) => Run(() => d(state));

        public override void OperationStarted() => Interlocked.Increment(ref operations);

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref operations);
            lock (gate) Monitor.PulseAll(gate);
        }

        // Runs an action as the UI thread would: inside this context.
        public static void Run(Action action)
        {
            var previous = Current;
            SetSynchronizationContext(Instance);
            try { action(); }
            finally { SetSynchronizationContext(previous); }
        }

        public void RunUntilIdle(TimeSpan timeout)
        {
            var deadline = DateTime.UtcNow + timeout;
            pumping++;
            try
            {
                while (true)
                {
                    (SendOrPostCallback Callback, object State) item;
                    lock (gate)
                    {
                        while (queue.Count == 0)
                        {
                            if (Volatile.Read(ref operations) <= 0) goto done;
                            var left = deadline - DateTime.UtcNow;
                            if (left <= TimeSpan.Zero)
                                throw new TimeoutException($"UI work still pending after {timeout.TotalSeconds:0}s ({operations} handler(s) running).");
                            Monitor.Wait(gate, left);
                        }
                        item = queue.Dequeue();
                    }
                    try { Run(() => item.Callback(item.State)); }
                    catch (Exception e) { lock (gate) errors.Add(e); }
                }
            done:;
            }
            finally { pumping--; }
            Exception first = null;
            lock (gate)
            {
                if (errors.Count > 0)
                {
                    first = errors[0];
                    errors.Clear();
                }
            }
            if (first != null) ExceptionDispatchInfo.Capture(first).Throw();
        }
    }

    // The dispatcher every bindable object names (BindableObject.Dispatcher).
    public interface IDispatcher
    {
        bool Dispatch(Action action);
    }

    public sealed class Dispatcher : IDispatcher
    {
        static readonly Dispatcher Ui = new();

        /// <summary>
        /// Always the same dispatcher, on any thread; MAUI returns null on a thread that has none.
        /// </summary>
        public static IDispatcher GetForCurrentThread() => Ui;

        public bool Dispatch(Action action)
        {
            // MAUI posts the action to the UI thread; here, off the UI context, it runs
            // synchronously on the calling thread.
            ApplicationModel.MainThread.BeginInvokeOnMainThread(action);
            return true;
        }
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    using Microsoft.Maui.Dispatching;

    public static class MainThread
    {
        public static bool IsMainThread => UiContext.IsCurrent;

        // On the UI thread the action is queued (it runs after the current work); from any other thread it runs
        // at once on the UI context.
        public static void BeginInvokeOnMainThread(Action action)
        {
            // MAUI runs the action at once when already on the main thread and posts it otherwise;
            // this stub does the reverse.
            if (IsMainThread) UiContext.Instance.Post(_ => action(), null);
            else UiContext.Run(action);
        }

        public static Task InvokeOnMainThreadAsync(Action action) => InvokeOnMainThreadAsync(() =>
        {
            action();
            return Task.FromResult(true);
        });

        public static Task InvokeOnMainThreadAsync(Func<Task> func) => InvokeOnMainThreadAsync(async () =>
        {
            await func();
            return true;
        });

        public static Task<T> InvokeOnMainThreadAsync<T>(Func<T> func) => InvokeOnMainThreadAsync(() => Task.FromResult(func()));

        // Off the UI thread the function runs at once on the UI context (nothing else would run it in a test).
        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> func)
        {
            if (IsMainThread) return func();
            Task<T> task = null;
            UiContext.Run(() => task = func());
            return task;
        }

        // Test hook: runs the queued UI work until nothing is pending; rethrows an exception that an async void
        // handler threw. The default timeout is 30 seconds.
        public static Task WaitForIdleAsync(TimeSpan? timeout = null)
        {
            try
            {
                UiContext.Instance.RunUntilIdle(timeout ?? TimeSpan.FromSeconds(30));
                return Task.CompletedTask;
            }
            catch (Exception e) { return Task.FromException(e); }
        }
    }
}
