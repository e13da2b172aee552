/*
 * Returns the blob URI produced for an upload, as a plain string.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Resources
{
    [DataContract]
    public class ResourceUploadResponseModel
    {
        [DataMember( Order = 1)]	
        public string BlobUri { get; set; }
    }
}
