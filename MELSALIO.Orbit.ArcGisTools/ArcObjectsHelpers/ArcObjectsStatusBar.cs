/*
 * Wraps an ArcObjects status bar and posts message and progress-bar updates to the context
 * captured when it was built, so callers on any thread can use it.
 */
using System;
using System.Threading;
using ESRI.ArcGIS.esriSystem;

namespace MELSALIO.Orbit.ArcGisTools.ArcObjectsHelpers
{
    public class ArcObjectsStatusBar
    {
        readonly SynchronizationContext _syncContext;
        readonly IStatusBar _statusBar;

        public ArcObjectsStatusBar(IStatusBar statusBar)
        {
            _syncContext = SynchronizationContext.Current ?? new SynchronizationContext();
            _statusBar = statusBar ?? throw new ArgumentNullException(nameof(statusBar));
        }

        public void Message(string message)
        {
            _syncContext.Post(state =>
            {
                _statusBar.set_Message(0, message);
            }, null);
        }

        public ArcObjectsDownloadProgressor ShowDownloadProgressor(string message)
        {
            _syncContext.Post(state =>
            {
                // The 0 to 100 range with step 1 matches the integer percentages a download
                // progressor reports.
                _statusBar.ShowProgressBar(message, 0, 100, 1, true);
            }, null);

            // Returned at once, possibly before the posted ShowProgressBar call has run.
            return new ArcObjectsDownloadProgressor(_statusBar.ProgressBar);
        }
    }
}
