/*
 * Checks that each task query's options become the expected request URI, including under a German
 * culture where numbers and dates format differently. Requests yields pairs of a function that
 * builds a request from a client and the URI that request must have. The theory builds each
 * request on a client whose handler throws, so the URI is read from the request message and
 * nothing is sent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices;
using MELSALIO.Orbit.TaskServices.Operations;
using Xunit;

namespace MELSALIO.Tests.Orbit
{
    [Collection("Orbit")]
    public class QueryStringTests
    {
        private static readonly Guid TypeId = Guid.Parse("33333333-3333-3333-3333-333333333333");
        private static readonly DateTime Start = new DateTime(2024, 5, 1, 8, 0, 0, DateTimeKind.Utc);
        private static readonly DateTime End = new DateTime(2024, 5, 31, 8, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Dates must appear as round-trip UTC text with seven fraction digits and percent-encoded
        /// colons.
        /// </summary>
        private const string Dates = "startDate=2024-05-01T08%3A00%3A00.0000000Z&endDate=2024-05-31T08%3A00%3A00.0000000Z";

        public static IEnumerable<object[]> Requests()
        {
            // Every option set at once. Names are written in lower camel case, the space becomes
            // +, # is encoded, the bounding box is joined with encoded commas, and 1.5 keeps its
            // decimal point.
            yield return Case(c => c.Tasks.GetAll(new GetAllTaskOptions
                {
                    Filter = TaskFilterType.Current, TaskTypeId = TypeId, Page = 2, PageSize = 50, DisplayNamePattern = "Pole #1",
                    BoundingBox = new[] { 1.5, 2, 3, 4 }, DisableHypermedia = true, EOIDsOnly = true
                }),
                "api/Tasks?filter=current&taskTypeId=33333333-3333-3333-3333-333333333333&page=2&pageSize=50" +
                "&displayNamePattern=Pole+%231&bbox=1.5%2C2%2C3%2C4&disableHypermedia=true&eoidsOnly=true");
            // A false flag and an empty pattern are left out, leaving no query string at all.
            yield return Case(c => c.Tasks.GetAll(new GetAllTaskOptions { DisableHypermedia = false, DisplayNamePattern = "" }), "api/Tasks");
            // The two-number bounding box does not appear in this URI, and TaskTypeId keeps its
            // capital letters here.
            yield return Case(c => c.Queries.AllTasks(new AllTasksOptions { TaskTypeId = TypeId, StartDate = Start, EndDate = End, BoundingBox = new[] { 1.0, 2 } }),
                "api/Tasks/query/AllTasks?TaskTypeId=33333333-3333-3333-3333-333333333333&" + Dates);
            yield return Case(c => c.Queries.CompletedWithin(new CompletedWithinTaskOptions { StartDate = Start, EndDate = End, EOIDsOnly = true }),
                "api/Tasks/query/CompletedWithin?" + Dates + "&eoidsOnly=true");
            // includeCompleted is written as True with a capital T, while the false EOIDsOnly is
            // left out.
            yield return Case(c => c.Queries.DueWithin(new DueWithinTaskOptions { StartDate = Start, EndDate = End, IncludeCompleted = true, EOIDsOnly = false }),
                "api/Tasks/query/DueWithin?" + Dates + "&includeCompleted=True");
            // Negative numbers keep their minus sign and decimal point.
            yield return Case(c => c.Queries.LastCompleted(new LastCompletedTaskOptions { TaskTypeId = TypeId, BoundingBox = new[] { -1.25, 2, 3, 4 } }),
                "api/Tasks/query/LastCompleted?TaskTypeId=33333333-3333-3333-3333-333333333333&bbox=-1.25%2C2%2C3%2C4");
            yield return Case(c => c.Queries.NextDue(new NextDueTaskOptions { EOIDsOnly = true }), "api/Tasks/query/NextDue?eoidsOnly=true");
            yield return Case(c => c.Queries.ByEOIDs(new ByEOIDsTaskOptions { EOIDs = new[] { 3, 7, 9 } }), "api/Tasks/query/ByEOIDs?eoids=3%2C7%2C9");
            // An empty EOID list is left out rather than written as an empty parameter.
            yield return Case(c => c.Queries.ByEOIDs(new ByEOIDsTaskOptions { EOIDs = new int[0] }), "api/Tasks/query/ByEOIDs");
        }

        /// <summary>
        /// Wraps one pair in the object array that MemberData hands to the theory.
        /// </summary>
        private static object[] Case(Func<TaskServicesClient, ServiceRequest<IEnumerable<TaskResource>>> request, string expected)
        {
            return new object[] { request, expected };
        }

        [Theory]
        [MemberData(nameof(Requests))]
        public void Options_BecomeTheQueryStringWhateverTheCulture(Func<TaskServicesClient, ServiceRequest<IEnumerable<TaskResource>>> request, string expected)
        {
            // The culture is saved so finally can restore it. de-DE uses a comma as its decimal
            // separator, which would show up in the bbox values if formatting followed the current
            // culture.
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // The handler throws if it is ever reached, so the test fails if building a
                // request also sends it.
                var client = AnsweringHandler.Client(new AnsweringHandler((r, n) => throw new InvalidOperationException("nothing is sent")));

                Assert.Equal(expected, request(client).RequestMessage.RequestUri.ToString());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
