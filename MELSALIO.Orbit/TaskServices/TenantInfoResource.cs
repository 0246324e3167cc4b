namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    /// Tenant details; links are keyed by the tenant alias.
    /// </summary>
    public class TenantInfoResource : HypermediaResource
    {
        public override string LinkId => TenantAlias;
        public string TenantAlias { get;set;}
        public string TimezoneId { get; set; }
        public string SupportEmailAddress { get; set; }

        /// Indicates whether or not the current tenant is a trial implementation
        public bool IsTrial { get; set; }
    }
}
