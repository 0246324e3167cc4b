// Replacement for Punchclock's OperationQueue (not served): runs queued operations, highest priority first, at most N at once.
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;

namespace Punchclock
{
    /// <summary>
    /// Unlike Punchclock's OperationQueue, this stub has no keyed operations, cancellation,
    /// pausing, shutdown or change of the limit after construction; only the priority and the
    /// concurrency cap given here apply.
    /// </summary>
    public class OperationQueue
    {
        private readonly int _maximumConcurrent;
        private readonly object _gate = new object();
        private readonly List<Operation> _pending = new List<Operation>();
        private int _running;

        public OperationQueue(int maximumConcurrent = 4)
        {
            _maximumConcurrent = maximumConcurrent;
        }

        /// <summary>
        /// Queues the operation at once; it starts when a slot is free and no operation of higher
        /// priority waits (equal priorities keep their order). The result replays to every subscriber.
        /// </summary>
        public IObservable<T> EnqueueObservableOperation<T>(int priority, Func<IObservable<T>> asyncCalculationFunc)
        {
            var result = new ReplaySubject<T>();
            var operation = new Operation(priority, () =>
            {
                IObservable<T> source;
                try
                {
                    source = asyncCalculationFunc();
                }
                catch (Exception ex)
                {
                    source = Observable.Throw<T>(ex);
                }

                var done = new TaskCompletionSource<bool>();
                source.Subscribe(
                    result.OnNext,
                    ex => { result.OnError(ex); done.TrySetResult(true); },
                    () => { result.OnCompleted(); done.TrySetResult(true); });
                return done.Task;
            });

            lock (_gate)
            {
                var index = _pending.FindIndex(p => p.Priority < priority);
                _pending.Insert(index < 0 ? _pending.Count : index, operation);
            }

            StartWaiting();
            return result.AsObservable();
        }

        public Task<T> Enqueue<T>(int priority, Func<Task<T>> asyncOperation)
        {
            return EnqueueObservableOperation(priority, () => asyncOperation().ToObservable()).ToTask();
        }

        private void StartWaiting()
        {
            while (true)
            {
                Operation next;
                lock (_gate)
                {
                    if (_running >= _maximumConcurrent || _pending.Count == 0)
                    {
                        return;
                    }

                    next = _pending[0];
                    _pending.RemoveAt(0);
                    _running++;
                }

                next.Start().ContinueWith(_ =>
                {
                    lock (_gate)
                    {
                        _running--;
                    }

                    StartWaiting();
                });
            }
        }

        private class Operation
        {
            private readonly Func<Task> _start;

            public Operation(int priority, Func<Task> start)
            {
                Priority = priority;
                _start = start;
            }

            public int Priority { get; }

            public Task Start()
            {
                return _start();
            }
        }
    }
}
