/*
 * Layout column: a valued item with optional prominence and calculation, whose header text is its
 * inherited Label.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    [DataContract]
    public class Column:ValuedItem
    {
        [DataMember(Name = "prominence")]
        public ColumnProminence? Prominence { get; set; }

        [DataMember(Name = "calc")]
        public Calculation? Calculation { get; set; }

        public string ColumnHeader => Label;
    }
}
