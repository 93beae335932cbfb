/*
 * The kinds of selection, with wire strings "nearby", "all" and "new".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Events
{
    public enum SelectionType
    {
        [EnumMember(Value = "nearby")] 
        Nearby,
        
        [EnumMember(Value = "all")] 
        All,
        
        [EnumMember(Value = "new")]
        New
    }
}
