namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    /// Describes the tenant instance sever settings.
    /// </summary>
    /// <seealso cref="MELSALIO.Orbit.TaskServices.LinkResourceCollection" />
    public class TenantInfoResource : LinkResourceCollection
    {
       /// <summary>
       /// The tenant's display settings as returned to clients.
       /// </summary>
       public string TenantAlias { get; set; }
       public string TimezoneId { get; set; }
        public string SupportEmailAddress { get; set; }
        /// <summary>
        /// Marks a trial tenant.
        /// </summary>
        public bool IsTrial { get; set; }
    }
}
