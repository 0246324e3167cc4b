// Sign-in stand-in: decides whether a user's roles allow signing in.
using System.Collections.Generic;

namespace MELSALIO.Geospatial.Desktop.Auth
{
    public interface IMinimumRequirementsEvaluator
    {
        bool MeetsMinimumRequirements(IEnumerable<string> roles);
    }
}
