using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Kinds of item that can be attached as a reference. "files" is plural, unlike the other
    /// values.
    /// </summary>
    public enum ReferenceType
    {
        /// <summary>
        /// The photo reference type has the value of "photo".
        /// </summary>
        [EnumMember(Value = "photo")]Photo,
        
        /// <summary>
        /// The files reference type has the value of "files".
        /// </summary>
        [EnumMember(Value = "files")]Files,

        /// <summary>
        /// The snapshot reference type has the value of "snapshot".
        /// </summary>
        [EnumMember(Value = "snapshot")]Snapshot,

        /// <summary>
        /// The issue reference type has the value of "issue".
        /// </summary>
        [EnumMember(Value = "issue")]Issue,
        
        /// <summary>
        /// The form reference type has the value of "form".
        /// </summary>
        [EnumMember(Value = "form")]Form,

        /// <summary>
        /// The asset reference type has the value of "asset".
        /// </summary>
        [EnumMember(Value = "asset")]Asset,

        /// <summary>
        /// The sheet reference type has the value of "sheet".
        /// </summary>
        [EnumMember(Value = "sheet")]Sheet,
        
        /// <summary>
        /// The meeting reference type has the value of "meeting".
        /// </summary>
        [EnumMember(Value = "meeting")]Meeting,

        /// <summary>
        /// The rfi reference type has the value of "rfi".
        /// </summary>
        [EnumMember(Value = "rfi")]Rfi
    }
}
