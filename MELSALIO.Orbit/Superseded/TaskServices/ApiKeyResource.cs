using System;

namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     Wrapper around Orbit ApiKey
    /// </summary>
    public class ApiKeyResource : LinkResourceCollection
    {
        /// <summary>
        ///     Unique ID of the map setting configuration.
        /// </summary>
        public Guid ID { get; set; }

        /// <summary>
        ///     The role the ApiKey is given.
        /// </summary>
        public string Role { get; set; }

        /// <summary>
        ///     The alias of the ApiKey
        /// </summary>
        public string Alias { get; set; }

        /// <summary>
        ///     The password of the ApiKey
        /// </summary>
        public string Password { get; set; }
    }
}
