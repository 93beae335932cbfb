/*
 * File extensions whose EnumMember values are lower-case with no leading dot, for example Jpg
 * serializes as "jpg". Pdf is 0 and the default, and the numbers follow declaration order.
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.Utils
{
    public enum FileExtension
    {
        [EnumMember(Value = "pdf")]
        Pdf,
        [EnumMember(Value = "docx")]
        Docx,
        [EnumMember(Value = "csv")]
        Csv,
        [EnumMember(Value = "xlsx")]
        Xlsx,
        [EnumMember(Value = "xps")]
        Xps,
        [EnumMember(Value = "bmp")]
        Bmp,
        [EnumMember(Value = "jpg")]
        Jpg,
        [EnumMember(Value = "png")]
        Png,
        [EnumMember(Value = "tiff")]
        Tiff,
        [EnumMember(Value = "zip")]
        Zip,
        [EnumMember(Value = "mp4")]
        Mp4,
    }
}
