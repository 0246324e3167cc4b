/*
 * Lists the two sign-in kinds: Microsoft account and ADFS.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum LoginType
    {
        MicrosoftAccount,
        ADFS
    }
}
