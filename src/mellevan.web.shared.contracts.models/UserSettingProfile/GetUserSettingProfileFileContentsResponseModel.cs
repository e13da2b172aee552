/*
 * Answers a request for a stored settings file with a success flag and the file's raw bytes.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.UserSettingProfile
{
    [DataContract]
    public class GetUserSettingProfileFileContentsResponseModel
    {
        [DataMember( Order = 1)]	
        public bool Success { get; set; }

        [DataMember( Order = 2)]	
        public byte[] FileContents { get; set; }
    }
}
