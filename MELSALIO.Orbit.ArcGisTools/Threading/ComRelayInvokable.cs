using System;

namespace MELSALIO.Orbit.ArcGisTools.Threading
{
    /// <summary>
    /// Simple <see cref="IComInvokable"/> implementation that wraps an <see cref="Action"/>.
    /// </summary>
    public class ComRelayInvokable : IComInvokable
    {
        private readonly Action _action;

        /// <summary>
        /// Create a new instance of the <see cref="ComRelayInvokable"/> class.
        /// </summary>
        /// <param name="action">The <see cref="Action"/> to call.</param>
        public ComRelayInvokable(Action action)
        {
            // Null is accepted here; it fails only when Invoke runs.
            this._action = action;
        }

        /// <summary>
        /// Runs the action on the calling thread, letting its exceptions reach the caller.
        /// </summary>
        public void Invoke()
        {
            _action.Invoke();
        }
    }
}
