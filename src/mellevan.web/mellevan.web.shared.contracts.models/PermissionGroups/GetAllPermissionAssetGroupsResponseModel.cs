/*
 * Returns permission asset group models as an IList; the class sits in the global namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.PermissionAssetGroups;

[DataContract]
public class GetAllPermissionAssetGroupsResponseModel
{
    [DataMember( Order = 1)]
    public IList<PermissionAssetGroupModel> PermissionAssetGroups { get; set; }
}
