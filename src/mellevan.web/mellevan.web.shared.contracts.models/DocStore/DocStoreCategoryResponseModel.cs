/*
 * Returns document store category models; the type is declared in the Resources contracts
 * namespace, not in one named after DocStore.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.models.DocStores;

namespace mellevan.web.shared.contracts.models.Resources
{
    [DataContract]
    public class DocStoreCategoryResponseModel
    {
        [DataMember( Order = 1)]	
        public IEnumerable<DocStoreCategoryModel> DocStoreCategories { get; set; }
    }
}
