/*
 * Returns permission CRM contact group models; it is declared with no namespace, so it lives in
 * the global namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PermissionCrmContactGroups;

[DataContract]
public class GetAllPermissionCrmContactGroupsResponseModel
{
    [DataMember( Order = 1)]
    public IEnumerable<PermissionCrmContactGroupModel> PermissionCrmContactGroups { get; set; }
}
