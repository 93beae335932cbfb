/*
 * Holds one comment action, Create, serialized as create, which is value 0.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;

namespace DordeTor.Library.DataModels
{
    public enum CommentAction
    {
        [EnumMember(Value = "create")]
        Create
    }
}
