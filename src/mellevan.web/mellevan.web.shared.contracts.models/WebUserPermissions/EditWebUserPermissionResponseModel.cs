/*
 * Reports an edit's outcome with a success flag, a request id, a revision number and error
 * messages.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.WebUserPermissions
{
    [DataContract]
    public class EditWebUserPermissionResponseModel
    {
        /// <summary>
        /// Defaults to true on new instances, so it reads as success unless it is set to false.
        /// </summary>
        [DataMember( Order = 1)]	
        public bool Success { get; set; } = true;

        [DataMember( Order = 2)]	
		public int RequestId { get; set; }
		
		[DataMember( Order = 3)]	
		public int Revision { get; set; }
		
		[DataMember( Order = 4)]
        public IList<string> Errors { get; set; } = new List<string>();
	}
}
