/*
 * One predefined answer value; Field picks presets by position from value names.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.DataModels.PgForms.Layout
{
    [DataContract]
    public class Preset
    {
        [DataMember(Name = "value")]
        public string? Value { get; set; }
    }
}
