// Stand-in of the Task Services cloud service: answers the Task Services client on a loopback URL, data in memory seeded from seed.json.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using MELSALIO.Orbit.TaskServices;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;
using Newtonsoft.Json;

namespace TaskServicesStandIn
{
    /// <summary>
    /// Serves the Task Services endpoints under one base URL. Resources are read and written with
    /// the client's own classes and converters, dates in UTC; every request but POST oauth/token
    /// must carry an Authorization header. Requests are answered one at a time over the store.
    /// </summary>
    public class TaskServicesServer : IDisposable
    {
        private static readonly JsonSerializerSettings Json = new JsonSerializerSettings
        {
            Converters = OrbitJsonMediaTypeFormatter.JsonSettings.Converters,
            DateTimeZoneHandling = DateTimeZoneHandling.Utc
        };

        private readonly HttpListener _listener = new HttpListener();
        private readonly List<Route> _routes = new List<Route>();
        private readonly Store _store;
        private readonly string _basePath;
        private Func<TaskResource, TaskResource> _task;
        private Func<PhotoResource, PhotoResource> _photo;
        private Func<FileResource, FileResource> _file;
        private Func<RedlineResource, RedlineResource> _redline;
        private Func<BaseMapResource, BaseMapResource> _baseMap;
        private Func<MapServiceResource, MapServiceResource> _mapService;
        private Func<OrbitTilePackageResource, OrbitTilePackageResource> _tilePackage;

        public string BaseUrl { get; }

        public static void Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: TaskServicesServer.exe http://127.0.0.1:PORT/");
                Environment.Exit(1);
            }

