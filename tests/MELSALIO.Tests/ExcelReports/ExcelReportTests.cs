using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.Reporting.Excel;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.TaskServices;
using MELSALIO.Tests.TaskServices;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace MELSALIO.Tests.ExcelReports
{
    /// <summary>
    /// The reports of the Excel add-in, for the seeded ValveExercise tasks (valves 201 to 204, dates
    /// around today: see stubs/TaskServicesServer/seed.json), written to a workbook of the Excel stand-in.
    /// </summary>
    [Collection("TaskServices")]
    public class ExcelReportTests
    {
        private const string Valve = "ValveExercise";
        private static readonly DateTime Today = DateTime.UtcNow.Date;
        private readonly TaskServicesFixture _fixture;

        public ExcelReportTests(TaskServicesFixture fixture)
        {
            _fixture = fixture;
        }

        private static object[,] Written(Workbook workbook)
        {
            // The as-cast gives null when Value2 is not a two-dimensional array, which the failure
            // test expects of a sheet nothing was written to.
            return ((Worksheet)workbook.ActiveSheet).UsedRange.Value2 as object[,];
        }

        private List<object[]> Report(Action<IQueryFunctions, Workbook> report)
        {
            var workbook = new ApplicationClass().Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
            report(new QueryFunctions(_fixture.Client()), workbook);
            var values = Written(workbook);
            // Value2 arrays are indexed from 1, so both ranges start at 1.
            return Enumerable.Range(1, values.GetLength(0))
                             .Select(row => Enumerable.Range(1, values.GetLength(1)).Select(column => values[row, column]).ToArray())
                             .ToList();
        }

        public static IEnumerable<object[]> Reports()
        {
            // Case builds one theory row: the expected title, the report call and the sorted asset
            // ids.
            object[] Case(string title, Action<IQueryFunctions, Workbook> report, params long[] assets) => new object[] { title, report, assets };

            yield return Case("Last Completed: Valve Exercise",
                              (q, wb) => q.CreateLastCompletedReport(wb, Valve, true), 201, 202, 204);
            yield return Case("Completed Within: Valve Exercise, Last Month",
                              (q, wb) => q.CreateCompletedWithinReport(wb, Valve, true, Today.AddDays(-30), Today, "Last Month"), 201, 202);
            // Of the ids 202 and 204, only 202 was completed in the last 30 days, so only 202 is
            // written.
            yield return Case("Completed Within: Valve Exercise, Last Month",
                              (q, wb) => q.CreateCompletedWithinReportByOid(wb, Valve, true, Today.AddDays(-30), Today, "Last Month", new[] { 202, 204 }), 202);
            // Late bound, as spreadsheet code calls it, with the ids as an array.
            yield return Case("Completed Within: Valve Exercise, Last Month",
                              (q, wb) => ((dynamic)q).CreateCompletedWithinReportByOid(wb, Valve, true, Today.AddDays(-30), Today, "Last Month", new[] { 202, 204 }), 202);
            // Valve 202 lies at -104.9925, 39.733; valve 201 at -104.995, 39.735, outside.
            yield return Case("Completed Within: Valve Exercise, Custom",
                              (q, wb) => q.CreateCompletedWithinReportByEnvelope(wb, Valve, true, Today.AddDays(-30), Today, "Custom",
                                                                                  new QueryEnvelope { XMin = -104.993, YMin = 39.732, XMax = -104.99, YMax = 39.734 }), 202);
            yield return Case("Next Due: Valve Exercise",
                              (q, wb) => q.CreateNextDueReport(wb, Valve, true), 201, 203, 204);
            yield return Case("Due Within: Valve Exercise, Next 10 Days",
                              (q, wb) => q.CreateDueWithinReport(wb, Valve, true, Today.AddDays(-1), Today.AddDays(10), "Next 10 Days", false), 201, 203);
            // Valve 202 is completed, so it appears in the due window only when the last argument
            // is true.
            yield return Case("Due Within: Valve Exercise, Next 10 Days",
                              (q, wb) => q.CreateDueWithinReport(wb, Valve, true, Today.AddDays(-1), Today.AddDays(10), "Next 10 Days", true), 201, 202, 203);
        }

        [Theory]
        [MemberData(nameof(Reports))]
        public void EachReport_WritesTitleHeaderAndARowPerTaskFound(string title, Action<IQueryFunctions, Workbook> report, long[] assets)
        {
            var rows = Report(report);

            Assert.Equal(title, rows[0][0]);
            Assert.Equal(new object[] { "Asset ID", "Name", "Status", "Due Date", "Completion Date", "Owner", "Valve", "Result", "Turns", "Operable" }, rows[1]);
            // The order of the task rows isn't checked; the ids are sorted first.
            Assert.Equal(assets, rows.Skip(2).Select(row => (long)row[0]).OrderBy(asset => asset));
        }

        [Fact]
        public async Task CompletedWithinReport_IncludesTheRangesLastDay()
        {
            var client = _fixture.Client();
            var task = (await client.TaskTypes.Get(Valve).GetContentAsync()).ConstructTask();
            // Asset 205 is not in the seed, so finding it in this week's report can only come from
            // the task created here.
            task.EntityObjectID = 205;
            task.Status = Status.Completed;
            var created = await client.Tasks.Create(task).GetContentAsync();
            var thisWeek = QueryDateRange.ThisWeek.GetDateRange();

            var rows = Report((q, wb) => q.CreateCompletedWithinReport(wb, Valve, true, thisWeek.Item1, thisWeek.Item2, "This Week"));
            // The task is deleted before the assert, so the shared tasks are back to the seeded
            // four for the next test even when Contains fails.
            await client.Tasks.Delete(created).GetServiceResponseAsync();
            Assert.Contains(rows.Skip(2), row => Equals(row[0], 205L));
        }

        [Fact]
        public void DecodeValidValues_WritesTheValuesDisplayNameOrElseItsCode()
        {
            // valve202 runs the last-completed report with or without decoding and picks the row
            // of asset 202.
            Func<bool, object[]> valve202 = decode => Report((q, wb) => q.CreateLastCompletedReport(wb, Valve, decode)).Single(row => Equals(row[0], 202L));

            var decoded = valve202(true);
            Assert.Equal(new object[] { 202L, "Valve Exercise V-202", "Completed" }, decoded.Take(3));
            // The due date and completion date are read back in local time and compared in UTC:
            // due tomorrow at 17:00, completed three days ago at 13:00.
            Assert.Equal(Today.AddDays(1).AddHours(17), ((DateTime)decoded[3]).ToUniversalTime());
            Assert.Equal(Today.AddDays(-3).AddHours(13), ((DateTime)decoded[4]).ToUniversalTime());
            // Turns arrives as a long and Operable as a bool here, whereas the plug-in workspace
            // gives an int and a short.
            Assert.Equal(new object[] { "Chen Li", "V-202", "Stuck", 3L, false }, decoded.Skip(5));
            // Without decoding, Result holds the value's code ST instead of its name Stuck.
            Assert.Equal(new object[] { "Chen Li", "V-202", "ST", 3L, false }, valve202(false).Skip(5));
        }

        [Fact]
        public void FailedSignInOrUnknownTaskType_ThrowsAndWritesNoWorksheet()
        {
            var workbook = new ApplicationClass().Workbooks.Add(XlWBATemplate.xlWBATWorksheet);

            // An unknown task type fails with the task services' HTTP error, a 404.
            var unknown = Assert.Throws<DetailedHttpRequestException>(() => new QueryFunctions(_fixture.Client()).CreateNextDueReport(workbook, "NoSuchType", true));
            Assert.Equal(HttpStatusCode.NotFound, unknown.StatusCode);
            // The sign-in delegate throws LoginCancelledException, and the report lets that same
            // exception type out.
            var signIn = new QueryFunctions(_fixture.Client(false), () => throw new LoginCancelledException());
            Assert.Throws<LoginCancelledException>(() => signIn.CreateLastCompletedReport(workbook, Valve, true));
            // Neither failure wrote to the sheet, so its used range has no array of values.
            Assert.Null(Written(workbook));
        }
    }
}
