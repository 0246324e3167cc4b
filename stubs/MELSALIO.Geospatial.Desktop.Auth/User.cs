// Sign-in stand-in: the signed-in user and an access token per service name.
using System.Collections.Generic;

namespace MELSALIO.Geospatial.Desktop.Auth
{
    public class User
    {
        public string UserId { get; set; }

        public Dictionary<string, string> TokenCache { get; set; }
    }
}
