/*
 * Creates hosted workflow resources at the api/HostedWorkflows route through the inherited
 * CreateResource helper and returns the ServiceRequest it builds. The constructor is internal, so
 * instances come from within the assembly.
 */
using System.Net.Http;
using MELSALIO.Geospatial.Services.Common.SDK;
using MELSALIO.Orbit.Services.Operations;
using MELSALIO.Orbit.TaskServices.MediaTypeFormatters;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class HostedWorkflowOperations : EntityOperations
    {
        internal HostedWorkflowOperations(TaskServicesClient serviceClient) : base(serviceClient) { }

        public ServiceRequest<HostedWorkflowResource> Create(HostedWorkflowResource hostedWorkflow)
        {
            return CreateResource<HostedWorkflowResource>(hostedWorkflow, "api/HostedWorkflows");
        }
    }
}
