/*
 * Holds server application settings as four strings: an old and a new website URL, an instance
 * name and a version number; the settings response wraps one instance of it.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Settings
{
    [DataContract]
    public class ServerApplicationSettingsModel
    {
        [DataMember( Order = 1)]	
        public string OldWebsiteUrl { get; set; }

        [DataMember( Order = 2)]	
        public string NewWebsiteUrl { get; set; }
        
        [DataMember( Order = 3)]	
        public string InstanceName { get; set; }
        
        [DataMember( Order = 4)]	
        public string VersionNumber { get; set; }
    }
}
