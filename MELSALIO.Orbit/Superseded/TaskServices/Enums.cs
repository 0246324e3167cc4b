/*
 * Small task-service enums. WorkflowRunAffinity is a flags enum, so OnPremises | OrbitCloud is 3,
 * meaning both.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
    public enum TaskEvent { Created, Completed, Updated }
    public enum UploadType { TilePackage };
    public enum ValidationErrorType { Required, ExtraField, MissingField, Editable, BadData, Conflict, Range, ValidValue };

    [Flags]
    public enum WorkflowRunAffinity
    {
        None = 0,
        OnPremises = 1,
        OrbitCloud = 2,
    }
}
