/*
 * Carries an edit to one web user permission: its Guid, name and description, plus optional Guids
 * linking job, asset, CRM contact, system, follow-up action, IoT and audit groups and a job blob
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.WebUserPermissions
{
	[DataContract]
	public class EditWebUserPermissionRequestModel
	{
		/// <summary>
		/// Members use lowercase names, and since no Name is set on DataMember, those names are
		/// also the serialized member names.
		/// </summary>
		[DataMember( Order = 1)]	
		public Guid webUserPermissionId { get; set; }

		[DataMember( Order = 2)]	
		public Guid? permissionJobGroupId { get; set; }
		
		[DataMember( Order = 3)]	
		public string name { get; set; }
		
		[DataMember( Order = 4)]	
		public string description { get; set; }
        
        [DataMember( Order = 5)]	
		public Guid? permissionAssetGroupId { get; set; }
		
		[DataMember( Order = 6)]	
		public Guid? permissionCrmContactGroupId { get; set; }
		
		[DataMember( Order = 7)]	
		public Guid? permissionSystemGroupId { get; set; }
		
		[DataMember( Order = 8)]	
		public Guid? permissionFollowUpActionGroupId { get; set; }
		
		[DataMember( Order = 9)]	
		public Guid? permissionIoTGroupId { get; set; }
		
		[DataMember( Order = 10)]	
		public Guid? jobBlobConfigurationId { get; set; }
		
		[DataMember( Order = 11)]	
		public Guid? permissionAuditGroupId { get; set; }
		
		/// <summary>
		/// Starts as an empty list on new instances.
		/// </summary>
		[DataMember( Order = 12)]
	    public IList<string> errors { get; set; } = new List<string>();
	}
}
