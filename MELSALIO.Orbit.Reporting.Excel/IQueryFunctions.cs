using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.InteropServices;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace MELSALIO.Orbit.Reporting.Excel
{
    /// <summary>
    /// Dual interface so spreadsheet code can call these methods by late binding (IDispatch) or
    /// through the vtable. The Guid is the interface identity COM clients bind to, so changing it,
    /// or reordering or altering members, breaks already registered callers. Workbook parameters
    /// arrive as Excel interop objects owned by the calling spreadsheet.
    /// </summary>
    [ComVisible(true)]
    [Guid("E9A97714-932A-4D79-880E-FFBD7CA4D3BF")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IQueryFunctions
    {
        /// <summary>
        /// Displays a report showing every asset with the date the specified action was last completed
        /// </summary>
        void CreateLastCompletedReport(Workbook wb, string taskTypeName, bool decodeValidValues);

        /// <summary>
        /// Displays a report showing every asset with the date the specified action was last completed within the specified date range.
        /// </summary>
        void CreateCompletedWithinReport(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange);

        /// <summary>
        /// Displays a report showing every asset with the date the specified action was last completed within the specified date range.
        /// </summary>
        void CreateCompletedWithinReportByOid(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange, int[] oids);

        /// <summary>
        /// Displays a report showing every asset with the date the specified action was will next become due.
        /// There is no date range associated with this report.  Duration == All
        /// </summary>
        void CreateNextDueReport(Workbook wb, string taskTypeName, bool decodeValidValues);

        /// <summary>
        /// Displays a report showing every asset with the date the specified action is or will become due within the defined date range.
        /// </summary>
        void CreateDueWithinReport(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange, bool includeCompleted);

        /// <summary>
        /// Same completed-within report as CreateCompletedWithinReport, but limited to the map area
        /// given by envelope; IQueryEnvelope must itself be COM-visible for spreadsheet code to
        /// pass one in.
        /// </summary>
        void CreateCompletedWithinReportByEnvelope(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange, IQueryEnvelope envelope);
    }
}
