using System;
using System.Collections.Generic;
using System.Linq;

namespace ProbingPath
{
    /// <summary>
    /// The ';'-separated folder list of a probing privatePath attribute.
    /// </summary>
    internal class PrivatePathSetting
    {
        private readonly List<string> _paths;

        private PrivatePathSetting(IEnumerable<string> paths)
        {
            _paths = paths.ToList();
        }

        public static PrivatePathSetting Parse(string value)
        {
            return new PrivatePathSetting((value ?? string.Empty)
                .Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => p.Trim())
                .Where(p => p.Length > 0));
        }

        /// <summary>
        /// Adds the folder unless it is null or already listed.
        /// </summary>
        public void AddUnique(string path)
        {
            if (string.IsNullOrEmpty(path) || _paths.Contains(path, StringComparer.OrdinalIgnoreCase))
            {
                return;
            }
            _paths.Add(path);
        }

        public override string ToString()
        {
            return string.Join(";", _paths);
        }
    }
}
