namespace MELSALIO.Orbit.TaskServices
{
    /// <summary>
    ///     A list of trial implementations.
    /// </summary>
    public class TrialImplementationResource
    {
        /// <summary>
        ///     The value stored in the database associated with the trial implementation selection.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        ///     The name of the trial implementation to be displayed in a user interface.
        /// </summary>
        public string DisplayName { get; set; }
    }

    /// <summary>
    ///     A formatted request for provisioning a new tenant.
    /// </summary>
    public class TrialRequestResource
    {
        /// <summary>
        ///     The First Name of the person requesting the tenant.
        /// </summary>
        public string FirstName { get; set; }

        /// <summary>
        ///     The Last Name of the person requesting the tenant.
        /// </summary>
        public string LastName { get; set; }

        /// <summary>
        ///     The Email Address of the person requesting the tenant.
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        ///     The Company of the person requesting the tenant.
        /// </summary>
        public string Company { get; set; }

        /// <summary>
        ///     The Title of the person requesting the tenant.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        ///     The street address of the person requesting the tenant.
        /// </summary>
        public string StreetAddress1 { get; set; }

        /// <summary>
        ///     The second line of the street address of the person requesting the tenant.
        /// </summary>
        public string StreetAddress2 { get; set; }

        /// <summary>
        ///     The Country of the person requesting the tenant.
        /// </summary>
        public string Country { get; set; }

        /// <summary>
        ///     The Postal code of the person requesting the tenant.
        /// </summary>
        public string PostalCode { get; set; }

        /// <summary>
        ///     The Business Phone of the person requesting the tenant.
        /// </summary>
        public string BusinessPhone { get; set; }

        /// <summary>
        ///     The Fax number of the person requesting the tenant.
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        ///     The Trial Implementation the user is requesting
        /// </summary>
        public string TrialImplementation { get; set; }
    }
}
