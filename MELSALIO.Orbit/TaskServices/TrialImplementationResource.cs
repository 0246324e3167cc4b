/*
 * Pairs a trial implementation's ID with its display name.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public class TrialImplementationResource
    {
        public string ID { get; set; }
        public string DisplayName { get; set; }
    }
}
