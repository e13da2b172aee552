/*
 * Returns permission job group models in one response; the class is declared in the global
 * namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PermissionJobGroups;

[DataContract]
public class GetAllPermissionJobGroupsResponseModel
{
    [DataMember( Order = 1)]
    public IEnumerable<PermissionJobGroupModel> PermissionJobGroups { get; set; }
}
