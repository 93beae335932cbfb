/*
 * Scope of an import error (file, line or server), sent as lowercase strings; File is 0.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    public enum TaskImportErrorType
    {
        [EnumMember(Value = "file")]
        File,
        [EnumMember(Value = "line")]
        Line,
        [EnumMember(Value = "server")]
        Server
    }
}
