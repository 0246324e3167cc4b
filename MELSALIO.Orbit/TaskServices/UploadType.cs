/*
 * Lists upload kinds; TilePackage is the only member.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum UploadType
    {
        TilePackage
    }
}
