/*
 * Turns a configured awaitable into an observable that is backed by an AsyncSubject and emits one
 * value or one error. Awaitables that are already finished are settled at once; pending ones
 * register a continuation that settles the subject later.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;

namespace MELSALIO.Orbit.Services.Utilities {
    internal static class RxExtensions {
        public static IObservable<TResult> ToObservable<TResult>(this ConfiguredTaskAwaitable<TResult> task) {
            var awaiter = task.GetAwaiter();
            var subject = new AsyncSubject<TResult>();
            if (awaiter.IsCompleted) {
                ToObservableDone(awaiter, subject);
            } else {
                ToObservableSlow(awaiter, subject);
            }
            // AsObservable hides the subject so that callers cannot push values into it.
            return subject.AsObservable();
        }

        private static void ToObservableDone<TResult>(ConfiguredTaskAwaitable<TResult>.ConfiguredTaskAwaiter awaiter, AsyncSubject<TResult> subject) {
            try {
                // GetResult rethrows a faulted task's exception, which is routed to OnError, and
                // AsyncSubject emits the value only on OnCompleted.
                subject.OnNext(awaiter.GetResult());
                subject.OnCompleted();
            } catch (Exception exn) {
                subject.OnError(exn);
            }
        }

        private static void ToObservableSlow<TResult>(ConfiguredTaskAwaitable<TResult>.ConfiguredTaskAwaiter awaiter, AsyncSubject<TResult> subject) {
            awaiter.OnCompleted(() => ToObservableDone(awaiter, subject));
        }
    }
}
