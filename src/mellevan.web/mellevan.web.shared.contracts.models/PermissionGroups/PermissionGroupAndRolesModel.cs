/*
 * Pairs one permission group, whose roles sit inside PermissionGroupModel, with the
 * PermissionGroupType from the shared constants.
 */
using System.Runtime.Serialization;
using mellevan.web.shared.constants;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
	[DataContract]
	public class PermissionGroupAndRolesModel
	{
		[DataMember( Order = 1)]	
		public PermissionGroupModel PermissionGroup { get; set; }
		
		[DataMember( Order = 2)]	
		public PermissionGroupType PermissionGroupType { get; set; }
	}
}
