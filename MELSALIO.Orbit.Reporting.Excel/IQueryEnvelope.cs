using System.Runtime.InteropServices;

namespace MELSALIO.Orbit.Reporting.Excel
{
    /// <summary>
    /// A map rectangle in WGS84 degrees, the area CreateCompletedWithinReportByEnvelope reports on.
    /// </summary>
    [ComVisible(true)]
    [Guid("5C0E4B8A-2F4D-4C4B-9D77-3B8E3E0A6D21")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IQueryEnvelope
    {
        double XMin { get; set; }

        double YMin { get; set; }

        double XMax { get; set; }

        double YMax { get; set; }
    }
}
