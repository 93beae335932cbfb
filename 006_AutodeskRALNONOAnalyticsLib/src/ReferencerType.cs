using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Kinds of item that hold a reference, the counterpart of ReferenceType.
/// </summary>
public enum ReferencerType
    {

        /// <summary>
        /// The sheet referencer type has a value of "sheet".
        /// </summary>
        [EnumMember(Value = "sheet")]Sheet,

        /// <summary>
        /// The form referencer type has a value of "form".
        /// </summary>
        [EnumMember(Value = "form")]Form,
        
        /// <summary>
        /// The issue referencer type has a value of "issue".
        /// </summary>
        [EnumMember(Value = "issue")]Issue,

        /// <summary>
        /// The RFI referencer type has a value of "rfi".
        /// </summary>
        [EnumMember(Value = "rfi")]Rfi,

        /// <summary>
        /// The asset referencer type has a value of "asset".
        /// </summary>
        [EnumMember(Value = "asset")]Asset
    }
}
