using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Where an added image came from. "markup" marks images taken from a markup.
/// </summary>
public enum ImageOrigin
    {
        /// <summary>
        /// The camera image origin has a value of "camera".
        /// </summary>
        [EnumMember(Value = "camera")]Camera,

        /// <summary>
        /// The library image origin has a value of "library".
        /// </summary>
        [EnumMember(Value = "library")]Library,
        
        /// <summary>
        /// The folder image origin has a value of "folder".
        /// </summary>
        [EnumMember(Value = "folder")]Folder,

        /// <summary>
        /// The markup image origin has the value of "markup".
        /// </summary>
        [EnumMember(Value = "markup")]Markup
    }
}
