/*
 * Data types a ConditionOperation can use to describe its Value.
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
