/*
 * Describes one navigation entry by application area, label, link, glyph, CSS class, tags, sort
 * position and click handler; Children holds entries of this same type, so the items form a tree
 * of any depth.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using mellevan.web.shared.enumerations;

namespace mellevan.web.shared.contracts.models.Navigation
{
    [DataContract]
    public class NavigationModel
    {
        [DataMember( Order = 1)]	
        public ApplicationArea ApplicationArea { get; set; }
        
        [DataMember( Order = 2)]	
        public string Name { get; set; }
        
        [DataMember( Order = 3)]	
        public string Url { get; set; }
        
        [DataMember( Order = 4)]	
        public string GlyphSet { get; set; }
        
        [DataMember( Order = 5)]	
        public string GlyphName { get; set; }
        
        [DataMember( Order = 6)]	
        public string CssClassName { get; set; }
        
        /// <summary>
        /// Nests entries of this same type; IsParent is a separate settable flag and is not derived
        /// from this list.
        /// </summary>
        [DataMember( Order = 7)]	
        public IList<NavigationModel> Children { get; set; }

        [DataMember( Order = 8)]	
        public IList<string> Tags { get; set; }

        /// <summary>
        /// Nullable, so an entry may carry no sort position at all.
        /// </summary>
        [DataMember( Order = 9)]	
        public int? SortOrder { get; set; }

        [DataMember( Order = 10)]	
        public string OnClickEvent { get; set; }
        
        [DataMember( Order = 11)]	
        public bool IsParent { get; set; }
    }
}
