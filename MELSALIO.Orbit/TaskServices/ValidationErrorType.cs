/*
 * Lists nine validation error kinds, from Required to Fatal.
 */
namespace MELSALIO.Orbit.TaskServices
{

    public enum ValidationErrorType
    {
        Required,
        ExtraField,
        MissingField,
        Editable,
        BadData,
        Conflict,
        Range,
        ValidValue,
        Fatal
    }
}
