/*
 * Lists six property value kinds; CreateTaskPropertyFromType supplies one subclass per kind.
 */
namespace MELSALIO.Orbit.TaskServices
{
    public enum PropertyType
    {
        String,
        Boolean,
        DateTime,
        Double,
        Integer,
        ValidValues
    }
}
