/*
 * Data contract of Id, Name and Description, written in that order;
 * GetAllPermissionJobGroupsResponseModel carries lists of them, and the tests compare all three
 * members.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.models.PermissionJobGroups
{
    [DataContract]
    public class PermissionJobGroupModel
    {
        [DataMember( Order = 1)]
        public Guid Id { get; set; }

        [DataMember( Order = 2)]
        public string Name { get; set; }

        [DataMember( Order = 3)]
        public string Description { get; set; }
    }
}
