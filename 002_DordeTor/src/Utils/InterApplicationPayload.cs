/*
 * Data contract holding command-line argument strings, serialized under the name "args" and
 * starting as an empty list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DordeTor.Utils
{
    [DataContract]
    public class InterApplicationPayload
    {
        [DataMember(Name = "args")]
        public List<string> CommandLineArguments { get; set; } = new List<string>();
    }
}
