using System;
using System.Windows.Forms;

namespace MELSALIO.Orbit.ArcGisTools.Utilities
{
    /// <summary>
    /// Shows the wait cursor until the returned object is disposed, which puts back the cursor that
    /// was showing before.
    /// </summary>
    internal sealed class CursorReverter : IDisposable
    {
        private Cursor _previous;

        private CursorReverter(Cursor previous)
        {
            _previous = previous;
        }

        public static IDisposable UseWaitCursor()
        {
            var reverter = new CursorReverter(Cursor.Current);
            Cursor.Current = Cursors.WaitCursor;
            return reverter;
        }

        public void Dispose()
        {
            if (_previous != null)
            {
                Cursor.Current = _previous;
                _previous = null;
            }
        }
    }
}
