/*
 * Kinds of permission group; the serializer writes enum members by name.
 */
namespace mellevan.web.shared.constants
{
	public enum PermissionGroupType
	{
		Job,
		Asset,
		CrmContact,
		System,
		FollowUpAction,
		IoT,
		Audit
	}
}
