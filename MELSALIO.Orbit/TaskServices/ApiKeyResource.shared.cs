/*
 * Hypermedia resource for an API key, carrying its role, alias and password; its links are keyed
 * by the ID rendered as a string.
 */
using System;
using MELSALIO.Orbit.Services;

namespace MELSALIO.Orbit.TaskServices
{
    public class ApiKeyResource : HypermediaResource
    {
        public Guid ID { get; set; }

        public string Role { get; set; }

        public string Alias { get; set; }

        public string Password { get; set; }

        public override string LinkId => ID.ToString();
    }
}
