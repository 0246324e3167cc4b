using Newtonsoft.Json;
namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     A group.
    /// </summary>
    public class GroupResource : LinkResourceCollection
    {
        /// <summary>
        ///     Name of the group
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>required on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        ///     This group gets to see all tasks.
        /// </summary>
        public bool GetEveryonesTasks { get; set; }

        /// <summary>
        ///     This group is enforced by the task and workflow system to be editable only.
        /// </summary>
        public bool EnforceEditable { get; set; }

        /// <summary>
        ///     This group is enforced by the task and workflow system to be required only.
        /// </summary>
        public bool EnforceRequired { get; set; }

        /// <summary>
        ///     This group can have owners reassigned.
        /// </summary>
        public bool ReassignTasks { get; set; }

        /// <summary>
        ///     This group can run reports.
        /// </summary>
        public bool RunReports { get; set; }

        /// <summary>
        ///     This group can run cloud admin reports
        /// </summary>
        public bool RunCloudAdminReports { get; set; }

        /// <summary>
        ///     This group can have an api key provided
        /// </summary>
        public bool CanHaveApiKey { get; set; }

        /// <summary>
        ///     This group is permitted to be assigned to other inspectors.
        /// </summary>
        public bool UserAssignable { get; set; }

        /// <summary>
        ///     Inspectors in groups with this permission turned on are unable to change the
        ///     task type on a task.
        /// </summary>
        public bool EnforceShelfLife { get; set; }

        /// <summary>
        ///     This group can get all tasks.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllTasks { get; set; }

        /// <summary>
        ///     This group can get tasks
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetTask { get; set; }

        /// <summary>
        ///     This group can post tasks.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostTask { get; set; }

        /// <summary>
        ///     This group can put tasks.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutTask { get; set; }

        /// <summary>
        ///     This group can delete tasks.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteTask { get; set; }

        /// <summary>
        ///     This group can get all task types.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllTaskTypes { get; set; }

        /// <summary>
        ///     This group can get task types
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetTaskType { get; set; }

        /// <summary>
        ///     This group can post task types.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostTaskType { get; set; }

        /// <summary>
        ///     This group can put task types.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutTaskType { get; set; }

        /// <summary>
        ///     This group can delete task types.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteTaskType { get; set; }

        /// <summary>
        ///     This group can get all valid values.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllValidValues { get; set; }

        /// <summary>
        ///     This group can get valid values.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetValidValue { get; set; }

        /// <summary>
        ///     This group can post valid values.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostValidValue { get; set; }

        /// <summary>
        ///     This group can put valid values.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutValidValue { get; set; }

        /// <summary>
        ///     This group can delete valid values.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteValidValue { get; set; }

        /// <summary>
        ///     This group can get all api keys.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllApiKeys { get; set; }

        /// <summary>
        ///     This group can get api key
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetApiKey { get; set; }

        /// <summary>
        ///     This group can post api key.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostApiKey { get; set; }

        /// <summary>
        ///     This group can put api key.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutApiKey { get; set; }

        /// <summary>
        ///     This group can delete api keys.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteApiKey { get; set; }

        /// <summary>
        ///     This group can get all inspectors.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllInspectors { get; set; }

        /// <summary>
        ///     This group can get inspectors.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetInspector { get; set; }

        /// <summary>
        ///     This group can post inspectors.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostInspector { get; set; }

        /// <summary>
        ///     This group can put inspectors.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutInspector { get; set; }

        /// <summary>
        ///     This group can delete inspectors.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteInspector { get; set; }


        /// <summary>
        ///     This group can get all web maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllWebMaps { get; set; }

        /// <summary>
        ///     This group can get web maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetWebMap { get; set; }

        /// <summary>
        ///     This group can post web maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostWebMap { get; set; }

        /// <summary>
        ///     This group can put web maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutWebMap { get; set; }

        /// <summary>
        ///     This group can delete web maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteWebMap { get; set; }

        /// <summary>
        ///     This group can get all base maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllBaseMaps { get; set; }

        /// <summary>
        ///     This group can get base maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetBaseMap { get; set; }

        /// <summary>
        ///     This group can post base maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostBaseMap { get; set; }

        /// <summary>
        ///     This group can put base maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutBaseMap { get; set; }

        /// <summary>
        ///     This group can delete base maps.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteBaseMap { get; set; }

        /// <summary>
        ///     This group can get all map services.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllMapServices { get; set; }

        /// <summary>
        ///     This group can get map services.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetMapService { get; set; }

        /// <summary>
        ///     This group can post map services.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostMapService { get; set; }

        /// <summary>
        ///     This group can put map services.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutMapService { get; set; }

        /// <summary>
        ///     This group can delete map services.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteMapService { get; set; }

        /// <summary>
        ///     This group can download photos.
        /// </summary>
        public bool DownloadPhoto { get; set; }

        /// <summary>
        ///     This group can get photos.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetPhoto { get; set; }

        /// <summary>
        ///     This group can post photos.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostPhoto { get; set; }

        /// <summary>
        ///     This group can put photos.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutPhoto { get; set; }

        /// <summary>
        ///     This group can delete photos.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeletePhoto { get; set; }

        /// <summary>
        ///     This group can download files.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DownloadFile { get; set; }

        /// <summary>
        ///     This group can get files.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetFile { get; set; }

        /// <summary>
        ///     This group can post files.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostFile { get; set; }

        /// <summary>
        ///     This group can put files.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutFile { get; set; }

        /// <summary>
        ///     This group can delete files.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteFile { get; set; }

        /// <summary>
        ///     This group can get redlines.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetRedline { get; set; }

        /// <summary>
        ///     This group can post redlines.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostRedline { get; set; }

        /// <summary>
        ///     This group can put redlines.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutRedline { get; set; }

        /// <summary>
        ///     This group can delete redlines.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteRedline { get; set; }

        /// <summary>
        ///     This group can get all hosted workflows.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllHostedWorkflows { get; set; }

        /// <summary>
        ///     This group can get hosted workflows.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetHostedWorkflow { get; set; }

        /// <summary>
        ///     This group can post hosted workflows.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostHostedWorkflow { get; set; }

        /// <summary>
        ///     This group can put hosted workflows.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutHostedWorkflow { get; set; }

        /// <summary>
        ///     This group can delete hosted workflows.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteHostedWorkflow { get; set; }

        /// <summary>
        ///     This group can get all task workflows.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllWorkflows { get; set; }

        /// <summary>
        ///     This group can get task workflows.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetWorkflow { get; set; }

        /// <summary>
        ///     This group can post task workflows.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostWorkflow { get; set; }

        /// <summary>
        ///     This group can delete task workflows.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool DeleteWorkflow { get; set; }

        /// <summary>
        ///     This group can get all groups.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetAllGroups { get; set; }

        /// <summary>
        ///     This group can get groups.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetGroup { get; set; }

        /// <summary>
        ///     This group can post new groups to the tenant.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PostGroup { get; set; }

        /// <summary>
        ///     This group can post pending inspectors
        /// </summary>
        public bool PostPendingInspector { get; set; }

        /// <summary>
        ///     This group can get map configurations.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool GetMapConfiguration { get; set; }

        /// <summary>
        ///     This group can put (edit) map configurations.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public bool PutMapConfiguration { get; set; }

        /// <summary>
        /// This group can get all AGOL tile packages.
        /// </summary>
        public bool GetAllAGOLTilePackages { get; set; }

        /// <summary>
        ///  This group can get AGOL tile packages.
        /// </summary>
        public bool GetAGOLTilePackage { get; set; }

        /// <summary>
        ///  This group can post AGOL tile packages.
        /// </summary>
        public bool PostAGOLTilePackage { get; set; }

        /// <summary>
        ///  This group can put AGOL tile packges.
        /// </summary>
        public bool PutAGOLTilePackage { get; set; }

        /// <summary>
        ///  This group can delete AGOL tile packges.
        /// </summary>
        public bool DeleteAGOLTilePackage { get; set; }

        /// <summary>
        /// This group can get all Orbit tile packages.
        /// </summary>
        public bool GetAllOrbitTilePackages { get; set; }

        /// <summary>
        ///  This group can get Orbit tile packages.
        /// </summary>
        public bool GetOrbitTilePackage { get; set; }

        /// <summary>
        ///  This group can post Orbit tile packages.
        /// </summary>
        public bool PostOrbitTilePackage { get; set; }

        /// <summary>
        ///  This group can put Orbit tile packges.
        /// </summary>
        public bool PutOrbitTilePackage { get; set; }

        /// <summary>
        ///  This group can delete Orbit tile packges.
        /// </summary>
        public bool DeleteOrbitTilePackage { get; set; }

        /// <summary>
        ///  This group can get tenant info (client display configuration)
        /// </summary>
        public bool GetTenantInfo { get; set; }

        /// <summary>
        /// This group automatically assigns tasks posted to the tenant
        /// </summary>
        public bool AutoAssignTask
        {
            // Derived, not stored: true only when the group may post tasks and does not see
            // everyone's tasks. With both flags on, the result is false.
            get { return !GetEveryonesTasks && PostTask ; }
        }

        /// <summary>
        ///     This group can view the tasks landing page.
        /// </summary>
        public bool ViewTaskPage { get; set; }

        /// <summary>
        ///     This group can view the task types landing page.
        /// </summary>
        public bool ViewTaskTypePage { get; set; }

        /// <summary>
        ///     This group can view the valid values landing page.
        /// </summary>
        public bool ViewValidValuePage { get; set; }

        /// <summary>
        ///     This group can view the workflows landing page.
        /// </summary>
        public bool ViewWorkflowPage
        {
            // Mirrors ViewHostedWorkflows and has no setter of its own.
            get { return ViewHostedWorkflows; }
        }

        /// <summary>
        ///     This group can view the admin landing page.
        /// </summary>
        public bool ViewAdminPage
        {
            // True when any one of the five admin sub-page flags is set, so granting a single
            // admin page also opens the admin landing page.
            get { return ViewWebMaps || ViewBaseMaps || ViewMapServices || ViewApiKeys || ViewInspectors; }
        }

        /// <summary>
        ///     This group can view the web maps page.
        /// </summary>
        public bool ViewWebMaps { get; set; }

        /// <summary>
        ///     This group can view the base maps page.
        /// </summary>
        public bool ViewBaseMaps { get; set; }

        /// <summary>
        ///     This group can view the map services page.
        /// </summary>
        public bool ViewMapServices { get; set; }

        /// <summary>
        ///     This group can view the API Keys page.
        /// </summary>
        public bool ViewApiKeys { get; set; }

        /// <summary>
        ///     This group can view the all inspectors page.
        /// </summary>
        public bool ViewInspectors { get; set; }

        /// <summary>
        ///     This group can view the hosted workflows page.
        /// </summary>
        public bool ViewHostedWorkflows { get; set; }
    }
}
