/*
 * Declares no members, so every instance serializes as an empty contract.
 */
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.Settings
{
    [DataContract]
    public class ServerApplicationSettingsRequestModel
    {
    }
}
