/*
 * Returns permission system group models as an IEnumerable; the class is declared outside any
 * namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PermissionSystemGroups;

[DataContract]
public class GetAllPermissionSystemGroupsResponseModel
{
    [DataMember( Order = 1)]
    public IEnumerable<PermissionSystemGroupModel> PermissionSystemGroups { get; set; }
}
