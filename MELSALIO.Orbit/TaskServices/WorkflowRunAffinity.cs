/*
 * Flags, so OnPremises | OrbitCloud is 3, meaning both.
 */
using System;

namespace MELSALIO.Orbit.TaskServices
{
    [Flags]
    public enum WorkflowRunAffinity
    {
        None = 0,
        OnPremises = 1,
        OrbitCloud = 2
    }
}
