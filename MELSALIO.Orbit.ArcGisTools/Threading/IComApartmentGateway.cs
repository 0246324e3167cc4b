using System.Runtime.InteropServices;

namespace MELSALIO.Orbit.ArcGisTools.Threading
{
    /// <summary>
    /// Dual interface so both late-bound and vtable callers can reach it; the Guid must stay fixed
    /// for existing clients.
    /// </summary>
    [ComVisible(true)]
    [Guid("DA40186F-7715-4A01-9B8C-F723C07B4C8B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComApartmentGateway
    {
        // Called by the Redlines Application for any operation that needs to occur in the
        // ArcFMMobile Apartment Thread. Generally usually involves accessing our COM object.
        void Invoke(IComInvokable invokable);
    }
}
