using System;
using System.Linq;
using MELSALIO.Orbit.Reporting.Excel;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace ExcelReportExample
{
    /// <summary>
    /// Does Excel's part for the report add-in, on the Excel stand-in: starts Excel with the add-in
    /// registered, so it is connected through OnConnection, opens a workbook, runs a report through
    /// the add-in's Object and prints the rows written.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            var taskTypeName = args.Length > 0 ? args[0] : "PoleInspection";

            // As the add-in's installer does (regasm /codebase); undone at the end.
            ComRegistration.Register(typeof(OrbitReportingAddIn));
            try
            {
                var excel = new ApplicationClass();
                var workbook = excel.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
                excel.Visible = true;

                var addIn = excel.COMAddIns.Cast<COMAddIn>().First(a => a.Description == "MELSALIO.Orbit.ExcelTools.Office2010");
                var reports = (IQueryFunctions)addIn.Object;
                try
                {
                    reports.CreateLastCompletedReport(workbook, taskTypeName, true);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("No report: " + ex.Message);
                    return 1;
                }
                finally
                {
                    excel.Quit();
                }

                var values = (object[,])((Worksheet)workbook.ActiveSheet).UsedRange.Value2;
                for (var row = 1; row <= values.GetLength(0); row++)
                {
                    Console.WriteLine(string.Join(" | ", Enumerable.Range(1, values.GetLength(1)).Select(column => values[row, column])));
                }
                return 0;
            }
            finally
            {
                ComRegistration.Unregister(typeof(OrbitReportingAddIn));
            }
        }
    }
}
