/*
 * Upload failure reasons whose EnumMember strings differ from the member names for FileTooLarge
 * (size_exceeded) and FileNotFound (not_found), so search by string, not by name.
 */
using System.Runtime.Serialization;
using DordeTor.Localization;
using ReactiveUI;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Analytics
{
    public enum FileUploadErrorReason
    {
        [EnumMember(Value = "size_exceeded")]
        FileTooLarge,

        [EnumMember(Value = "invalid_file")]
        InvalidFile,

        [EnumMember(Value = "unknown_failure")]
        UnknownFailure,

        [EnumMember(Value = "not_found")]
        FileNotFound
    }
}
