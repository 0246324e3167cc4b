namespace MELSALIO.Orbit.ArcGisTools.Extensions
{
    using System;

    /// <summary>
    /// Extensions methods for the <see cref="IDisposable"/> interface.
    /// </summary>
    internal static class DisposableExtensions
    {
        /// <summary>
        /// Registers the specified disposable for later cleanup.
        /// </summary>
        /// <param name="disposable">The disposable.</param>
        /// <param name="registerDisposable">A function to register the disposable for later disposal.</param>
        /// <returns>The same instance for chaining.</returns>
        public static IDisposable DisposeWith(this IDisposable disposable, Action<IDisposable> registerDisposable)
        {
            // Hands the instance to the caller's registration action, for example adding it to a
            // list disposed later, and returns it so it can be used inline.
            registerDisposable(disposable);
            return disposable;
        }
    }
}
