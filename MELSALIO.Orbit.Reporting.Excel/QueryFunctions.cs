/*
 * Builds task reports into an Excel workbook. Each public report method only chooses a query type,
 * the title's range text, a query delegate and, for the OID report, a filter, then passes them to
 * CreateReport. CreateReport signs in, looks the task type up by name, runs the query and turns
 * the found tasks into displayable ones, blocking until that work finishes, and then writes the
 * sheet. The fetched task type also supplies the extra columns, one per property after the six
 * fixed ones. One DisplayableTaskBuilder, made with its own MemoryCache, serves every report of
 * the instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices;
using MELSALIO.Orbit.TaskServices.Operations;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Options;
using Microsoft.Office.Interop.Excel;

namespace MELSALIO.Orbit.Reporting.Excel
{
    /// <summary>
    /// The reports: each loads the task type by name, runs its query and writes one new worksheet,
    /// a title row, a header row, then a row a task. The date-range reports are given the start of
    /// the range's last day as its end and move it forward a day, so that day's tasks are included.
    /// </summary>
    [ComVisible(true)]
    [Guid("2B7D5E91-4C3A-4F0E-8E6B-9A1D7C5F3E42")]
    [ClassInterface(ClassInterfaceType.None)]
    public class QueryFunctions : IQueryFunctions
    {
        /// <summary>
        /// Each row's first six values are listed in this same order, so a column changed here must
        /// be changed in the row as well.
        /// </summary>
        private static readonly string[] TaskColumns = { "Asset ID", "Name", "Status", "Due Date", "Completion Date", "Owner" };

        private readonly TaskServicesClient _client;
        /// <summary>
        /// The one-argument constructor supplies a task that is already complete, so reports made
        /// that way never sign in.
        /// </summary>
        private readonly Func<Task> _ensureLoggedIn;
        private readonly DisplayableTaskBuilder _builder;

        public QueryFunctions(TaskServicesClient client)
            : this(client, () => Task.FromResult(true))
        {
        }

        /// <summary>
        /// ensureLoggedIn runs before each report's first request.
        /// </summary>
        public QueryFunctions(TaskServicesClient client, Func<Task> ensureLoggedIn)
        {
            _client = client;
            _ensureLoggedIn = ensureLoggedIn;
            // The builder and its cache live as long as this instance, so anything the builder
            // caches carries over from one report to the next.
            _builder = new DisplayableTaskBuilder(client, new MemoryCache(Options.Create(new MemoryCacheOptions())));
        }

        public void CreateLastCompletedReport(Workbook wb, string taskTypeName, bool decodeValidValues)
        {
            // A null dateRange leaves the title with no comma and range text.
            CreateReport(wb, QueryType.LastCompleted, taskTypeName, decodeValidValues, null,
                         taskType => _client.Queries.LastCompleted(taskType));
        }

        public void CreateCompletedWithinReport(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange)
        {
            // For example, an endDate of 31 March 00:00 is sent as 1 April 00:00.
            CreateReport(wb, QueryType.CompletedWithin, taskTypeName, decodeValidValues, dateRange,
                         taskType => _client.Queries.CompletedWithin(startDate, endDate.AddDays(1), taskType));
        }

        public void CreateCompletedWithinReportByOid(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange, int[] oids)
        {
            // The query is not narrowed by OID: every task in the range is fetched, and only those
            // whose EntityObjectID is in oids are kept. An empty array gives a title and header
            // with no rows; a null array throws once there is a task to test.
            CreateReport(wb, QueryType.CompletedWithin, taskTypeName, decodeValidValues, dateRange,
                         taskType => _client.Queries.CompletedWithin(startDate, endDate.AddDays(1), taskType),
                         task => oids.Any(oid => oid == task.EntityObjectID));
        }

        public void CreateNextDueReport(Workbook wb, string taskTypeName, bool decodeValidValues)
        {
            CreateReport(wb, QueryType.NextDue, taskTypeName, decodeValidValues, null,
                         taskType => _client.Queries.NextDue(taskType));
        }

        public void CreateDueWithinReport(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange, bool includeCompleted)
        {
            // includeCompleted goes to the service unchanged.
            CreateReport(wb, QueryType.DueWithin, taskTypeName, decodeValidValues, dateRange,
                         taskType => _client.Queries.DueWithin(startDate, endDate.AddDays(1), taskType, includeCompleted));
        }

        public void CreateCompletedWithinReportByEnvelope(Workbook wb, string taskTypeName, bool decodeValidValues, DateTime startDate, DateTime endDate, string dateRange, IQueryEnvelope envelope)
        {
            // The envelope's bounds are read only when this delegate runs, inside the thread-pool
            // work.
            CreateReport(wb, QueryType.CompletedWithin, taskTypeName, decodeValidValues, dateRange,
                         taskType => _client.Queries.CompletedWithin(new CompletedWithinTaskOptions
                                                                     {
                                                                         TaskTypeId = taskType.ID,
                                                                         StartDate = startDate,
                                                                         EndDate = endDate.AddDays(1),
                                                                         BoundingBox = new[] { envelope.XMin, envelope.YMin, envelope.XMax, envelope.YMax }
                                                                     }));
        }

        /// <summary>
        /// A null filter keeps every task the query returns.
        /// </summary>
        private void CreateReport(Workbook wb, QueryType queryType, string taskTypeName, bool decodeValidValues, string dateRange,
                                  Func<TaskTypeResource, ServiceRequest<IEnumerable<TaskResource>>> query,
                                  Func<TaskResource, bool> filter = null)
        {
            // The requests run on the thread pool, so waiting here cannot block the calling
            // thread's own continuations; the cells are written on the calling thread.
            TaskTypeResource taskType = null;
            // GetResult rethrows the first failure as it was thrown, not wrapped in an
            // AggregateException. A failure at any step therefore reaches the caller before a
            // worksheet is added.
            var tasks = Task.Run(async () =>
            {
                await _ensureLoggedIn().ConfigureAwait(false);
                taskType = await _client.TaskTypes.Get(taskTypeName).GetContentAsync().ConfigureAwait(false);
                // taskType is assigned before this line and is still read after the wait, to build
                // the title and columns.
                var found = await query(taskType).GetContentAsync().ConfigureAwait(false);
                // Filtering comes before conversion, so dropped tasks are never made displayable.
                return await _builder.AsDisplayableAsync(found.Where(filter ?? (task => true))).ConfigureAwait(false);
            }).GetAwaiter().GetResult();

            // The property list is materialised once because the header and every row enumerate
            // it; its order sets both the header order and the value order, which keeps the
            // columns aligned.
            var properties = taskType.Properties.ToList();
            // For example, the task type "Pole Inspection" with dateRange "1–31 March" gives
            // "<description>: Pole Inspection, 1–31 March".
            var title = queryType.GetDescription() + ": " + taskType.DisplayName + (dateRange == null ? "" : ", " + dateRange);
            var header = TaskColumns.Concat(properties.Select(p => p.DisplayName));
            // Rows are lazy, so each one is built while the loop writes it. A missing due or
            // completion date stays null rather than being converted to local time.
            var rows = tasks.Select(task => new object[]
                                            {
                                                task.TaskResource.EntityObjectID,
                                                task.TaskResource.DisplayName,
                                                task.TaskResource.Status.ToString(),
                                                task.DueDate?.ToLocalTime(),
                                                task.TaskResource.CompletionDate?.ToLocalTime(),
                                                task.Owner
                                            }.Concat(properties.Select(p => PropertyValue(task, p.Name, decodeValidValues))));

            // With no arguments, Excel inserts the new sheet before the active one and makes it
            // active.
            var sheet = (Worksheet)wb.Worksheets.Add();
            var cells = sheet.Cells;
            // The title goes in A1, the header in row 2, and tasks from row 3 on.
            cells[1, 1] = title;
            var row = 2;
            // The header is cast to object so that it has the rows' element type and can be joined
            // with them into one sequence.
            foreach (var values in new[] { header.Cast<object>() }.Concat(rows))
            {
                var column = 1;
                // Post-increment puts the first value in column 1. Each cell is a separate
                // assignment through Excel's object model.
                foreach (var value in values)
                    cells[row, column++] = value;
                row++;
            }
        }

        /// <summary>
        /// The builder's properties hold valid values decoded to their display names; the task's
        /// own hold their codes.
        /// </summary>
        private static object PropertyValue(DisplayableTaskResource task, string name, bool decodeValidValues)
        {
            // Decoded values come from the builder's dictionary and raw codes from the task's own.
            var values = decodeValidValues ? task.Properties : task.TaskResource.Properties;
            // A property missing from the dictionary leaves value at its default, null, so the
            // cell gets null instead of an exception.
            values.TryGetValue(name, out var value);
            return value;
        }
    }
}
