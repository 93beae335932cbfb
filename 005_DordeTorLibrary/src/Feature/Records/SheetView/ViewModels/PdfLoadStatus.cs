/*
 * The outcomes of loading a PDF, each written as its EnumMember string. Loading is 0, so a default
 * value reads as still loading.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum PdfLoadStatus
    {
        [EnumMember(Value = "loading")]
        Loading,

        [EnumMember(Value = "file_not_found")]
        FileNotFound,

        [EnumMember(Value = "file_too_large")]
        FileTooLarge,

        [EnumMember(Value = "parse_error")]
        ParseError,

        [EnumMember(Value = "no_data_in_file")]
        NoDataInFile,

        [EnumMember(Value = "success")]
        Success,

        [EnumMember(Value = "cancelled")]
        Cancelled
    }
}
