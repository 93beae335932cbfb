/*
 * Pack output formats, sent as lowercase file extensions; Pdf is 0, so an unset value means Pdf.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum StaplePackFileTypes
    {
        [EnumMember(Value = "pdf")]
        Pdf,

        [EnumMember(Value = "xlsx")]
        Xlsx,

        [EnumMember(Value = "csv")]
        Csv,

        [EnumMember(Value = "zip")]
        Zip
    }
}
