/*
 * Declares a COM-visible interface that fills an Excel Workbook with a report on one task type.
 * Every method takes the workbook, the task type name and a flag for decoding valid values. The
 * dated variants add start and end dates and a range label, and can narrow the results by object
 * IDs or an envelope, or include completed tasks.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ExcelTools.Office2010.Utilities
{
    /// <summary>
    /// A dual interface can be called by COM clients through both vtable binding and IDispatch late
    /// binding.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IQueryFunctions
    {
        void CreateLastCompletedReport(Workbook wb, string taskTypeName, bool decodeValidValues);
        void CreateCompletedWithinReport(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange);
        void CreateCompletedWithinReportByOid(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange, int[] oids);
        void CreateNextDueReport(Workbook wb, string taskTypeName, bool decodeValidValues);
        void CreateDueWithinReport(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange, bool includeCompleted);
        void CreateCompletedWithinReportByEnvelope(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange, EnvelopeResource envelope);
    }
}
