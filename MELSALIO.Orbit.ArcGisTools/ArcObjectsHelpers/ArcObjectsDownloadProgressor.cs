/*
 * Reports integer progress to an ArcObjects step progressor on the synchronization context
 * captured at construction. Report queues each update asynchronously with Post. Complete blocks
 * with Send until the progressor is hidden. SetPosition swallows one specific COM error only when
 * the value lies inside the progressor's range, logging it once.
 */
using System.Runtime.InteropServices;
using System.Threading;
using Common.Logging;
using ESRI.ArcGIS.esriSystem;

namespace MELSALIO.Orbit.ArcGisTools.ArcObjectsHelpers
{
    public class ArcObjectsDownloadProgressor : System.IProgress<int>
    {
        static readonly ILog Log = LogManager.GetLogger<ArcObjectsDownloadProgressor>();

        const int HResultOutOfPresentRange = unchecked((int)0x8002000A);

        readonly SynchronizationContext _syncContext;
        readonly IStepProgressor _progressor;
        /// <summary>
        /// Counts swallowed errors across threads via Interlocked; only the first is logged.
        /// </summary>
        int _loggedOutOfRangeCount;

        public ArcObjectsDownloadProgressor(IStepProgressor progressor)
        {
            // Without a current context, the base SynchronizationContext posts to the thread pool.
            _syncContext = SynchronizationContext.Current ?? new SynchronizationContext();
            _progressor = progressor;
        }

        public void Report(int value)
        {
            _syncContext.Post(state =>
            {
                SetPosition(_progressor, value);
            }, null);
        }

        public void Complete()
        {
            _syncContext.Send(state =>
            {
                _progressor.Hide();
            }, null);
        }
       
        // Setting the `Position` value can fail with a COM exception (HRESULT 0x8002000A).
        // When the `Position` value falls between the `MinRange` and `MaxRange` values,
        // we simply ignore the exception and log it (once).
        void SetPosition(IStepProgressor progressor, int value)
        {
            // With MinRange 0 and MaxRange 100, value 50 is swallowed while 150 is rethrown.
            bool WithinRange() => value >= progressor.MinRange && value <= progressor.MaxRange;

            try
            {
                progressor.Position = value;
            }
            catch (COMException ex) when (ex.HResult == HResultOutOfPresentRange && WithinRange())
            {
                // Increment returns 1 on the first error and 2, 3 and so on after that, so later
                // errors skip the warning.
                if (Interlocked.Increment(ref _loggedOutOfRangeCount) <= 1)
                {
                    Log.Warn("Failed to set step progressor position -- ignored", ex);
                }
            }
        }
    }
}
