/*
 * Runs one round trip against Task Services: it lists the task types, creates a PoleInspection
 * task, marks it completed, then queries the completed tasks. The client is signed in before any
 * call, and every request is awaited in order inside Run. The creation and update each use the
 * resource the server returned last, so the ID and links come from the server. Main turns any
 * failure into exit code 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MELSALIO.Orbit.Services.Authentication;
using MELSALIO.Orbit.Services.Configuration;
using MELSALIO.Orbit.TaskServices;

namespace TaskServicesExample
{
    /// <summary>
    /// Lists the task types, creates a pole inspection, completes it and finds it again among the
    /// tasks completed since yesterday. The service is the one orbit.config names (in the
    /// ApplicationData folder), or the base URL given as the first argument; the client signs in
    /// with client credentials at the service's own oauth/token.
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            try
            {
                // GetResult blocks until Run ends and rethrows its exception unwrapped, not as an
                // AggregateException.
                Run(args).GetAwaiter().GetResult();
                return 0;
            }
            catch (Exception e)
            {
                // Writes the whole exception, stack trace included, to standard error.
                Console.Error.WriteLine(e);
                return 1;
            }
        }

        static async Task Run(string[] args)
        {
            // Without an argument a null contract is passed, so the configuration comes from
            // orbit.config.
            var config = new Config(args.Length > 0 ? new ConfigContract { BaseUrl = args[0] } : null);
            Console.WriteLine("Task Services at {0}", config.BaseUrl);
            var client = new TaskServicesClient(null, config);
            client.UseClientCredentials("example-client", "example-secret", config.BaseUrl, config.BaseUrl);

            var taskTypes = (await client.TaskTypes.GetAll().GetContentAsync()).ToList();
            Console.WriteLine("Task types:");
            foreach (var type in taskTypes)
            {
                Console.WriteLine("  {0} ({1}): {2}", type.Name, type.DisplayName,
                    string.Join(", ", type.Properties.Select(p => p.Name + ":" + p.Type)));
                foreach (var validValue in type.ValidValues)
                    Console.WriteLine("    {0}: {1}", validValue.Name, string.Join(", ", validValue.Values.Select(v => v.Key + "=" + v.Value)));
            }

            // First throws InvalidOperationException when the service has no task type named
            // PoleInspection, which stops the run through Main's catch.
            var poleType = taskTypes.First(t => t.Name == "PoleInspection");
            var task = poleType.ConstructTask(new LocationResource { Gps = new GpsResource { Lat = 39.7506, Lng = -104.9761 } });
            task.EntityObjectID = 106;
            // Midnight of today's UTC date plus seven days.
            task.DueDate = DateTime.UtcNow.Date.AddDays(7);
            task.Properties["PoleNumber"] = "P-106";
            task.Properties["Condition"] = "F";
            // Properties mix string and integer values; they are sent as given.
            task.Properties["Height"] = 30;

            var created = await client.Tasks.Create(task).GetContentAsync();
            Console.WriteLine("Created:");
            Print(created);
            Console.WriteLine("  links: {0}", string.Join(", ", created.Links.Select(l => l.Rel + " " + l.Verb + " " + l.HRef)));

            // The object returned by Create is changed and sent back, so the update carries the
            // server's ID and links.
            created.Status = Status.Completed;
            created.Properties["Condition"] = "G";
            var completed = await client.Tasks.Update(created).GetContentAsync();
            Console.WriteLine("Completed:");
            Print(completed);

            // The window starts at local midnight yesterday; the end is a minute past now, so a
            // completion stamped at this moment still falls inside it.
            var since = DateTime.Now.Date.AddDays(-1);
            var found = (await client.Queries.CompletedWithin(since, DateTime.Now.AddMinutes(1), poleType).GetContentAsync()).ToList();
            Console.WriteLine("Completed within {0:yyyy-MM-dd} and now: {1} task(s)", since, found.Count);
            foreach (var t in found)
                Print(t, t.ID == created.ID ? " <- the task created above" : "");
        }

        /// <summary>
        /// Prints one task on two lines; the point is written as longitude then latitude, and note
        /// is appended at the end of the first line.
        /// </summary>
        static void Print(TaskResource task, string note = "")
        {
            // ToUniversalTime treats a completion date of unspecified kind as local time before
            // converting it.
            Console.WriteLine("  {0} [{1}] asset {2} at {3}, due {4:yyyy-MM-dd}, {5}, {6}{7}",
                task.DisplayName, task.Status, task.EntityObjectID,
                task.HasGpsLocation() ? task.Location.Gps.Lng + "," + task.Location.Gps.Lat : "no point",
                task.DueDate, task.CompletionDate.HasValue ? task.CompletionDate.Value.ToUniversalTime().ToString("'completed' yyyy-MM-dd HH:mm 'UTC'") : "not completed",
                string.Join(" ", task.Properties.Select(p => p.Key + "=" + p.Value)), note);
            Console.WriteLine("    id {0}, href {1}", task.ID, task.HRef);
        }
    }
}
