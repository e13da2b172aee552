/*
 * Wraps a single ServerApplicationSettingsModel, not a collection, and the property stays null
 * unless set.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Settings
{
    [DataContract]
    public class ServerApplicationSettingsResponseModel
    {
        [DataMember(Order = 1)]
        public ServerApplicationSettingsModel ServerApplicationSettings { get; set; }
    }
}
