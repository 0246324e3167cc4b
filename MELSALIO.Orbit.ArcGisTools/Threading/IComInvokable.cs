/*
 * Dual-interface COM callback with one parameterless Invoke, handed to
 * IComApartmentGateway.Invoke.
 */
using System.Runtime.InteropServices;

namespace MELSALIO.Orbit.ArcGisTools.Threading
{
    [ComVisible(true)]
    [Guid("F8570144-5D0E-4DA1-A01C-65703D169EDC")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComInvokable
    {
        void Invoke();
    }
}
