/*
 * A named history set with a natural-sort name and a favorite flag, passed to the visitor's
 * VisitHistorySet.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    [DataContract]
    public class WireHistorySet : WireObject
    {
        #region Fields
        [DataMember(Name = "name")]
        public string Name { get; set; }

        /// <summary>
        /// Kept apart from name, so sorting by this key and displaying Name stay independent.
        /// </summary>
        [DataMember(Name = "nat_sort_name")]
        public string NaturalSortName { get; set; }

        [DataMember(Name = "favorite")]
        public bool IsFavorite { get; set; }
        #endregion

        public override void Accept(IWireVisitor visitor)
        {
            visitor.VisitHistorySet(this);
        }
    }
}
