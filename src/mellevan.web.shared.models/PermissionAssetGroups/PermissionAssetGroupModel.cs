/*
 * Data contract of Id, Name and Description, written in that order;
 * GetAllPermissionAssetGroupsResponseModel carries lists of them, and the tests compare all three
 * members.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.PermissionAssetGroups
{
    [DataContract]
    public class PermissionAssetGroupModel
    {
        [DataMember( Order = 1)]
        public Guid Id { get; set; }

        [DataMember( Order = 2)]
        public string Name { get; set; }

        [DataMember( Order = 3)]
        public string Description { get; set; }
    }
}
