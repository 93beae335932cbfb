/*
 * Lists the field report permission levels with the lowercase strings used when serialized.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum FieldReportPermissions
    {
        [EnumMember(Value="manage")] Manage,
        [EnumMember(Value="review")] Review,
        [EnumMember(Value="submit")] Submit,
    }
}
