using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Diagnostics;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     An Inspector of a tenant.
    /// </summary>
    [DebuggerDisplay("Upn = {Upn}, DisplayName = {DisplayName}")]
    public class InspectorResource : LinkResourceCollection
    {
        /// <summary>
        ///     The unique ID of the inspector.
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
        public Guid ID { get; set; }

        /// <summary>
        ///     The upn of the inspector.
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
        ///     The Display name of the inspector.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        ///     The login type of the inspector.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public LoginType LoginType { get; set; }

        /// <summary>
        ///     A comma separated list of groups the inspector belongs to.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public string Groups { get; set; }

        /// <summary>
        ///     The date and time the inspector Last logged in.
        /// </summary>
        public DateTime? LastLogin { get; set; }

        /// <summary>
        ///     The date and time the inspector is valid from.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public DateTime? ValidFrom { get; set; }

        /// <summary>
        ///     The date and time the inspector is valid until.
        ///     <remarks>This value is:
        ///         <list type="bullet">
        ///             <item>
        ///                 <description>optional on POST and PUT</description>
        ///             </item>
        ///         </list>
        ///     </remarks>
        /// </summary>
        public DateTime? ValidTo { get; set; }
    }
}
