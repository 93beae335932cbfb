using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Kind of media added. "mixed" is for a set containing more than one kind.
/// </summary>
public enum ImageType
    {
        /// <summary>
        /// The normal image type has value "normal".
        /// </summary>
        [EnumMember(Value = "normal")]Normal,
        
        /// <summary>
        /// The photosphere image type has value "photosphere".
        /// </summary>
        [EnumMember(Value = "photosphere")]Photosphere,

        /// <summary>
        /// The video image type has value "video".
        /// </summary>
        [EnumMember(Value = "video")]Video,

        /// <summary>
        /// The mixed image type has value "mixed".
        /// </summary>
        [EnumMember(Value = "mixed")]Mixed
    }
}
