/*
 * Schedules a task-producing operation on a Punchclock OperationQueue at a given priority and
 * returns its result as a task.
 */
using System;
using System.Reactive.Subjects;
using System.Reactive.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Punchclock;

namespace MELSALIO.Orbit.Services.Utilities {
    internal static class PunchClockExtensions {
        public static Task<T> Enqueue<T>(this OperationQueue operationQueue, int priority, Func<ConfiguredTaskAwaitable<T>> asyncOperation) {
            // The operation is invoked inside a lambda, so it starts only when the queue calls it.
            return operationQueue.EnqueueObservableOperation(priority, () => asyncOperation().ToObservable()).ToTask();
        }
    }
}
