/*
 * Sign-in kinds with explicit values 0 and 1, so their numbers stay fixed if the members are
 * reordered.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum LoginType
    {
        MicrosoftAccount = 0,
        ADFS = 1,
    }
}
