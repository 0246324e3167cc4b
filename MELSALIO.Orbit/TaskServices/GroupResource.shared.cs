/*
 * Permission set for a user group. It holds stored flags for actions on tasks, task types, valid
 * values, API keys, inspectors, maps, attachments, redlines, workflows, groups, map configuration
 * and tile packages, plus flags for viewing pages. Three flags are computed from the others and
 * have no setter. Links are keyed by the group name.
 */
namespace MELSALIO.Orbit.TaskServices
{
	public class GroupResource : HypermediaResource
	{
		public string GroupName { get; set; }

		/// <summary>
		/// Besides granting access, this flag is read by AutoAssignTask.
		/// </summary>
		public bool GetEveryonesTasks { get; set; }

		public bool EnforceEditable { get; set; }

		public bool EnforceRequired { get; set; }

		public bool ReassignTasks { get; set; }

		public bool RunReports { get; set; }

        public bool RunCloudAdminReports { get; set; }

		public bool CanHaveApiKey { get; set; }

		public bool UserAssignable { get; set; }

        public bool EnforceShelfLife { get; set; }


        /// <summary>
        /// Flags come in groups per resource, mostly GetAll, Get, Post, Put and Delete, but not
        /// every resource has all five: redlines have no GetAll, workflows have no Put, and groups
        /// have only GetAll, Get and Post.
        /// </summary>
        public bool GetAllTasks { get; set; }

		public bool GetTask { get; set; }

		public bool PostTask { get; set; }

		public bool PutTask { get; set; }

		public bool DeleteTask { get; set; }


		public bool GetAllTaskTypes { get; set; }

		public bool GetTaskType { get; set; }

		public bool PostTaskType { get; set; }

		public bool PutTaskType { get; set; }

		public bool DeleteTaskType { get; set; }


		public bool GetAllValidValues { get; set; }

		public bool GetValidValue { get; set; }

		public bool PostValidValue { get; set; }

		public bool PutValidValue { get; set; }

		public bool DeleteValidValue { get; set; }


		public bool GetAllApiKeys { get; set; }

		public bool GetApiKey { get; set; }

		public bool PostApiKey { get; set; }

		public bool PutApiKey { get; set; }

		public bool DeleteApiKey { get; set; }


		public bool GetAllInspectors { get; set; }

		public bool GetInspector { get; set; }

		public bool PostInspector { get; set; }

		public bool PutInspector { get; set; }

		public bool DeleteInspector { get; set; }


		public bool GetAllWebMaps { get; set; }

		public bool GetWebMap { get; set; }

		public bool PostWebMap { get; set; }

		public bool PutWebMap { get; set; }

		public bool DeleteWebMap { get; set; }


		public bool GetAllBaseMaps { get; set; }

		public bool GetBaseMap { get; set; }

		public bool PostBaseMap { get; set; }

		public bool PutBaseMap { get; set; }

		public bool DeleteBaseMap { get; set; }


		public bool GetAllMapServices { get; set; }

		public bool GetMapService { get; set; }

		public bool PostMapService { get; set; }

		public bool PutMapService { get; set; }

		public bool DeleteMapService { get; set; }


		/// <summary>
		/// Photos and files have a Download flag where other resources have GetAll.
		/// </summary>
		public bool DownloadPhoto { get; set; }

		public bool GetPhoto { get; set; }

		public bool PostPhoto { get; set; }

		public bool PutPhoto { get; set; }

		public bool DeletePhoto { get; set; }


		public bool DownloadFile { get; set; }

		public bool GetFile { get; set; }

		public bool PostFile { get; set; }

		public bool PutFile { get; set; }

		public bool DeleteFile { get; set; }


		public bool GetRedline { get; set; }

		public bool PostRedline { get; set; }

		public bool PutRedline { get; set; }

		public bool DeleteRedline { get; set; }


		public bool GetAllHostedWorkflows { get; set; }

		public bool GetHostedWorkflow { get; set; }

		public bool PostHostedWorkflow { get; set; }

		public bool PutHostedWorkflow { get; set; }

		public bool DeleteHostedWorkflow { get; set; }


		public bool GetAllWorkflows { get; set; }

		public bool GetWorkflow { get; set; }

		public bool PostWorkflow { get; set; }

		public bool DeleteWorkflow { get; set; }

		public bool GetAllGroups { get; set; }

		public bool GetGroup { get; set; }

		public bool PostGroup { get; set; }

		public bool PostPendingInspector { get; set; }

		/// <summary>
		/// Map configuration offers only Get and Put, and tenant info below offers only Get.
		/// </summary>
		public bool GetMapConfiguration { get; set; }

		public bool PutMapConfiguration { get; set; }

		public bool GetAllAGOLTilePackages { get; set; }

		public bool GetAGOLTilePackage { get; set; }

		public bool PostAGOLTilePackage { get; set; }

		public bool PutAGOLTilePackage { get; set; }

		public bool DeleteAGOLTilePackage { get; set; }

		public bool GetAllOrbitTilePackages { get; set; }

		public bool GetOrbitTilePackage { get; set; }

		public bool PostOrbitTilePackage { get; set; }

		public bool PutOrbitTilePackage { get; set; }

		public bool DeleteOrbitTilePackage { get; set; }

		public bool GetTenantInfo { get; set; }

		/// <summary>
		/// True when the group may create tasks but cannot see everyone's tasks. For example,
		/// PostTask true with GetEveryonesTasks false gives true, while GetEveryonesTasks true
		/// always gives false.
		/// </summary>
		public bool AutoAssignTask => !GetEveryonesTasks && PostTask;

		/// <summary>
		/// The page flags for tasks, task types and valid values are stored, while the workflow and
		/// admin page flags are derived.
		/// </summary>
		public bool ViewTaskPage { get; set; }

		public bool ViewTaskTypePage { get; set; }

		public bool ViewValidValuePage { get; set; }

		/// <summary>
		/// This has no setter, so it always follows ViewHostedWorkflows and cannot be set on its
		/// own.
		/// </summary>
		public bool ViewWorkflowPage => ViewHostedWorkflows;

		/// <summary>
		/// True if any of the five admin view flags below is set, and false only when all five are
		/// false.
		/// </summary>
		public bool ViewAdminPage => ViewWebMaps || ViewBaseMaps || ViewMapServices || ViewApiKeys || ViewInspectors;

		public bool ViewWebMaps { get; set; }

		public bool ViewBaseMaps { get; set; }

		public bool ViewMapServices { get; set; }

		public bool ViewApiKeys { get; set; }

		public bool ViewInspectors { get; set; }

		public bool ViewHostedWorkflows { get; set; }

		/// <summary>
		/// The group name serves as the link id, so two groups with the same name get the same id.
		/// </summary>
		public override string LinkId => GroupName;
	}

}
