/*
 * Reads inspectors from api/Inspectors, either all at once or one by UPN string or by Guid ID.
 * Requests are returned unsent for the caller to run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class InspectorOperations : EntityOperations
    {
        internal InspectorOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<IEnumerable<InspectorResource>> GetAll()
        {
            return GetAllResources<InspectorResource>("api/Inspectors");
        }

        public ServiceRequest<InspectorResource> Get(string upn)
        {
            // A null, empty or whitespace UPN returns the shared empty-content request without
            // building a URL.
            if (string.IsNullOrWhiteSpace(upn))
            {
                return ServiceRequest<InspectorResource>.NullContent;
            }
            var url = string.Format(CultureInfo.InvariantCulture, "api/Inspectors/{0}", upn);
            return GetResource<InspectorResource>(url);
        }

        public ServiceRequest<InspectorResource> Get(Guid id)
        {
            // The format specifier D writes the Guid in hyphenated form in the path.
            var url = string.Format(CultureInfo.InvariantCulture, "api/Inspectors/{0:D}", id);
            return GetResource<InspectorResource>(url);
        }
    }
}
