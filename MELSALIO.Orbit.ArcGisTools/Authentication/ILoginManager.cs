using System.Runtime.InteropServices;
using System.Threading.Tasks;

namespace MELSALIO.Orbit.ArcGisTools.Authentication
{
    /// <summary>
    /// This interface is required for registration with the COM class.
    /// </summary>
    [ComVisible(true)]
    [AutomationProxy(true)]
    [Guid("024F436D-F232-40F8-B090-8627B6FB33FB")]
    public interface ILoginManager
    {
        /// <summary>
        /// Check the IsLoggedIn property to make sure you are logged in.
        /// </summary>
        bool IsLoggedIn { get; }

        /// <summary>
        /// Completes once a login exists; callers should await it before calls that need
        /// authentication.
        /// </summary>
        Task EnsureLoggedIn();

        /// <summary>
        /// Ends the session, after which IsLoggedIn should be rechecked.
        /// </summary>
        void Logout();
    }
}
