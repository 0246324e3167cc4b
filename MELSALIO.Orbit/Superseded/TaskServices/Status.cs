/*
 * Task states; InProgress carries the display text "In Progress" through its Description
 * attribute.
 */
using System.ComponentModel;

namespace MELSALIO.Orbit.TaskServices
{
    public enum Status
    {
        New,
        [Description("In Progress")]
        InProgress,
        Completed,
    }
}
