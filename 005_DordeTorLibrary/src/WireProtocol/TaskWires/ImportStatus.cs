/*
 * Task import states with snake_case wire strings; Pending is 0, so an unset status reads as
 * Pending.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    public enum ImportStatus
    {
        [EnumMember(Value = "pending")] Pending,
        [EnumMember(Value = "created")] Created,
        [EnumMember(Value = "user_error")] UserError,
        [EnumMember(Value = "server_error")] ServerError,
        [EnumMember(Value = "success")] Success,
        [EnumMember(Value = "accepted")] Accepted
    }
}
