/*
 * Tile package requests are built by handing the collection path, a path with the Guid, or the
 * resource itself to the inherited EntityOperations helpers.
 */
using System;
using MELSALIO.Orbit.TaskServices;
using MELSALIO.Orbit.TaskServices.Operations;
using System.Collections.Generic;

namespace MELSALIO.Orbit.Services.Operations
{
    /// <summary>
    /// Tile package endpoints under api/OrbitTilePackages; every method returns an unsent
    /// ServiceRequest.
    /// </summary>
    public class OrbitTilePackageOperations : EntityOperations
    {
        /// <summary>
        /// Internal, so the constructor can only be called from within this assembly.
        /// </summary>
        internal OrbitTilePackageOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }
        
        public ServiceRequest<IEnumerable<OrbitTilePackageResource>> GetAll()
        {
            return GetAllResources<OrbitTilePackageResource>("api/OrbitTilePackages");
        }

        public ServiceRequest<OrbitTilePackageResource> Get(Guid id)
        {
            // The Guid is formatted in its default hyphenated form, for example
            // api/OrbitTilePackages/3f2504e0-4f89-11d3-9a0c-0305e82c3301.
            var url = $"api/OrbitTilePackages/{id}";
            return GetResource<OrbitTilePackageResource>(url);
        }

        public ServiceRequest<OrbitTilePackageResource> Update(OrbitTilePackageResource tilePackage)
        {
            return UpdateResource(tilePackage);
        }

        public ServiceRequest<NoContent> Delete(OrbitTilePackageResource tilePackage)
        {
            // The NoContent type means ServiceResponse.GetContentAsync returns default for this
            // call without reading the response body.
            return DeleteResource(tilePackage);
        }
    }
}