            using (var server = new TaskServicesServer(args[0], Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json")))
            {
                Console.WriteLine("Task Services stand-in listening on {0}", server.BaseUrl);
                new ManualResetEvent(false).WaitOne();
            }
        }

        public TaskServicesServer(string baseUrl, string seedFile)
        {
            BaseUrl = baseUrl.TrimEnd('/') + "/";
            _basePath = new Uri(BaseUrl).AbsolutePath;
            _store = Store.Load(seedFile, BaseUrl);
            AddRoutes();
            _listener.Prefixes.Add(BaseUrl);
            _listener.Start();
            Task.Run(Listen);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void AddRoutes()
        {
            On("POST", "oauth/token", IssueToken);
            On("GET", "api/utility/AuthorizedPing", r => new Reply());
            On("GET", "api/Tasks/query/{kind}", Query);
            On("GET", "api/Tasks/{id}/Files", r => Reply.Json(_store.Files.Where(f => f.TaskID == Guid.Parse(r["id"])).Select(_file)));
            On("GET", "api/Tasks/{id}/Photos", r => Reply.Json(_store.Photos.Where(p => p.TaskID == Guid.Parse(r["id"])).Select(_photo)));
            On("GET", "api/Tasks/{id}/Redlines", r => Reply.Json(_store.Redlines.Where(p => p.TaskID == Guid.Parse(r["id"])).Select(_redline)));
            On("GET", "api/TaskTypes/{id}/Bounds", r => Reply.Json(Bounds(Guid.Parse(r["id"]))));
            On("POST", "api/Photos", r => Attach(r, "photo-resource", _store.Photos, p => p.TaskID, _photo));
            On("POST", "api/Files", r => Attach(r, "file-resource", _store.Files, f => f.TaskID, _file));
            On("GET", "api/Maps", r => Reply.Json(MapConfiguration()));
            On("GET", "api/TenantInfo", r => Reply.Json(Linked(_store.TenantInfo, "api/TenantInfo")));
            On("GET", "attachments/{id}", AttachmentViewer);
            On("GET", "blobs/{*path}", r => _store.Content.TryGetValue("blobs/" + r["path"], out var bytes)
                ? new Reply { Body = bytes, ContentType = MimeMapping.GetMimeMapping(r["path"]) }
                : Reply.Error(404, "No file " + r["path"]));

            _task = Resources("api/Tasks", _store.Tasks, t => t.DisplayName, true, TaskLinks, SaveTask, ListTasks);
            Resources("api/TaskTypes", _store.TaskTypes, t => t.Name, true, TaskTypeLinks);
            Resources("api/ValidValues", _store.ValidValues, v => v.Name, true);
            Resources("api/Inspectors", _store.Inspectors, i => i.Upn, false);
            _mapService = Resources("api/MapServices", _store.MapServices, m => m.DisplayName, true);
            _baseMap = Resources("api/BaseMaps", _store.BaseMaps, b => b.DisplayName, true);
            _tilePackage = Resources("api/OrbitTilePackages", _store.OrbitTilePackages, t => t.DisplayName, true);
            Resources("api/Workflows", _store.Workflows, w => w.WorkflowName, false);
            Resources("api/HostedWorkflows", _store.HostedWorkflows, w => w.WorkflowName, true);
            _redline = Resources("api/redlines", _store.Redlines, r => null, true, null, (redline, old) => redline.ETag = Guid.NewGuid().ToString("N"));
            _photo = Resources("api/Photos", _store.Photos, p => p.Caption, true);
            _file = Resources("api/Files", _store.Files, f => f.Filename, true);
        }

        /// <summary>
        /// Adds a route; {name} matches one path segment, {*name} the rest of the path.
        /// </summary>
        private void On(string method, string pattern, Func<Request, Reply> handler)
        {
            var regex = "^" + Regex.Replace(Regex.Replace(pattern, @"\{\*(\w+)\}", "(?<$1>.+)"), @"\{(\w+)\}", "(?<$1>[^/]+)") + "$";
            _routes.Add(new Route { Method = method, Pattern = new Regex(regex, RegexOptions.IgnoreCase), Handler = handler });
        }

        /// <summary>
        /// GET all, GET by ID or name, and when writable POST, PUT and DELETE on one kind of
        /// resource; returns the function that sets a resource's HRef and links before it is sent.
        /// </summary>
        private Func<T, T> Resources<T>(string path, List<T> items, Func<T, string> name, bool writable,
            Func<T, IEnumerable<LinkResource>> links = null, Action<T, T> saving = null,
            Func<Request, Func<T, T>, Reply> list = null) where T : HypermediaResource
        {
            var idProperty = typeof(T).GetProperty("ID");
            Func<T, Guid> id = item => (Guid)idProperty.GetValue(item);
            Func<string, T> find = key => items.FirstOrDefault(item => Guid.TryParse(key, out var guid)
                ? id(item) == guid
                : string.Equals(name(item), key, StringComparison.OrdinalIgnoreCase));
            Func<T, T> linked = item =>
            {
                var href = path + "/" + id(item);
                Linked(item, href);
                if (writable)
                {
                    item.Links.Add(new LinkResource(href, "Update", HttpVerb.Put));
                    item.Links.Add(new LinkResource(href, "Delete", HttpVerb.Delete));
                }
                foreach (var link in links?.Invoke(item) ?? Enumerable.Empty<LinkResource>())
                    item.Links.Add(link);
                return item;
            };

            On("GET", path, r => list != null ? list(r, linked) : Reply.Json(items.Select(linked)));
            On("GET", path + "/{key}", r => find(r["key"]) is T item ? Reply.Json(linked(item)) : Reply.Error(404, "No " + r["key"]));
            if (!writable)
                return linked;

            On("POST", path, r =>
            {
                var item = r.Body<T>();
                if (id(item) == Guid.Empty)
                    idProperty.SetValue(item, Guid.NewGuid());
                saving?.Invoke(item, null);
                items.Add(item);
                return Reply.Created(linked(item), BaseUrl + item.HRef);
            });
            On("PUT", path + "/{key}", r =>
            {
                var old = find(r["key"]);
                if (old == null)
                    return Reply.Error(404, "No " + r["key"]);
                var item = r.Body<T>();
                idProperty.SetValue(item, id(old));
                saving?.Invoke(item, old);
                items[items.IndexOf(old)] = item;
                return Reply.Json(linked(item));
            });
            On("DELETE", path + "/{key}", r => items.Remove(find(r["key"])) ? new Reply { Status = 204 } : Reply.Error(404, "No " + r["key"]));
            return linked;
        }

        private static T Linked<T>(T resource, string href) where T : HypermediaResource
        {
            resource.HRef = href;
            resource.Links = new HashSet<LinkResource>();
            return resource;
        }

        #region Tasks

        /// <summary>
        /// Attachments and redlines are read from their own stores, so a task always lists what is
        /// stored for it.
        /// </summary>
        private IEnumerable<LinkResource> TaskLinks(TaskResource task)
        {
            var href = "api/Tasks/" + task.ID;
            task.Photos = _store.Photos.Where(p => p.TaskID == task.ID).Select(_photo).ToList();
            task.Files = _store.Files.Where(f => f.TaskID == task.ID).Select(_file).ToList();
            task.Redlines = _store.Redlines.Where(r => r.TaskID == task.ID)
                .Select(r => new RedlineMetadataResource { ID = r.ID, ETag = r.ETag, HRef = "api/redlines/" + r.ID }).ToList();

            yield return new LinkResource("api/TaskTypes/" + task.TaskTypeID, "Type", HttpVerb.Get);
            if (task.Owner.HasValue)
                yield return new LinkResource("api/Inspectors/" + task.Owner, "Inspector", HttpVerb.Get);
            yield return new LinkResource(href + "/Files", "Files", HttpVerb.Get);
            yield return new LinkResource(href + "/Photos", "Photos", HttpVerb.Get);
            yield return new LinkResource(href + "/Redlines", "Redlines", HttpVerb.Get);
            yield return new LinkResource("attachments/" + task.ID, "AttachmentViewer", HttpVerb.Get);
        }

        /// <summary>
        /// A task needs a known task type; it keeps its creation date, is dated when completed
        /// without a date, and is named from its type's display name format when sent unnamed.
        /// Sent with no asset id, it takes its location's ObjectID as the asset id.
        /// </summary>
        private void SaveTask(TaskResource task, TaskResource old)
        {
            var taskType = _store.TaskTypes.FirstOrDefault(t => t.ID == task.TaskTypeID)
                ?? throw new ArgumentException("No task type " + task.TaskTypeID);
            task.CreatedDate = old?.CreatedDate ?? DateTime.UtcNow;
            if (task.EntityObjectID == 0 && task.Location?.ObjectID != null)
                task.EntityObjectID = task.Location.ObjectID.Value;
            if (task.Status == Status.Completed && task.CompletionDate == null)
                task.CompletionDate = DateTime.UtcNow;
            if (string.IsNullOrEmpty(task.DisplayName))
                task.DisplayName = TaskDisplayName.CalculateDisplayName(task.Properties, taskType, _store.ValidValues);
        }

        /// <summary>
        /// One page of the tasks (page from 1, 50 a page by default), oldest first; X-NextPageLink
        /// holds the next page's URL, empty on the last page. An eoidsOnly list is sent whole.
        /// </summary>
        private Reply ListTasks(Request r, Func<TaskResource, TaskResource> linked)
        {
            var tasks = Selected(r);
            switch ((r["filter"] ?? "none").ToLowerInvariant())
            {
                case "current": tasks = tasks.Where(t => t.Status != Status.Completed); break;
                case "completed": tasks = tasks.Where(t => t.Status == Status.Completed); break;
                case "assigned": tasks = tasks.Where(t => t.Owner.HasValue); break;
                case "unassigned": tasks = tasks.Where(t => !t.Owner.HasValue); break;
                case "none": break;
                default: return Reply.Error(400, "Unknown filter " + r["filter"]);
            }
            if (!string.IsNullOrEmpty(r["displayNamePattern"]))
            {
                var pattern = new Regex(Regex.Escape(r["displayNamePattern"]).Replace(@"\*", ".*"), RegexOptions.IgnoreCase);
                tasks = tasks.Where(t => t.DisplayName != null && pattern.IsMatch(t.DisplayName));
            }

            var all = tasks.OrderBy(t => t.CreatedDate).ThenBy(t => t.ID).ToList();
            var whole = EOIDsOnly(r);
            var page = whole ? 1 : Math.Max(1, int.Parse(r["page"] ?? "1", CultureInfo.InvariantCulture));
            var pageSize = whole ? all.Count : int.Parse(r["pageSize"] ?? "50", CultureInfo.InvariantCulture);
            var reply = TaskList(r, all.Skip((page - 1) * pageSize).Take(pageSize));
            var next = HttpUtility.ParseQueryString(r.Http.Url.Query);
            next["page"] = (page + 1).ToString(CultureInfo.InvariantCulture);
            reply.Headers["X-NextPageLink"] = page * pageSize < all.Count ? "api/Tasks?" + next : "";
            return reply;
        }

        /// <summary>
        /// Per asset (task type and EntityObjectID) the last completed or the next due task; the
        /// tasks completed, due (with or without completed ones) or created within the dates; the
        /// tasks of the given EOIDs. Dates run from startDate up to, not including, endDate.
        /// </summary>
        private Reply Query(Request r)
        {
            var tasks = Selected(r);
            var start = Date(r["startDate"], DateTime.MinValue);
            var end = Date(r["endDate"], DateTime.MaxValue);
            Func<DateTime?, bool> within = date => date >= start && date < end;
            Func<TaskResource, bool> completed = t => t.Status == Status.Completed;
            switch (r["kind"].ToLowerInvariant())
            {
                case "lastcompleted":
                    tasks = tasks.Where(completed).GroupBy(t => new { t.TaskTypeID, t.EntityObjectID })
                        .Select(g => g.OrderByDescending(t => t.CompletionDate).First());
                    break;
                case "nextdue":
                    tasks = tasks.Where(t => !completed(t) && t.DueDate.HasValue).GroupBy(t => new { t.TaskTypeID, t.EntityObjectID })
                        .Select(g => g.OrderBy(t => t.DueDate).First());
                    break;
                case "completedwithin":
                    tasks = tasks.Where(t => completed(t) && within(t.CompletionDate));
                    break;
                case "duewithin":
                    var includeCompleted = bool.Parse(r["includeCompleted"] ?? "false");
                    tasks = tasks.Where(t => within(t.DueDate) && (includeCompleted || !completed(t)));
                    break;
                case "alltasks":
                    tasks = tasks.Where(t => within(t.CreatedDate));
                    break;
                case "byeoids":
                    var eoids = (r["eoids"] ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(long.Parse).ToList();
                    tasks = tasks.Where(t => eoids.Contains(t.EntityObjectID));
                    break;
                default:
                    return Reply.Error(404, "No query " + r["kind"]);
            }
            return TaskList(r, tasks);
        }

        /// <summary>
        /// The stored tasks of taskTypeId, whose GPS point lies in bbox (xmin,ymin,xmax,ymax),
        /// when those are given.
        /// </summary>
        private IEnumerable<TaskResource> Selected(Request r)
        {
            IEnumerable<TaskResource> tasks = _store.Tasks;
            if (r["taskTypeId"] != null)
                tasks = tasks.Where(t => t.TaskTypeID == Guid.Parse(r["taskTypeId"]));
            if (r["bbox"] != null)
            {
                var box = r["bbox"].Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                tasks = tasks.Where(t => t.HasGpsLocation() && t.Location.Gps.Lng >= box[0] && t.Location.Gps.Lat >= box[1]
                    && t.Location.Gps.Lng <= box[2] && t.Location.Gps.Lat <= box[3]);
            }
            return tasks;
        }

        /// <summary>
        /// With eoidsOnly=true each task is sent as its ID and EntityObjectID alone.
        /// </summary>
        private Reply TaskList(Request r, IEnumerable<TaskResource> tasks)
        {
            return EOIDsOnly(r)
                ? Reply.Json(tasks.Select(t => new { t.ID, t.EntityObjectID }))
                : Reply.Json(tasks.Select(_task));
        }

        private static bool EOIDsOnly(Request r)
        {
            return string.Equals(r["eoidsOnly"], "true", StringComparison.OrdinalIgnoreCase);
        }

        private static DateTime Date(string value, DateTime absent)
        {
            return value == null ? absent : DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        #endregion

        private IEnumerable<LinkResource> TaskTypeLinks(TaskTypeResource taskType)
        {
            // The valid value lists are those the type's properties name.
            var used = taskType.Properties.OfType<ValidValuesTaskTypePropertyResource>().Select(p => p.ValidValue).ToList();
            taskType.ValidValues = new HashSet<ValidValueResource>(_store.ValidValues.Where(v => used.Contains(v.ID)));
            yield return new LinkResource("api/TaskTypes/" + taskType.ID + "/Bounds", "Bounds", HttpVerb.Get);
            if (taskType.MapService != Guid.Empty)
                yield return new LinkResource("api/MapServices/" + taskType.MapService, "MapService", HttpVerb.Get);
        }

        /// <summary>
        /// The envelope of the GPS points of the type's tasks; null when none has one.
        /// </summary>
        private EnvelopeResource Bounds(Guid taskTypeId)
        {
            var points = _store.Tasks.Where(t => t.TaskTypeID == taskTypeId && t.HasGpsLocation()).Select(t => t.Location.Gps).ToList();
            return points.Count == 0 ? null : new EnvelopeResource
            {
                XMin = points.Min(p => p.Lng.Value), YMin = points.Min(p => p.Lat.Value),
                XMax = points.Max(p => p.Lng.Value), YMax = points.Max(p => p.Lat.Value)
            };
        }

        private MapConfigurationResource MapConfiguration()
        {
            var map = Linked(_store.MapConfiguration, "api/Maps");
            map.BaseMaps = _store.BaseMaps.Select(_baseMap).ToList();
            map.OperationalMaps = _store.MapServices.Select(_mapService).ToList();
            map.OrbitTilePackages = _store.OrbitTilePackages.Select(_tilePackage).ToList();
            return map;
        }

        /// <summary>
        /// A multipart upload: the resource's JSON in one part, the file in the other. The file is
        /// kept under blobs/ and the resource's Url points at it.
        /// </summary>
        private Reply Attach<T>(Request r, string resourcePart, List<T> items, Func<T, Guid> taskId, Func<T, T> linked)
            where T : HypermediaResource, IFileAttachmentResource
        {
            var parts = r.Parts();
            var resource = JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(parts.First(p => p.Name == resourcePart).Bytes), Json);
            var file = parts.First(p => p.Name != resourcePart);
            if (_store.Tasks.All(t => t.ID != taskId(resource)))
                return Reply.Error(400, "No task " + taskId(resource));

            resource.ID = Guid.NewGuid();
            var key = "blobs/" + resourcePart.Replace("-resource", "s") + "/" + resource.ID + "/" + file.FileName;
            _store.Content[key] = file.Bytes;
            resource.Url = new Uri(BaseUrl + key);
            items.Add(resource);
            return Reply.Created(linked(resource), BaseUrl + resource.HRef);
        }

        private Reply AttachmentViewer(Request r)
        {
            var id = Guid.Parse(r["id"]);
            var attachments = _store.Photos.Where(p => p.TaskID == id).Select(p => new { p.Url, Name = p.Caption ?? p.Url.Segments.Last() })
                .Concat(_store.Files.Where(f => f.TaskID == id).Select(f => new { f.Url, Name = f.Filename }));
            var html = "<html><body><ul>" + string.Concat(attachments.Select(a =>
                $"<li><a href=\"{a.Url}\">{WebUtility.HtmlEncode(a.Name)}</a></li>")) + "</ul></body></html>";
            return new Reply { Body = Encoding.UTF8.GetBytes(html), ContentType = "text/html; charset=utf-8" };
        }

        /// <summary>
        /// Stands in for the sign-in service: client credentials get a bearer token for an hour.
        /// </summary>
        private static Reply IssueToken(Request r)
        {
            var form = HttpUtility.ParseQueryString(Encoding.UTF8.GetString(r.Bytes()));
            if (form["grant_type"] != "client_credentials")
                return Reply.Json(new { error = "unsupported_grant_type" }, 400);
            if (string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
                return Reply.Json(new { error = "invalid_client" }, 401);
            // Under OAuth 2.0 a token endpoint must authenticate the client, but this stub accepts
            // any non-empty id and secret and returns a random token that it never records.
            return Reply.Json(new { access_token = Guid.NewGuid().ToString("N"), token_type = "Bearer", expires_in = 3600 });
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                var path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring(_basePath.Length)).TrimEnd('/');
                var request = new Request { Http = context.Request, Query = HttpUtility.ParseQueryString(context.Request.Url.Query) };
                var route = _routes.FirstOrDefault(x => x.Method == context.Request.HttpMethod && (request.Route = x.Pattern.Match(path)).Success);
                // Under OAuth 2.0 bearer usage a resource server validates the token, but here any
                // non-empty Authorization header passes, whatever it holds and whether or not it
                // was issued.
                if (path != "oauth/token" && string.IsNullOrEmpty(context.Request.Headers["Authorization"]))
                    reply = Reply.Error(401, "Authorization has been denied for this request.");
                else if (route == null)
                    reply = Reply.Error(404, "No resource at " + path);
                else
                    lock (_store)
                        reply = route.Handler(request);
            }
            catch (Exception e) when (e is JsonException || e is FormatException || e is ArgumentException || e is InvalidOperationException)
            {
                reply = Reply.Error(400, e.Message);
            }
            catch (Exception e)
            {
                reply = Reply.Error(500, e.Message);
            }

            try
            {
                reply.Write(context.Response);
            }
            catch (Exception)
            {
                // The caller went away before the answer was written.
            }
        }

        private class Route
        {
            public string Method;
            public Regex Pattern;
            public Func<Request, Reply> Handler;
        }

        private class Request
        {
            public HttpListenerRequest Http;
            public Match Route;
            public NameValueCollection Query;
            private byte[] _bytes;

            /// <summary>
            /// A route value, else a query parameter (names match without regard to case).
            /// </summary>
            public string this[string name] => Route.Groups[name].Success ? Route.Groups[name].Value : Query[name];

            public byte[] Bytes()
            {
                if (_bytes == null)
                {
                    using (var buffer = new MemoryStream())
                    {
                        Http.InputStream.CopyTo(buffer);
                        _bytes = buffer.ToArray();
                    }
                }
                return _bytes;
            }

            public T Body<T>()
            {
                return JsonConvert.DeserializeObject<T>(Encoding.UTF8.GetString(Bytes()), Json)
                    ?? throw new FormatException("No " + typeof(T).Name + " in the request");
            }

            /// <summary>
            /// The parts of a multipart body. Read as ISO-8859-1, one char a byte, so the parts'
            /// bytes come back unchanged.
            /// </summary>
            public List<Part> Parts()
            {
                var latin1 = Encoding.GetEncoding("ISO-8859-1");
                var boundary = "--" + Regex.Match(Http.ContentType, "boundary=\"?([^\";]+)").Groups[1].Value;
                var parts = new List<Part>();
                foreach (var chunk in latin1.GetString(Bytes()).Split(new[] { boundary }, StringSplitOptions.None).Skip(1))
                {
                    var headerEnd = chunk.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    if (chunk.StartsWith("--") || headerEnd < 0)
                        break;
                    var headers = chunk.Substring(0, headerEnd);
                    parts.Add(new Part
                    {
                        Name = Regex.Match(headers, "\\bname=\"?([^\";\r\n]+)").Groups[1].Value,
                        FileName = Regex.Match(headers, "\\bfilename=\"?([^\";\r\n]+)").Groups[1].Value,
                        Bytes = latin1.GetBytes(chunk.Substring(headerEnd + 4, chunk.Length - headerEnd - 6))
                    });
                }
                return parts;
            }
        }

        private class Part
        {
            public string Name;
            public string FileName;
            public byte[] Bytes;
        }

        private class Reply
        {
            public int Status = 200;
            public byte[] Body = new byte[0];
            public string ContentType = "application/json; charset=utf-8";
            public readonly Dictionary<string, string> Headers = new Dictionary<string, string>();

            public static Reply Json(object content, int status = 200)
            {
                return new Reply { Status = status, Body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(content, TaskServicesServer.Json)) };
            }

            public static Reply Created(object content, string location)
            {
                var reply = Json(content, 201);
                reply.Headers["Location"] = location;
                return reply;
            }

            public static Reply Error(int status, string message)
            {
                return Json(new { Message = message }, status);
            }

            public void Write(HttpListenerResponse response)
            {
                response.StatusCode = Status;
                response.ContentType = ContentType;
                foreach (var header in Headers)
                    response.Headers.Add(header.Key, header.Value);
                response.ContentLength64 = Body.Length;
                response.OutputStream.Write(Body, 0, Body.Length);
                response.Close();
            }
        }

        /// <summary>
        /// Everything the service holds. The seed's dates are moved by the days between its
        /// SeedDate and today, so they lie around today; its Blobs (text) become the files served
        /// under blobs/, and relative file URLs are made absolute on the base URL.
        /// </summary>
        private class Store
        {
            public DateTime SeedDate;
            public List<TaskTypeResource> TaskTypes = new List<TaskTypeResource>();
            public List<ValidValueResource> ValidValues = new List<ValidValueResource>();
            public List<InspectorResource> Inspectors = new List<InspectorResource>();
            public List<MapServiceResource> MapServices = new List<MapServiceResource>();
            public List<BaseMapResource> BaseMaps = new List<BaseMapResource>();
            public List<OrbitTilePackageResource> OrbitTilePackages = new List<OrbitTilePackageResource>();
            public List<WorkflowResource> Workflows = new List<WorkflowResource>();
            public List<HostedWorkflowResource> HostedWorkflows = new List<HostedWorkflowResource>();
            public List<TaskResource> Tasks = new List<TaskResource>();
            public List<RedlineResource> Redlines = new List<RedlineResource>();
            public List<PhotoResource> Photos = new List<PhotoResource>();
            public List<FileResource> Files = new List<FileResource>();
            public TenantInfoResource TenantInfo = new TenantInfoResource();
            public MapConfigurationResource MapConfiguration = new MapConfigurationResource();
            public Dictionary<string, string> Blobs = new Dictionary<string, string>();
            [JsonIgnore]
            public Dictionary<string, byte[]> Content;

            public static Store Load(string seedFile, string baseUrl)
            {
                var store = JsonConvert.DeserializeObject<Store>(File.ReadAllText(seedFile), Json);
                var shift = DateTime.UtcNow.Date - store.SeedDate.Date;
                foreach (var task in store.Tasks)
                {
                    task.CreatedDate += shift;
                    task.DueDate += shift;
                    task.CompletionDate += shift;
                }
                store.Content = store.Blobs.ToDictionary(b => b.Key, b => Encoding.UTF8.GetBytes(b.Value));
                foreach (var workflow in store.Workflows)
                    workflow.Url = new Uri(new Uri(baseUrl), workflow.Url);
                foreach (var package in store.OrbitTilePackages)
                {
                    package.Size = store.Content[package.LocationUri.ToString()].Length;
                    package.LocationUri = new Uri(new Uri(baseUrl), package.LocationUri);
                }
                return store;
            }
        }
    }
}
