/*
 * Returns PdaUserJobModel items from this namespace under the member name JobPdaUsers.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PdaUsers
{
    [DataContract]
    public class PdaUserJobResponseModel
    {
        [DataMember( Order = 1)]	
        public IEnumerable<PdaUserJobModel> JobPdaUsers { get; set; }
    }
}
