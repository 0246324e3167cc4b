/*
 * Defines a fixed catalogue of privilege names as string constants, and every value is spelled
 * exactly like its identifier. Most entries pair a verb prefix (Get, GetAll, Post, Put, Delete)
 * with one resource kind. A few entries stand alone as broad capabilities or as View rights with
 * no verb. The class has no state and no methods, and wherever a privilege is stored or compared
 * it is the string value, not the C# name, that is used. Because the members are const, their
 * values are copied into every assembly compiled against them, so a changed value only takes
 * effect in callers that are rebuilt.
 */
namespace MELSALIO.Orbit.Services.Core
{
    /// <summary>
    /// Being static and holding only const fields, the class cannot be instantiated and needs no
    /// initialization.
    /// </summary>
    public static class Privileges
    {
        /// <summary>
        /// These first nine entries are not tied to one resource and one verb; they name standalone
        /// capabilities whose meaning depends on the code that checks them.
        /// </summary>
        public const string GetEveryonesTasks = "GetEveryonesTasks";
        public const string IgnoreEditable = "IgnoreEditable";
        public const string IgnoreRequired = "IgnoreRequired";
        public const string ReassignTasks = "ReassignTasks";
        public const string RunReports = "RunReports";
        public const string RunCloudAdminReports = "RunCloudAdminReports";
        public const string CanHaveApiKey = "CanHaveApiKey";
        public const string UserAssignable = "UserAssignable";
        public const string EnforceShelfLife = "EnforceShelfLife";
        /// <summary>
        /// From here on, each resource usually gets five entries: GetAll for the list, Get for one
        /// item, then Post, Put and Delete. These prefixes are the same words as the HttpVerb
        /// members, so "PutTask" is "Put" followed by "Task".
        /// </summary>
        public const string GetAllTasks = "GetAllTasks";
        public const string GetTask = "GetTask";
        public const string PostTask = "PostTask";
        public const string PutTask = "PutTask";
        public const string DeleteTask = "DeleteTask";
        public const string GetAllTaskTypes = "GetAllTaskTypes";
        public const string GetTaskType = "GetTaskType";
        public const string PostTaskType = "PostTaskType";
        public const string PutTaskType = "PutTaskType";
        public const string DeleteTaskType = "DeleteTaskType";
        public const string GetAllValidValues = "GetAllValidValues";
        public const string GetValidValue = "GetValidValue";
        public const string PostValidValue = "PostValidValue";
        public const string PutValidValue = "PutValidValue";
        public const string DeleteValidValue = "DeleteValidValue";
        public const string GetAllApiKeys = "GetAllApiKeys";
        public const string GetApiKey = "GetApiKey";
        public const string PostApiKey = "PostApiKey";
        public const string PutApiKey = "PutApiKey";
        public const string DeleteApiKey = "DeleteApiKey";
        public const string GetAllInspectors = "GetAllInspectors";
        public const string GetInspector = "GetInspector";
        public const string PostInspector = "PostInspector";
        public const string PutInspector = "PutInspector";
        public const string DeleteInspector = "DeleteInspector";
        public const string GetAllWebMaps = "GetAllWebMaps";
        public const string GetWebMap = "GetWebMap";
        public const string PostWebMap = "PostWebMap";
        public const string PutWebMap = "PutWebMap";
        public const string DeleteWebMap = "DeleteWebMap";
        public const string GetAllBaseMaps = "GetAllBaseMaps";
        public const string GetBaseMap = "GetBaseMap";
        public const string PostBaseMap = "PostBaseMap";
        public const string PutBaseMap = "PutBaseMap";
        public const string DeleteBaseMap = "DeleteBaseMap";
        public const string GetAllMapServices = "GetAllMapServices";
        public const string GetMapService = "GetMapService";
        public const string PostMapService = "PostMapService";
        public const string PutMapService = "PutMapService";
        public const string DeleteMapService = "DeleteMapService";
        /// <summary>
        /// Photos and files have a Download entry in place of GetAll, so neither has a list
        /// privilege here.
        /// </summary>
        public const string DownloadPhoto = "DownloadPhoto";
        public const string GetPhoto = "GetPhoto";
        public const string PostPhoto = "PostPhoto";
        public const string PutPhoto = "PutPhoto";
        public const string DeletePhoto = "DeletePhoto";
        public const string DownloadFile = "DownloadFile";
        public const string GetFile = "GetFile";
        public const string PostFile = "PostFile";
        public const string PutFile = "PutFile";
        public const string DeleteFile = "DeleteFile";
        /// <summary>
        /// Redlines have no GetAll entry, only single-item Get, Post, Put and Delete.
        /// </summary>
        public const string GetRedline = "GetRedline";
        public const string PostRedline = "PostRedline";
        public const string PutRedline = "PutRedline";
        public const string DeleteRedline = "DeleteRedline";
        public const string GetAllHostedWorkflows = "GetAllHostedWorkflows";
        public const string GetHostedWorkflow = "GetHostedWorkflow";
        public const string PostHostedWorkflow = "PostHostedWorkflow";
        public const string PutHostedWorkflow = "PutHostedWorkflow";
        public const string DeleteHostedWorkflow = "DeleteHostedWorkflow";
        /// <summary>
        /// Workflows have GetAll, Get, Post and Delete but no Put entry.
        /// </summary>
        public const string GetAllWorkflows = "GetAllWorkflows";
        public const string GetWorkflow = "GetWorkflow";
        public const string PostWorkflow = "PostWorkflow";
        public const string DeleteWorkflow = "DeleteWorkflow";
        /// <summary>
        /// Groups have only GetAll, Get and Post, and PostPendingInspector stands alone with no
        /// matching Get, Put or Delete.
        /// </summary>
        public const string GetAllGroups = "GetAllGroups";
        public const string GetGroup = "GetGroup";
        public const string PostGroup = "PostGroup";
        public const string PostPendingInspector = "PostPendingInspector";
        /// <summary>
        /// Map configuration has only Get and Put, with no GetAll, Post or Delete.
        /// </summary>
        public const string GetMapConfiguration = "GetMapConfiguration";
        public const string PutMapConfiguration = "PutMapConfiguration";
        /// <summary>
        /// The two tile package kinds, AGOL and Orbit, each get the full five-entry set, matching
        /// the two TilePackageResource subclasses.
        /// </summary>
        public const string GetAllAGOLTilePackages = "GetAllAGOLTilePackages";
        public const string GetAGOLTilePackage = "GetAGOLTilePackage";
        public const string PostAGOLTilePackage = "PostAGOLTilePackage";
        public const string PutAGOLTilePackage = "PutAGOLTilePackage";
        public const string DeleteAGOLTilePackage = "DeleteAGOLTilePackage";
        public const string GetAllOrbitTilePackages = "GetAllOrbitTilePackages";
        public const string GetOrbitTilePackage = "GetOrbitTilePackage";
        public const string PostOrbitTilePackage = "PostOrbitTilePackage";
        public const string PutOrbitTilePackage = "PutOrbitTilePackage";
        public const string DeleteOrbitTilePackage = "DeleteOrbitTilePackage";
        /// <summary>
        /// GetTenantInfo is a lone read entry with no other verbs for tenants.
        /// </summary>
        public const string GetTenantInfo = "GetTenantInfo";
        /// <summary>
        /// The View entries use their own prefix and carry no HTTP verb. Some end in Page and
        /// others in a plural resource name, so each spelling must be copied exactly rather than
        /// inferred.
        /// </summary>
        public const string ViewTaskPage = "ViewTaskPage";
        public const string ViewTaskTypePage = "ViewTaskTypePage";
        public const string ViewValidValuePage = "ViewValidValuePage";
        public const string ViewWebMaps = "ViewWebMaps";
        public const string ViewBaseMaps = "ViewBaseMaps";
        public const string ViewMapServices = "ViewMapServices";
        public const string ViewApiKeys = "ViewApiKeys";
        public const string ViewInspectors = "ViewInspectors";
        public const string ViewHostedWorkflows = "ViewHostedWorkflows";
        public const string ViewWorkflowPage = "ViewWorkflowPage";
        public const string ViewAdminPage = "ViewAdminPage";
        /// <summary>
        /// AutoAssignTask is another standalone capability like those in the first block, even
        /// though it is listed last.
        /// </summary>
        public const string AutoAssignTask = "AutoAssignTask";
    }
}
