using System;

namespace mellevan.web.shared.contracts.models.PermissionGroup
{
	/// <summary>
	/// Links a group Guid to a role Guid, and carries no data contract attributes.
	/// </summary>
	public class PermissionGroupRole
	{
		public Guid GroupId { get; set; }
		public Guid RoleId { get; set; }
	}
}
