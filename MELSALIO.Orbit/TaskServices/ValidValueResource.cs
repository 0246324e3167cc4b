/*
 * Describes a named list of valid values with a display name, key-value entries and a validity
 * window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace MELSALIO.Orbit.TaskServices
{
    [DebuggerDisplay("Name = {" + "Name}")]
    public class ValidValueResource : HypermediaResource
    {
        public ValidValueResource()
        {
            // Keys compare ignoring case under the current culture, so "Open" and "OPEN" are one
            // key and adding both throws.
            Values = new Dictionary<string, string>(StringComparer.CurrentCultureIgnoreCase);
        }

        public Guid ID { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }

        public Dictionary<string, string> Values { get; set; }

        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }

        #region Hypermedia
        public override string LinkId
        {
            get { return Name.ToString(); }
        }
        #endregion
    }
}
