/*
 * A layout collection whose title comes from its prefixed label.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    [DataContract]
    public class Section : Collection
    {
        public string SectionTitle => Label ?? ShortLabel ?? "";
    }
}
