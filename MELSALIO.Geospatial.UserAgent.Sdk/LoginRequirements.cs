using System.Runtime.Serialization;

namespace MELSALIO.Geospatial.UserAgent.Sdk
{
    /// <summary>
    /// What an application asks of a login: its name, the services it needs tokens for and the
    /// roles a user must have one of.
    /// </summary>
    [DataContract]
    public class LoginRequirements
    {
        [DataMember]
        public string AppName { get; set; }

        [DataMember]
        public string[] ServicesToLoginTo { get; set; }

        [DataMember]
        public string[] MinimumAllowedRoles { get; set; }
    }
}
