/*
 * Hypermedia resource for a pending inspector entry: UPN, display name, group and tenant, with
 * links keyed by UPN.
 */
namespace MELSALIO.Orbit.TaskServices
{
	public class PendingInspectorResource : HypermediaResource
	{
		public string Upn { get; set; }

		public string DisplayName { get; set; }

		public string Group { get; set; }

		public string TenantID { get; set; }

		public override string LinkId => Upn;
	}
}
