/*
 * Reports only whether storing the settings file succeeded, with no error details.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.UserSettingProfile
{
    [DataContract]
    public class AddUserSettingProfileResponseModel
    {
        [DataMember( Order = 1)]	
        public bool Success { get; set; }
    }
}
