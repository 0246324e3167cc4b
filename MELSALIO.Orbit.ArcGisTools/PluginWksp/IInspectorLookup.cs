/*
 * Looks up the InspectorResource belonging to an owner Guid.
 */
using System;
using MELSALIO.Orbit.TaskServices;

namespace MELSALIO.Orbit.ArcGisTools.PluginWksp
{
    internal interface IInspectorLookup
    {
        InspectorResource Get(Guid owner);
    }
}
