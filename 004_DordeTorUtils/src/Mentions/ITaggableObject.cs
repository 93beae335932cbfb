/*
 * Describes an object that can be tagged in rich text by its type, id and caption. It also lists
 * the object types, each with the name that EnumMember gives it when serialized.
 */
using System.Runtime.Serialization;

namespace DordeTor.Utils.Mentions
{
    public interface ITaggableObject : IRichTextString
    {
        TaggableObjectType ObjectType { get; }
        string ObjectUid { get; }
        string Caption { get; }
    }

	/// <summary>
	/// Defines the potential types of mentionable objects.
	/// </summary>
	public enum TaggableObjectType
	{
        [EnumMember(Value = "unknown")]
        Unknown,
        [EnumMember(Value = "user")]
        User,
        [EnumMember(Value = "group")]
        Group,
        [EnumMember(Value = "doc")]
        Document,
        [EnumMember(Value = "history_set")]
        HistorySet,
        [EnumMember(Value = "snapshot")]
        Snapshot,
        [EnumMember(Value = "sheet")]
        Sheet,
        [EnumMember(Value = "comment")]
        Comment,
        /// <summary>
        /// Task serializes as issue, so the member name and the serialized value differ.
        /// </summary>
        [EnumMember(Value = "issue")]
        Task,
        [EnumMember(Value = "rfi")]
        Rfi,
        [EnumMember(Value = "settings")]
        Settings,
        [EnumMember(Value = "annotation")]
        Annotation,
        /// <summary>
        /// WorkflowRfi has its own serialized value, apart from plain rfi.
        /// </summary>
        [EnumMember(Value = "workflow_rfi")]
        WorkflowRfi,
        /// <summary>
        /// The serialized name is plural, though the member name is singular.
        /// </summary>
        [EnumMember(Value = "photos")]
        Photo,
        [EnumMember(Value = "field_report")]
        FieldReport,
        [EnumMember(Value = "company")]
        Company,
        [EnumMember(Value = "role")]
        Role,
        /// <summary>
        /// A person to mention who need not be a project user; shares the Assignable trigger with
        /// User.
        /// </summary>
        [EnumMember(Value = "contact")]
        Contact,
    }
}
