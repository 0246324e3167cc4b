/*
 * Holds the four bounds that CreateCompletedWithinReportByEnvelope sends as the bounding box, in
 * XMin, YMin, XMax, YMax order; COM callers reach it only through IQueryEnvelope.
 */
using System.Runtime.InteropServices;

namespace MELSALIO.Orbit.Reporting.Excel
{
    [ComVisible(true)]
    [Guid("8F6A1D3E-7B2C-4E59-A0D4-61C2F9B8E5A7")]
    [ClassInterface(ClassInterfaceType.None)]
    public class QueryEnvelope : IQueryEnvelope
    {
        public double XMin { get; set; }

        public double YMin { get; set; }

        public double XMax { get; set; }

        public double YMax { get; set; }
    }
}
