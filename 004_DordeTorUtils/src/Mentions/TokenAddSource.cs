/*
 * Lists how a token was added, with a serialized name for each way.
 */
using System.Runtime.Serialization;

namespace DordeTor.Utils.Mentions
{
    public enum TokenAddSource
    {
        [EnumMember(Value = "select_from_list")]
        SelectFromList,
        [EnumMember(Value = "keyboard")]
        Keyboard
    }
}
