/*
 * Uploads, updates and deletes photos. An upload sends a multipart form with a JSON photo
 * description followed by the image bytes to api/Photos.
 */
using System.Net.Http;
using MELSALIO.Orbit.Services.Operations;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    public class PhotoOperations : EntityOperations
    {
        internal PhotoOperations(TaskServicesClient serviceClient) : base(serviceClient)
        {
        }

        public ServiceRequest<PhotoResource> AddPhoto(TaskResource task, PhotoResource photoResource, string fileName, byte[] image)
        {
            // The caller's fileName names the image part and decides its content type.
            var content =  new MultipartFormDataContent();

            content.AddPhotoResource(photoResource);
            content.AddImageContent(fileName, image);

            return CreateResource<PhotoResource>(content, "api/Photos");
        }

        public ServiceRequest<PhotoResource> UpdatePhoto(PhotoResource photoResource)
        {
            return UpdateResource(photoResource);
        }

        public ServiceRequest<NoContent> DeletePhoto(PhotoResource photoResource)
        {
            return DeleteResource(photoResource);
        }

    }
}
