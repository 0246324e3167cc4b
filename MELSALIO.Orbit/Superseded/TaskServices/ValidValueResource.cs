/*
 * Describes a named set of string key and value pairs, with an optional validity window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace MELSALIO.Orbit.TaskServices
{
    [DebuggerDisplay("Name = {Name}")]
    public class ValidValueResource : LinkResourceCollection
    {
        public ValidValueResource()
        {
            // Keys compare ignoring case under the current culture, so "ab" and "AB" are the same
            // key. A dictionary assigned through the setter loses this comparer unless it supplies
            // its own.
            Values = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
        }

        public Guid ID { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public Dictionary<string, string> Values { get; set; }

        public DateTime? ValidFrom { get; set; }

        public DateTime? ValidTo { get; set; }
    }
}
