using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using MELSALIO.Geospatial.WindowsPresentation.Properties;

namespace MELSALIO.Orbit.ArcGisTools.Threading
{
    internal static class AsyncTaskBridge
    {
        /// <summary>
        /// Keeps the Windows Forms message loop pumping while waiting, so continuations posted to
        /// this thread can still run. It spins while the task is pending. Result rethrows a failure
        /// wrapped in an AggregateException.
        /// </summary>
        public static T WaitWithDoEvents<T>( [InstantHandle] Func<Task<T>> f )
        {
            var task = f();
            while ( !task.IsCompleted )
            {
                Application.DoEvents();
            }

            return task.Result;
        }

        /// <summary>
        /// Same as above, without a result; a failure is rethrown as it is, not wrapped.
        /// </summary>
        public static void WaitWithDoEvents( [InstantHandle] Func<Task> f )
        {
            var task = f();
            while ( !task.IsCompleted )
            {
                Application.DoEvents();
            }

            task.GetAwaiter().GetResult();
        }
    }
}
