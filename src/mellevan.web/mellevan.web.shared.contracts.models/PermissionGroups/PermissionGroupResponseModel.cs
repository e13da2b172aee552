/*
 * Reports a permission group operation's success, any error messages, and the resulting group with
 * its type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
	[DataContract]
    public class PermissionGroupResponseModel
    {
        [DataMember( Order = 1)]	
        public bool Success { get; set; }

        /// <summary>
        /// Initialized to an empty list on new instances.
        /// </summary>
        [DataMember( Order = 2)]
        public List<string> Errors { get; set; } = new List<string>();

        [DataMember( Order = 3)]	
        public PermissionGroupAndRolesModel GroupAndRoles { get; set; }
    }
}
