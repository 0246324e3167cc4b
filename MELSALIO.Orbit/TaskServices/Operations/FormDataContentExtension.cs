/*
 * Extension methods that build the multipart parts used by photo and file uploads. A resource
 * description is serialized to JSON with Json.NET and added as a named string part. Raw bytes are
 * added as an attachment part whose content type is chosen from the file name.
 */
using System.Net.Http;
using MELSALIO.Orbit.Services.Utilities;
using Newtonsoft.Json;

namespace MELSALIO.Orbit.TaskServices.Operations
{
    internal static class FormDataContentExtension
    {
        public static void AddPhotoResource(this MultipartFormDataContent content, PhotoResource photoResource)
        {
            var json = JsonConvert.SerializeObject(photoResource);
            // The part names "photo-resource" and "file-resource" label the JSON description
            // within the form.
            content.Add(new StringContent(json), "photo-resource");
        }

        public static void AddFileResource(this MultipartFormDataContent content, FileResource fileResource)
        {
            var json = JsonConvert.SerializeObject(fileResource);
            content.Add(new StringContent(json), "file-resource");
        }

        public static void AddImageContent(this MultipartFormDataContent content, string fileName, byte[] image)
        {
            // Image and file parts are built the same way; only the method names differ.
            AddContent(content, fileName, image);
        }

        public static void AddFileContent(this MultipartFormDataContent content, string fileName, byte[] file)
        {
            AddContent(content, fileName, file);
        }

        private static void AddContent(MultipartFormDataContent content, string fileName, byte[] bytes)
        {
            var fileContent = new ByteArrayContent(bytes);
            // Both the form field name and the file name are set to the given file name, so
            // "a.jpg" yields name and filename a.jpg.
            fileContent.Headers.ContentDisposition = new System.Net.Http.Headers.ContentDispositionHeaderValue("attachment")
            {
                Name = fileName,
                FileName = fileName
            };

            // The media type is derived from the file name by MimeType, so the extension decides
            // the Content-Type header.
            string mediaType = GetMediaType(fileName);
            fileContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(mediaType);
            content.Add(fileContent);
        }

        private static string GetMediaType(string fileName)
        {
            return MimeType.GetMimeType(fileName);
        }
    }
}
