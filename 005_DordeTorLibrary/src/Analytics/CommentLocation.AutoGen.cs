/*
 * Lists where a comment sits, each member bound by EnumMember to the lowercase string that an
 * attribute-aware serializer writes.
 */
using System.Threading.Tasks;
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;
using DordeTor.Library.DataModels;
using DordeTor.Library.Analytics;
using DordeTor.Library.Utils;
using Newtonsoft.Json;

namespace DordeTor.Library.Analytics
{
    public enum CommentLocation
    {
        [EnumMember(Value = "sheet")]
        Sheet,

        [EnumMember(Value = "project")]
        Project,

        [EnumMember(Value = "rfi")]
        Rfi,

        /// <summary>
        /// Task is written as issue, so the member name and its serialized form differ.
        /// </summary>
        [EnumMember(Value = "issue")]
        Task
    }
}
