/*
 * Drives TaskServicesClient against a TaskServicesServer on a free loopback port, loaded from
 * seed.json in the test output folder. TaskServicesFixture starts that server once for the
 * TaskServices collection, so all tests share one server and its data. Each test takes a new
 * client from Client, signed in with a JWT unless told otherwise, so synchronous mode or a changed
 * authenticator stays within that test. Tasks the tests add use asset ids from 900 up and are
 * deleted again, and the query checks filter those ids out.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using MELSALIO.Geospatial.Services.Common.SDK.Exceptions;
using MELSALIO.Orbit.Services;
using MELSALIO.Orbit.Services.Authentication;
using MELSALIO.Orbit.Services.Configuration;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices;
using MELSALIO.Orbit.TaskServices.Authentication;
using MELSALIO.Orbit.TaskServices.Operations;
using Xunit;

namespace MELSALIO.Tests.TaskServices
{
    /// <summary>
    /// The Task Services stand-in, seeded from its seed.json, on a free loopback port.
    /// </summary>
    public class TaskServicesFixture : IDisposable
    {
        public readonly TaskServicesStandIn.TaskServicesServer Server;

        public TaskServicesFixture()
        {
            var port = Loopback.FreePort();
            // The seed path is resolved from the output folder, not the working directory.
            Server = new TaskServicesStandIn.TaskServicesServer("http://127.0.0.1:" + port + "/",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
        }

        public TaskServicesClient Client(bool signedIn = true)
        {
            // Builds a new client on every call, so settings one test changes on its client never
            // reach another.
            var client = new TaskServicesClient(null, new Config(new ConfigContract { BaseUrl = Server.BaseUrl, RequestRetryDelay = 1 }));
            // Without this token the server answers 401, as the authenticator test checks with
            // signedIn false.
            if (signedIn)
                client.UseJWT("test-token");
            return client;
        }

        public void Dispose()
        {
            Server.Dispose();
        }
    }

    /// <summary>
    /// ICollectionFixture makes xUnit create one TaskServicesFixture for all classes in this
    /// collection and dispose it after their last test.
    /// </summary>
    [CollectionDefinition("TaskServices")]
    public class TaskServicesCollection : ICollectionFixture<TaskServicesFixture>
    {
    }

    /// <summary>
    /// Each operation group of the client as a job against the stand-in, then the error paths.
    /// The seed's dates lie around today: see stubs/TaskServicesServer/seed.json.
    /// </summary>
    [Collection("TaskServices")]
    public class TaskServicesClientTests
    {
        /// <summary>
        /// Id of a workflow present in the seed; the workflow test fetches it and its XAML.
        /// </summary>
        private static readonly Guid WorkflowId = Guid.Parse("f2000000-0000-0000-0000-000000000001");
        private readonly TaskServicesFixture _fixture;

        public TaskServicesClientTests(TaskServicesFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Fills the asset id, PoleNumber and Condition on a task at a fixed GPS point. The tests
        /// expect the server to name the task from PoleNumber, so eoid 901 gives "Pole Inspection
        /// P-901".
        /// </summary>
        private static TaskResource NewPoleTask(TaskTypeResource pole, int eoid)
        {
            var task = pole.ConstructTask(new LocationResource { Gps = new GpsResource { Lat = 39.76, Lng = -104.97 } });
            task.EntityObjectID = eoid;
            task.Properties["PoleNumber"] = "P-" + eoid;
            task.Properties["Condition"] = "F";
            return task;
        }

        [Fact]
        public async Task TaskTypesAndValidValues_AreFoundByNameAndIdBoundedCreatedUpdatedAndDeleted()
        {
            var client = _fixture.Client();
            // Finds the type by name among all types, then checks that lookup by name and lookup
            // by id return that same type.
            var pole = (await client.TaskTypes.GetAll().GetContentAsync()).Single(t => t.Name == "PoleInspection");
            var condition = (ValidValuesTaskTypePropertyResource)pole.Properties.Single(p => p.Name == "Condition");
            // Condition draws its values from a valid-value list, which the type resolves; in that
            // list key G maps to Good.
            Assert.Equal("Good", pole.GetValidValueForTaskProperty(condition).Values["G"]);
            Assert.Equal(pole.ID, (await client.TaskTypes.Get("PoleInspection").GetContentAsync()).ID);
            Assert.Equal("PoleInspection", (await client.TaskTypes.Get(pole.ID).GetContentAsync()).Name);
            var bounds = await client.TaskTypes.GetBounds(pole).GetContentAsync();
            Assert.True(bounds.XMin < bounds.XMax && bounds.YMin < bounds.YMax && bounds.YMin > 39);

            // The list is created first because the new type's Crew property refers to it by the
            // ID the server assigned to crews.
            var crews = await client.ValidValues.Create(new ValidValueResource { Name = "Crews", Values = { ["A"] = "Alpha" } }).GetContentAsync();
            var crossing = new TaskTypeResource { Name = "Crossing", DisplayName = "Crossing check" };
            crossing.Properties.Add(new ValidValuesTaskTypePropertyResource { Name = "Crew", ValidValue = crews.ID });
            crossing = await client.TaskTypes.Create(crossing).GetContentAsync();
            // The created type comes back with that list resolved into ValidValues.
            Assert.Equal("Alpha", crossing.ValidValues.Single().Values["A"]);
            // A type created without a map service yields null here, not an error.
            Assert.Null(await crossing.GetMapService(client).GetContentAsync());
            crews.Values["B"] = "Bravo";
            await client.ValidValues.Update(crews).GetContentAsync();
            Assert.Equal("Bravo", (await client.ValidValues.Get("Crews").GetContentAsync()).Values["B"]);
            crossing.DisplayName = "Crossing inspection";
            Assert.Equal("Crossing inspection", (await client.TaskTypes.Update(crossing).GetContentAsync()).DisplayName);

            // Deletes the type before the list it refers to. Afterwards a lookup by name must fail
            // with 404, which GetContentAsync raises as an exception.
            await client.TaskTypes.Delete(crossing).GetServiceResponseAsync();
            await client.ValidValues.Delete(crews).GetServiceResponseAsync();
            var gone = await Assert.ThrowsAsync<DetailedHttpRequestException>(() => client.TaskTypes.Get("Crossing").GetContentAsync());
            Assert.Equal(HttpStatusCode.NotFound, gone.StatusCode);
        }

        [Fact]
        public async Task Tasks_AreCreatedFollowedListedCompletedAndDeleted()
        {
            var client = _fixture.Client();
            var pole = await client.TaskTypes.Get("PoleInspection").GetContentAsync();
            var inspector = await client.Inspectors.Get("ben.okafor@orbit.example").GetContentAsync();
            // AssignTo sets the owner before the create, so GetOwner on the created task resolves
            // to the same inspector.
            var created = await client.Tasks.Create(NewPoleTask(pole, 901).AssignTo(inspector)).GetContentAsync();
            Assert.Equal("Pole Inspection P-901", created.DisplayName);
            Assert.Equal(inspector.ID, (await created.GetOwner(client).GetContentAsync()).ID);
            Assert.Equal(pole.ID, (await created.GetTaskType(client).GetContentAsync()).ID);

            // "p-901" is lower case against P-901, so it only matches if the name filter ignores
            // case. Together with Current and the type id, it must find this task alone.
            var current = new GetAllTaskOptions { Filter = TaskFilterType.Current, TaskTypeId = pole.ID, DisplayNamePattern = "p-901" };
            Assert.Equal(created.ID, (await client.Tasks.GetAll(current).GetContentAsync()).Single().ID);

            // Completing sets CompletionDate on the returned task and removes it from the Current
            // list, so the same query then comes back empty.
            created.Status = Status.Completed;
            Assert.NotNull((await client.Tasks.Update(created).GetContentAsync()).CompletionDate);
            Assert.Equal(Status.Completed, (await client.Tasks.Get(created.ID).GetContentAsync()).Status);
            Assert.Empty(await client.Tasks.GetAll(current).GetContentAsync());

            await client.Tasks.Delete(created).GetServiceResponseAsync();
            var gone = await Assert.ThrowsAsync<DetailedHttpRequestException>(() => client.Tasks.Get(created.ID).GetContentAsync());
            Assert.Equal(HttpStatusCode.NotFound, gone.StatusCode);
        }

        [Fact]
        public async Task Queries_AnswerPerAssetAndWithinDatesWithTheOptionsSent()
        {
            var client = _fixture.Client();
            var pole = await client.TaskTypes.Get("PoleInspection").GetContentAsync();
            // The seed's dates are relative to today, so every window here is built from today's
            // UTC date.
            var today = DateTime.UtcNow.Date;
            // Keeps only ids below 900 and sorts them, so tasks other tests add and the reply
            // order do not affect the checks.
            Func<System.Collections.Generic.IEnumerable<TaskResource>, long[]> seeded = tasks =>
                tasks.Select(t => t.EntityObjectID).Where(e => e < 900).OrderBy(e => e).ToArray();

            // LastCompleted gives 101, 102 and 104 with no repeats, one latest completion per
            // asset. The one for 101 is four days old.
            var last = (await client.Queries.LastCompleted(pole).GetContentAsync()).Where(t => t.EntityObjectID < 900).ToList();
            Assert.Equal(new long[] { 101, 102, 104 }, seeded(last));
            Assert.Equal(today.AddDays(-4), last.Single(t => t.EntityObjectID == 101).CompletionDate.Value.Date);
            // The box is written as x min, y min, x max, y max, and must take in assets 102 to
            // 105.
            var nextDue = new NextDueTaskOptions { TaskTypeId = pole.ID, BoundingBox = new[] { -104.989, 39.74, -104.97, 39.75 } };
            Assert.Equal(new long[] { 102, 103, 104, 105 }, seeded(await client.Queries.NextDue(nextDue).GetContentAsync()));
            // With EOIDsOnly the results carry ids but not other fields, which is why every
            // DisplayName is null below.
            var completedWithin = new CompletedWithinTaskOptions { TaskTypeId = pole.ID, StartDate = today.AddDays(-5), EndDate = today, EOIDsOnly = true };
            var ids = (await client.Queries.CompletedWithin(completedWithin).GetContentAsync()).ToList();
            Assert.Equal(new long[] { 101, 104 }, seeded(ids));
            Assert.All(ids, t => Assert.Null(t.DisplayName));
            // Only the last argument differs between these two calls: true adds asset 104 to the
            // 103 and 105 that false returns.
            Assert.Equal(new long[] { 103, 105 }, seeded(await client.Queries.DueWithin(today.AddDays(-1), today.AddDays(10), pole, false).GetContentAsync()));
            Assert.Equal(new long[] { 103, 104, 105 }, seeded(await client.Queries.DueWithin(today.AddDays(-1), today.AddDays(10), pole, true).GetContentAsync()));
            var all = new AllTasksOptions { TaskTypeId = pole.ID, StartDate = today.AddDays(-3), EndDate = today.AddDays(1) };
            Assert.Equal(new long[] { 101, 104 }, seeded(await client.Queries.AllTasks(all).GetContentAsync()));
            // Returns every task of each asset asked for, two each for 104 and 201; sorting makes
            // the order of EOIDs in the request irrelevant.
            Assert.Equal(new long[] { 104, 104, 201, 201 }, seeded(await client.Queries.ByEOIDs(new ByEOIDsTaskOptions { EOIDs = new[] { 201, 104 } }).GetContentAsync()));
        }

        [Fact]
        public async Task Catalogue_InspectorsMapsBaseMapsTenantAndPing()
        {
            var client = _fixture.Client();
            var inspectors = (await client.Inspectors.GetAll().GetContentAsync()).ToList();
            // The seed holds three inspectors; the third one listed is fetched again by its id.
            Assert.Equal(3, inspectors.Count);
            Assert.Equal("Chen Li", (await client.Inspectors.Get(inspectors[2].ID).GetContentAsync()).DisplayName);
            var water = await client.MapServices.Get("Water").GetContentAsync();
            Assert.EndsWith("Water/FeatureServer", water.Url);
            // After this add the count is three, so two map services are seeded. The added one is
            // deleted so other tests see only the seeded set.
            var added = await client.MapServices.Create(new MapServiceResource { DisplayName = "Gas", Url = "https://gis.orbit.example/gas" }).GetContentAsync();
            Assert.Equal(3, (await client.MapServices.GetAll().GetContentAsync()).Count());
            await client.MapServices.Delete(added).GetServiceResponseAsync();
            Assert.Equal(BaseMapProvider.ArcGISImageServiceLayer, (await client.BaseMaps.Get("Imagery").GetContentAsync()).Type);

            var map = await client.MapConfiguration.Get().GetContentAsync();
            Assert.Equal(MappingType.BuildYourOwn, map.MappingType);
            Assert.Equal(2, map.BaseMaps.Count());
            Assert.Equal("Downtown", map.OrbitTilePackages.Single().DisplayName);
            Assert.Equal("demo", (await client.TenantInfo.Get().GetContentAsync()).TenantAlias);
            Assert.Equal(HttpStatusCode.OK, (await client.AuthorizedPing("ViewTaskPage").GetResponseAsync()).StatusCode);
        }

        [Fact]
        public async Task TilePackagesWorkflowsAndHostedWorkflows_AreReadDownloadedAndCreated()
        {
            var client = _fixture.Client();
            var package = (await client.OrbitTilePackages.GetAll().GetContentAsync()).Single();
            var packageBytes = new MemoryStream();
            // The package bytes go to the stream the factory returns, and the using block disposes
            // what DownloadAsync returns. The byte count must equal the package's Size.
            using (await package.DownloadAsync(client.Client, () => packageBytes)) { }
            Assert.Equal(package.Size, packageBytes.ToArray().Length);

            var workflow = await client.Workflow.GetWorkflow(WorkflowId).GetContentAsync();
            var xaml = new MemoryStream();
            await client.Workflow.DownloadXamlAsync(workflow, () => xaml);
            Assert.StartsWith("<Activity", System.Text.Encoding.UTF8.GetString(xaml.ToArray()));

            // Uses the workflow's task type and a single ConditionOperation rather than a
            // grouping; the reply must carry a new ID and the same field name.
            var hosted = await client.HostedWorkflows.Create(new HostedWorkflowResource
            {
                WorkflowName = "Replace poor poles", TaskTypeID = workflow.TaskTypeID, StartOnCondition = TaskEvent.Completed,
                Condition = new ConditionOperation { FieldName = "Condition", RelationalOperator = RelationalOperator.Equal, Value = "P", PropertyType = PropertyType.ValidValues }
            }).GetContentAsync();
            Assert.NotEqual(Guid.Empty, hosted.ID);
            Assert.Equal("Condition", ((ConditionOperation)hosted.Condition).FieldName);
        }

        [Fact]
        public async Task TilePackageDownload_CancelledWhileTheRequestIsOut_EndsCancelled()
        {
            var client = _fixture.Client();
            var package = (await client.OrbitTilePackages.GetAll().GetContentAsync()).Single();
            // Cancels right after the call, while the request is still out; the download must then
            // end as cancelled.
            var cancel = new CancellationTokenSource();
            var download = package.DownloadAsync(client.Client, () => new MemoryStream(), cancel.Token, null);
            cancel.Cancel();
            // The ten-second delay bounds the wait. If the delay won, the download ignored the
            // token and hung.
            Assert.Same(download, await Task.WhenAny(download, Task.Delay(10000)));
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => download);
        }

        [Fact]
        public async Task Redlines_AreListedOnTheirTaskCreatedUpdatedAndDeleted()
        {
            var client = _fixture.Client();
            // This seeded task has one redline, and that redline's single graphic has a symbol of
            // type esriSLS.
            var task = await client.Tasks.Get(Guid.Parse("10000000-0000-0000-0000-000000000005")).GetContentAsync();
            var seeded = (await task.GetRedlines(client).GetContentAsync()).Single();
            Assert.Equal("esriSLS", (string)seeded.Graphics.Single().Symbol["type"]);

            var redline = new RedlineResource { TaskID = task.ID };
            redline.Graphics.Add(new RedlineGraphic { Geometry = Newtonsoft.Json.Linq.JObject.Parse("{\"x\":-104.98,\"y\":39.74}") });
            var created = await client.Redlines.Create(redline).GetContentAsync();
            var updated = await client.Redlines.Update(created).GetContentAsync();
            // An update with nothing changed must still return a new ETag.
            Assert.NotEqual(created.ETag, updated.ETag);
            Assert.Equal(-104.98, (double)(await client.Redlines.Get(created.ID).GetContentAsync()).Graphics.Single().Geometry["x"]);
            // The task now lists the seeded redline and the new one; deleting the new one leaves
            // one again.
            Assert.Equal(2, (await client.Tasks.Get(task.ID).GetContentAsync()).Redlines.Count());
            await client.Redlines.Delete(updated).GetServiceResponseAsync();
            Assert.Single((await client.Tasks.Get(task.ID).GetContentAsync()).Redlines);
        }

        [Fact]
        public async Task PhotosAndFiles_AreUploadedAndDownloadedIntact()
        {
            var client = _fixture.Client();
            var task = await client.Tasks.Get(Guid.Parse("10000000-0000-0000-0000-000000000006")).GetContentAsync();
            // 3000 bytes from a formula on the index, so any lost or reordered byte shows in the
            // comparison.
            var image = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
            var photo = await client.Photos.AddPhoto(task, new PhotoResource { TaskID = task.ID, Caption = "Base" }, "base.jpg", image).GetContentAsync();
            var file = await client.Files.AddFile(task, new FileResource { TaskID = task.ID, Filename = "notes.txt" }, new byte[] { 13, 10, 45, 45, 0 }).GetContentAsync();

            var photoBytes = new MemoryStream();
            // The same download call serves the photo and the file; each must match byte for byte
            // what was uploaded.
            await client.Files.DownloadAttachmentToStreamAsTask(photo, () => photoBytes);
            Assert.Equal(image, photoBytes.ToArray());
            var fileBytes = new MemoryStream();
            await client.Files.DownloadAttachmentToStreamAsTask((await task.GetFiles(client).GetContentAsync()).Single(), () => fileBytes);
            Assert.Equal(new byte[] { 13, 10, 45, 45, 0 }, fileBytes.ToArray());

            photo.Caption = "Pole base";
            Assert.Equal("Pole base", (await client.Photos.UpdatePhoto(photo).GetContentAsync()).Caption);
            await client.Photos.DeletePhoto(photo).GetServiceResponseAsync();
            await client.Files.DeleteFile(file).GetServiceResponseAsync();
            Assert.Empty((await client.Tasks.Get(task.ID).GetContentAsync()).Photos);
        }

        [Fact]
        public async Task Authenticators_AreLetInAndNoAuthenticatorGets401()
        {
            var client = _fixture.Client(false);
            var refused = await Assert.ThrowsAsync<DetailedHttpRequestException>(() => client.TaskTypes.GetAll().GetContentAsync());
            Assert.Equal(HttpStatusCode.Unauthorized, refused.StatusCode);

            // Client credentials pointed at the server's BaseUrl give a value starting "Bearer ",
            // and the same client is then let in; the API key after it works too.
            client.UseClientCredentials("tests", "secret", "orbit", _fixture.Server.BaseUrl);
            Assert.StartsWith("Bearer ", client.GetAuthenticator().Authenticate());
            Assert.NotEmpty(await client.TaskTypes.GetAll().GetContentAsync());
            client.UseApiKey(Guid.NewGuid(), "password");
            Assert.NotEmpty(await client.Inspectors.GetAll().GetContentAsync());
        }

        [Fact]
        public async Task TaskTypeMapService_IsTheTypesMapService()
        {
            var client = _fixture.Client();
            var pole = await client.TaskTypes.Get("PoleInspection").GetContentAsync();
            Assert.Equal("Electric", (await pole.GetMapService(client).GetContentAsync()).DisplayName);
        }

        [Fact]
        public async Task RedlinesListedOnTheirTask_CanBeUpdated()
        {
            var client = _fixture.Client();
            var task = await client.Tasks.Get(Guid.Parse("10000000-0000-0000-0000-000000000005")).GetContentAsync();
            var listed = (await task.GetRedlines(client).GetContentAsync()).First();
            // A redline taken from its task's list must carry an ETag the update accepts, and the
            // update returns a different one.
            Assert.NotEqual(listed.ETag, (await client.Redlines.Update(listed).GetContentAsync()).ETag);
        }

        [Fact]
        public async Task TaskPostedWithoutAssetId_TakesItFromItsLocation()
        {
            var client = _fixture.Client();
            var pole = await client.TaskTypes.Get("PoleInspection").GetContentAsync();
            // Only a location ObjectID is given. The task is deleted before the assert so a failed
            // check leaves nothing on the shared server.
            var created = await client.Tasks.Create(pole.ConstructTask(new LocationResource { ObjectID = 901 })).GetContentAsync();
            await client.Tasks.Delete(created).GetServiceResponseAsync();
            Assert.Equal(901, created.EntityObjectID);
        }

        [Fact]
        public async Task EOIDsOnlyTaskList_IsSentWhole()
        {
            var client = _fixture.Client();
            var pole = await client.TaskTypes.Get("PoleInspection").GetContentAsync();
            var current = new GetAllTaskOptions { Filter = TaskFilterType.Current, TaskTypeId = pole.ID };
            var rows = (await client.Tasks.GetAll(current).GetContentAsync()).Count();
            // With EOIDsOnly the whole list must come in one reply despite PageSize 2. The count
            // must match the full Current list and X-NextPageLink must be empty.
            current.EOIDsOnly = true;
            current.PageSize = 2;
            var ids = await client.Tasks.GetAll(current).GetServiceResponseAsync();
            Assert.True(rows > 2);
            Assert.Equal(rows, (await ids.GetContentAsync()).Count());
            Assert.Equal("", ids.Response.Headers.GetValues("X-NextPageLink").Single());
        }

        [Fact]
        public async Task Paging_FollowsXNextPageLinkUntilItIsEmpty()
        {
            var client = _fixture.Client();
            // Starts with pages of four and follows X-NextPageLink through client.Raw; an empty
            // string marks the last page.
            var response = await client.Tasks.GetAll(new GetAllTaskOptions { PageSize = 4 }).GetServiceResponseAsync();
            var paged = (await response.GetContentAsync()).ToList();
            var next = response.Response.Headers.GetValues("X-NextPageLink").Single();
            while (next != "")
            {
                response = await client.Raw.GetAll<TaskResource>(next).GetServiceResponseAsync();
                paged.AddRange(await response.GetContentAsync());
                next = response.Response.Headers.GetValues("X-NextPageLink").Single();
            }
            var all = (await client.Tasks.GetAll().GetContentAsync()).Select(t => t.ID).ToList();
            // More than 8 tasks at 4 per page means at least three pages were followed. The ids
            // must come in the same order as the unpaged list.
            Assert.True(paged.Count > 8);
            Assert.Equal(all, paged.Select(t => t.ID));
        }

        [Fact]
        public async Task SynchronousMode_ReadsCreatesUpdatesAndKeepsAnEmptyNextPageLink()
        {
            var client = _fixture.Client();
            // Only this client runs synchronously; the fixture hands each test a new one.
            client.RunAllRequestsSynchronously();
            var pole = await client.TaskTypes.Get("PoleInspection").GetContentAsync();
            var created = await client.Tasks.Create(NewPoleTask(pole, 902)).GetContentAsync();
            Assert.Equal("Pole Inspection P-902", created.DisplayName);
            created.Properties["Condition"] = "G";
            Assert.Equal("G", (await client.Tasks.Update(created).GetContentAsync()).Properties["Condition"]);

            var lastPage = await client.Tasks.GetAll(new GetAllTaskOptions { DisplayNamePattern = "P-902" }).GetServiceResponseAsync();
            Assert.Equal(created.ID, (await lastPage.GetContentAsync()).Single().ID);
            Assert.Equal("", lastPage.Response.Headers.GetValues("X-NextPageLink").Single());
            await client.Tasks.Delete(created).GetServiceResponseAsync();
            // GetServiceResponseAsync hands back the 404 response instead of throwing as
            // GetContentAsync does.
            Assert.Equal(HttpStatusCode.NotFound, (await client.Tasks.Get(created.ID).GetServiceResponseAsync()).Response.StatusCode);
        }
    }
}
