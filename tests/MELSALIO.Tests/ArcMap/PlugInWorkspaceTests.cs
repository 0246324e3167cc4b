/*
 * The tests open the ValveExercise dataset of a new TaskWorkspace over the shared fixture's client
 * and read it as ArcMap does. Read fills a row buffer and a point per record until the cursor
 * reports it is finished. Classes 0 to 5 of the dataset each run one task query, found by
 * get_ClassIndex from the lowercase dataset name, a dot and the query kind. A where clause is
 * either a DefinitionQuery written by Where or free text, and the expected valve ids follow from
 * the seeded dates counted from Today.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using MELSALIO.Orbit.ArcGisTools.PluginWksp;
using MELSALIO.Orbit.Services;
using MELSALIO.Tests.TaskServices;
using Newtonsoft.Json;
using Xunit;

namespace MELSALIO.Tests.ArcMap
{
    /// <summary>
    /// The add-in's plug-in workspace over the stand-in's seeded ValveExercise tasks (valves 201 to 204,
    /// dates around today: see stubs/TaskServicesServer/seed.json), read as ArcMap reads a plug-in cursor.
    /// </summary>
    [Collection("TaskServices")]
    public class PlugInWorkspaceTests
    {
        /// <summary>
        /// Today is taken once, in UTC, at class load; the seeded dates and every expected date
        /// here are whole days from it.
        /// </summary>
        private static readonly DateTime Today = DateTime.UtcNow.Date;
        private readonly TaskServicesFixture _fixture;

        public PlugInWorkspaceTests(TaskServicesFixture fixture)
        {
            _fixture = fixture;
        }

        private IPlugInWorkspaceHelper Workspace() => new TaskWorkspace(_fixture.Client(), AppDomain.CurrentDomain.BaseDirectory);

        private IPlugInDatasetHelper2 Valves() => (IPlugInDatasetHelper2)Workspace().OpenDataset("ValveExercise");

        private static string Where(DefinitionQuery query) => JsonConvert.SerializeObject(query, DefinitionQuery.SerializationSettings);

        /// <summary>Every record of the cursor: its object id, values and point; none for a null cursor.</summary>
        private static List<(int Oid, IRowBuffer Row, IPoint Shape)> Read(IPlugInDatasetHelper2 dataset, int classIndex, IPlugInCursorHelper cursor)
        {
            var rows = new List<(int, IRowBuffer, IPoint)>();
            while (cursor != null && !cursor.IsFinished())
            {
                var row = new RowBufferClass(dataset.get_Fields(classIndex));
                var shape = new PointClass();
                // QueryValues fills the buffer and returns the record's object id, which the tests
                // use as the valve number.
                var oid = cursor.QueryValues(row);
                cursor.QueryShape(shape);
                rows.Add((oid, row, shape));
                // A COMException from NextRecord is ignored; the loop ends only when IsFinished
                // reports true.
                try { cursor.NextRecord(); } catch (COMException) { }
            }
            return rows;
        }

        /// <summary>
        /// This field map names each field of class 0 in order, so every value is fetched.
        /// </summary>
        private static int[] AllFields(IPlugInDatasetHelper dataset) => Enumerable.Range(0, dataset.get_Fields(0).FieldCount).ToArray();

        [Fact]
        public void Fields_AreTheTaskFieldsThenOnePerTaskTypeProperty()
        {
            var fields = Valves().get_Fields(0);
            var all = Enumerable.Range(0, fields.FieldCount).Select(i => fields.Field[i]).ToList();

            // The eleven task fields come first, so the task type's properties start at index 11.
            Assert.Equal(new[] { "OBJECTID", "SHAPE", "TASKID", "DISPLAYNAME", "STATUS", "ATTACHMENTS", "COMPLETIONDATE", "DUEDATE",
                                 "CREATEDDATE", "OWNER", "LOCATION_GLOBALID", "ValveId", "Result", "Turns", "Operable" }, all.Select(f => f.Name));
            Assert.Equal(new List<esriFieldType> { esriFieldType.esriFieldTypeString, esriFieldType.esriFieldTypeString, esriFieldType.esriFieldTypeInteger,
                                                   esriFieldType.esriFieldTypeSmallInteger }, all.Skip(11).Select(f => f.Type));
            Assert.Equal(esriGeometryType.esriGeometryPoint, all[1].GeometryDef.GeometryType);
            // The shape field is a point in WGS 1984, so X and Y are longitude and latitude.
            Assert.Equal((int)esriSRGeoCSType.esriSRGeoCS_WGS1984, all[1].GeometryDef.SpatialReference.FactoryCode);
        }

        [Fact]
        public void LastCompletedRow_HoldsTheTaskWithDecodedValuesOwnerAndPoint()
        {
            var valves = Valves();
            var (oid, row, shape) = Read(valves, 0, valves.FetchAll(0, "", AllFields(valves))).Single(r => r.Oid == 202);
            Func<string, object> value = name => row.Value[row.Fields.FindField(name)];

            Assert.Equal("Valve Exercise V-202", value("DISPLAYNAME"));
            Assert.Equal("Completed", value("STATUS"));
            Assert.Equal("Chen Li", value("OWNER"));
            Assert.Equal("Stuck", value("Result"));
            Assert.Equal(3, value("Turns"));
            Assert.Equal((short)0, value("Operable"));
            // The date comes back in local time; converting it to UTC compares it with the seeded
            // 13:00 three days ago.
            Assert.Equal(Today.AddDays(-3).AddHours(13), ((DateTime)value("COMPLETIONDATE")).ToUniversalTime());
            // OBJECTID holds no value in the buffer; the id comes only from the return of
            // QueryValues.
            Assert.Equal(DBNull.Value, value("OBJECTID"));
            Assert.Equal((-104.9925, 39.733), (shape.X, shape.Y));
        }

        public static IEnumerable<object[]> Queries()
        {
            // Case builds one theory row: the class index, the query kind, the where clause and
            // the sorted valve ids expected.
            object[] Case(int classIndex, string kind, string where, params int[] valves) => new object[] { classIndex, kind, where, valves };

            yield return Case(0, "LastCompleted", "", 201, 202, 204);
            yield return Case(1, "CurrentTasks", "", 201, 203, 204);
            // The end date counts whole: valve 202 was completed at 13:00 on it.
            yield return Case(2, "CompletedWithin", Where(new DefinitionQuery { StartDate = Today.AddDays(-30), EndDate = Today.AddDays(-3) }), 201, 202);
            // A preset range replaces the dates given; a where clause that is no definition query means all dates.
            yield return Case(2, "CompletedWithin", Where(new DefinitionQuery { DateRange = QueryDateRange.CompleteHistory, StartDate = Today }), 201, 202, 204);
            yield return Case(2, "CompletedWithin", "STATUS = 'Completed'", 201, 202, 204);
            yield return Case(3, "NextDue", "", 201, 203, 204);
            // Valve 202 is completed, so it appears in this due window only when IncludeCompleted
            // is set.
            yield return Case(4, "DueWithin", Where(new DefinitionQuery { StartDate = Today.AddDays(-1), EndDate = Today.AddDays(10) }), 201, 203);
            yield return Case(4, "DueWithin", Where(new DefinitionQuery { StartDate = Today.AddDays(-1), EndDate = Today.AddDays(10), IncludeCompleted = true }), 201, 202, 203);
            yield return Case(5, "AllTasks", Where(new DefinitionQuery { StartDate = Today.AddDays(-30), EndDate = Today }), 201, 202, 203, 204);
        }

        [Theory]
        [MemberData(nameof(Queries))]
        public void EachClass_GivesTheTasksOfItsQuery_AsRowsOrAsIdsOnly(int classIndex, string kind, string where, int[] valves)
        {
            var dataset = Valves();
            // This map keeps only field 0 and sets every other entry to -1, so rows read with it
            // must still carry their ids.
            var idsOnly = new[] { 0 }.Concat(Enumerable.Repeat(-1, AllFields(dataset).Length - 1)).ToArray();

            // The class name is the dataset name in lower case, a dot, and the kind.
            Assert.Equal(classIndex, dataset.get_ClassIndex("valveexercise." + kind));
            Assert.Equal(valves, Read(dataset, classIndex, dataset.FetchWithFilter(classIndex, null, false, where, null, AllFields(dataset))).Select(r => r.Oid).OrderBy(o => o));
            Assert.Equal(valves, Read(dataset, classIndex, dataset.FetchWithFilter(classIndex, null, false, where, null, idsOnly)).Select(r => r.Oid).OrderBy(o => o));
        }

        [Fact]
        public void Envelope_Ids_AndEmptyResults()
        {
            var dataset = Valves();
            var map = AllFields(dataset);
            var around202 = new EnvelopeClass();
            // A small box round valve 202's point at -104.9925, 39.733.
            around202.PutCoords(-104.993, 39.732, -104.99, 39.734);
            var nowhere = new EnvelopeClass();
            nowhere.PutCoords(0, 0, 1, 1);

            Assert.Equal(new[] { 202 }, Read(dataset, 0, dataset.FetchByEnvelope(0, around202, false, "", map)).Select(r => r.Oid));
            // Valve 202 isn't among class 3's NextDue rows in Queries, yet fetching it by id in
            // that class still gives it.
            Assert.Equal(new[] { 202 }, Read(dataset, 3, dataset.FetchByID(3, 202, map)).Select(r => r.Oid));
            // An OBJECTID IN clause is honoured, although the other free text in Queries filters
            // nothing.
            Assert.Equal(new[] { 203 }, Read(dataset, 0, dataset.FetchAll(0, "OBJECTID IN (203)", map)).Select(r => r.Oid));
            // No task: no cursor, which ArcMap takes for no rows.
            Assert.Null(dataset.FetchByEnvelope(0, nowhere, false, "", map));
            // An unknown task type opens no dataset and gives null rather than throwing.
            Assert.Null(Workspace().OpenDataset("NoSuchTaskType"));
            var names = Workspace().get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
            Assert.Contains("ValveExercise", Enumerable.Range(0, names.Count).Select(i => ((IPlugInDatasetHelper)names.get_Element(i)).LocalDatasetName));
        }

        [Fact]
        public void DefinitionQuery_IsWrittenAsCompactJsonWithDatesOnly()
        {
            // Dates are written as yyyy-MM-dd with the time dropped, so 15:00 is lost. The range
            // is written as its enum name, and unset properties such as EndDate are left out.
            Assert.Equal("{\"DateRange\":\"LastMonth\",\"StartDate\":\"2024-05-01\",\"IncludeCompleted\":true}",
                         Where(new DefinitionQuery { DateRange = QueryDateRange.LastMonth, StartDate = new DateTime(2024, 5, 1, 15, 0, 0), IncludeCompleted = true }));
        }
    }
}
