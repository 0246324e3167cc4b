/*
 * Carries a trial sign-up request's contact and address fields as plain strings. This type itself
 * requires or checks no field, and TrialImplementation is free text here.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public class TrialRequestResource
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string Company { get; set; }
        public string Title { get; set; }
        public string StreetAddress1 { get; set; }
        public string StreetAddress2 { get; set; }
        public string Country { get; set; }
        public string PostalCode { get; set; }
        public string BusinessPhone { get; set; }
        public string Fax { get; set; }
        public string TrialImplementation { get; set; }
    }
}
