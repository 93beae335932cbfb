/*
 * The kinds of task list, sent as "overview", "all", "unlisted" or "custom_list".
 */
using System.Runtime.Serialization;
namespace DordeTor.Library.Feature.Collaboration.Tasks
{
    public enum ListType
    {
        [EnumMember(Value = "overview")]
        Overview,

        [EnumMember(Value = "all")]
        All
        ,

        [EnumMember(Value = "unlisted")]
        Unlisted,

        [EnumMember(Value = "custom_list")]
        CustomList
    }
}
