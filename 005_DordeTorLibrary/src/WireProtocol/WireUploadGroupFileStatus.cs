/*
 * Upload group file states: four specific error codes, a generic "error", and "new", "fin" and
 * "encrypted". IdError is 0, so an unset value is IdError rather than New.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum WireUploadGroupFileStatus
    {
        [EnumMember(Value = "id_error")]
        IdError,

        [EnumMember(Value = "sep_error")]
        SeparationError,

        [EnumMember(Value = "proc_error")]
        ProcessingError,

        [EnumMember(Value = "rot_error")]
        RotationError,
        
        [EnumMember(Value = "fin")]
        Finished,
        
        [EnumMember(Value = "new")]
        New, 
        
        [EnumMember(Value = "error")]
        Error,

        [EnumMember(Value = "encrypted")]
        Encrypted
    }
}
