namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     A pending inspector to be added to a tenant.
    /// </summary>
    public class PendingInspectorResource : LinkResourceCollection
    {
        /// <summary>
        ///     The pending inspector unique user principal name
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>required on POST</description>
        ///             </item>
        ///             <item>
        ///                 <description>Read-Only on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public string Upn { get; set; }

        /// <summary>
        ///     The group assigned to the pending inspector.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>required on POST</description>
        ///             </item>
        ///             <item>
        ///                 <description>Read-Only on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public string Group { get; set; }

        /// <summary>
        ///     The developer provided ID to uniquely identify the tenant for the pending inspector.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>required on POST</description>
        ///             </item>
        ///             <item>
        ///                 <description>Read-Only on PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public string TenantID { get; set; }

        /// <summary>
        ///     The Display name of the pending inspector.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public string DisplayName { get; set; }
    }
}
