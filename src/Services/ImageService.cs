using System;
using InterfaceService.Services;

namespace AzureBlobStorageService
{
    public class ImageService : IImageService
    {
        /// <summary>
        /// Gives the image as a data URL that an img element shows as it is.
        /// </summary>
        public string DecodeFileBlogPost(byte[] data, string contentType)
        {
            return $"data:{contentType};base64,{Convert.ToBase64String(data)}";
        }
    }
}
