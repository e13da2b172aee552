/*
 * Answers a permission group fetch with success, errors, the available roles, the groups and their
 * type.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.constants;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
	[DataContract]
	public class PermissionGroupGetResponseModel
    {
        [DataMember( Order = 1)]	
		public bool Success { get; set; }
		
		/// <summary>
		/// Starts as an empty list on new instances, so messages can be added without a null check.
		/// </summary>
		[DataMember( Order = 2)]
        public List<string> Errors { get; set; } = new List<string>();

        [DataMember( Order = 3)]	
		public List<PermissionRoleModel> AvailableGroupRoles { get; set; }
		
		[DataMember( Order = 4)]	
		public List<PermissionGroupModel> PermissionGroups { get; set; }
		
		[DataMember( Order = 5)]	
		public PermissionGroupType PermissionGroupType { get; set; }
	}
}
