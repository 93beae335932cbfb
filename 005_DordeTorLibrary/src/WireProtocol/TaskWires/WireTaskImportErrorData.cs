/*
 * Describes one import error, with an optional key and detail, the line and column involved, the
 * offending value and an error type.
 */
using JetBrains.Annotations;
using DordeTor.Library.DataModels;
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol.TaskWires
{
    [DataContract]
    public class WireTaskImportErrorData : JsonObjectBase
    {
        [DataMember(Name = "error_key")]
        public TaskImportErrorKey? ErrorKey { get; set; }

        [DataMember(Name = "error_detail")]
        [CanBeNull]
        public string ErrorDetail { get; set; }

        /// <summary>
        /// Line is a plain int, unlike the nullable ErrorKey, so it cannot express an absent value.
        /// </summary>
        [DataMember(Name = "line_number")]
        public int Line { get; set; }

        [DataMember(Name = "column_name")]
        [CanBeNull]
        public string Column { get; set; }

        [DataMember(Name = "value")]
        [CanBeNull]
        public string Value { get; set; }

        [DataMember(Name = "type")]
        public TaskImportErrorType Type { get; set; }
    }
}
