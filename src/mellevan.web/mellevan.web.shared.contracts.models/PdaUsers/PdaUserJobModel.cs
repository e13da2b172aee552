/*
 * Pairs a PDA user, whose id is a string rather than a Guid, with a username and an engineer Guid.
 */
using System;
using System.Runtime.Serialization;

namespace mellevan.web.shared.contracts.models.PdaUsers
{
    [DataContract]
    public class PdaUserJobModel
    {
        [DataMember( Order = 1)]	
        public string PdaUserId { get; set; }

        [DataMember( Order = 2)]	
        public string Username { get; set; }

        [DataMember( Order = 3)]	
        public Guid EngineerId { get; set; }
    }
}
