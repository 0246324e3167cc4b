/*
 * Runs an async delegate with a new STASynchronizationContext installed as the current context.
 * Continuations inside the delegate that capture the context resume through it. The previous
 * context is restored when the using block ends, whether the delegate completes or throws.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace MELSALIO.Orbit.ArcGisTools.Threading
{
    static class STAContext
    {
        public static async Task RunAsync(Func<Task> action)
        {
            using(ApartmentThreadedContextScope())
            {
                await action();
            }
        }

        public static async Task<T> RunAsync<T>(Func<Task<T>> action)
        {
            using (ApartmentThreadedContextScope())
            {
                return await action();
            }
        }
        
        static IDisposable ApartmentThreadedContextScope()
        {
            var prevCtx = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new STASynchronizationContext());

            // The closure holds the context that was current on entry, possibly null, and puts
            // exactly that value back.
            return Disposable.Create(() => SynchronizationContext.SetSynchronizationContext(prevCtx));
        }

        static class Disposable
        {
            public static IDisposable Create(Action dispose)
            {
                if (dispose == null)
                {
                    throw new ArgumentNullException(nameof(dispose));
                }

                return new AnonymousDisposable(dispose);
            }

            sealed class AnonymousDisposable : IDisposable
            {
                Action _dispose;

                public AnonymousDisposable(Action dispose)
                {
                    _dispose = dispose;
                }

                /// <summary>
                /// Exchange swaps in null atomically, so only the first Dispose runs the action and
                /// later calls do nothing.
                /// </summary>
                public void Dispose() => Interlocked.Exchange(ref _dispose, null)?.Invoke();
            }
        }
    }
}
