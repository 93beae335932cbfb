using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Context the reference picker was opened in. Unknown and None are separate values, and "doc" is
/// abbreviated, unlike "document" elsewhere.
/// </summary>
public enum ReferencePickerContextType
    {
        /// <summary>
        /// The photo picker context type has a value of "photo".
        /// </summary>
        [EnumMember(Value = "photo")]Photo,
        
        /// <summary>
        /// The form picker context type has a value of "form".
        /// </summary>
        [EnumMember(Value = "form")]Form,

        /// <summary>
        /// The asset picker context type has a value of "asset".
        /// </summary>
        [EnumMember(Value = "asset")]Asset,

        /// <summary>
        /// The sheet picker context type has a value of "sheet".
        /// </summary>
        [EnumMember(Value = "sheet")]Sheet,

        /// <summary>
        /// The doc picker context type has a value of "doc".
        /// </summary>
        [EnumMember(Value = "doc")]Doc,
        
        /// <summary>
        /// The unknown picker context type has a value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown,

        /// <summary>
        /// The none picker context type has a value of "none".
        /// </summary>
        [EnumMember(Value = "none")]None
    }
}
