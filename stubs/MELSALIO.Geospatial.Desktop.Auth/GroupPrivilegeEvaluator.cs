// Sign-in stand-in: allows a user who has at least one of the given groups.
using System;
using System.Collections.Generic;
using System.Linq;

namespace MELSALIO.Geospatial.Desktop.Auth
{
    public class GroupPrivilegeEvaluator : IMinimumRequirementsEvaluator
    {
        private readonly List<string> _allowedGroups;

        public GroupPrivilegeEvaluator(IEnumerable<string> allowedGroups)
        {
            _allowedGroups = allowedGroups.ToList();
        }

        public bool MeetsMinimumRequirements(IEnumerable<string> roles)
        {
            return roles.Any(role => _allowedGroups.Contains(role, StringComparer.OrdinalIgnoreCase));
        }
    }
}
