using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Type of document an item is placed on. The members carry a "Case" prefix because C#
    /// identifiers cannot start with a digit, while the values keep the leading "2d"/"3d". None and
    /// Unknown are separate values.
    /// </summary>
    public enum PlacementDocumentType
    {
        /// <summary>
        /// The 2 dimensional doc placement document type has the value of "2d_doc".
        /// </summary>
        [EnumMember(Value = "2d_doc")]Case2dDoc,

        /// <summary>
        /// The 2 dimensional sheet placement document type has the value of "2d_sheet".
        /// </summary>
        [EnumMember(Value = "2d_sheet")]Case2dSheet,

        /// <summary>
        /// The 3 dimensional model document type has the value of "3d_model".
        /// </summary>
        [EnumMember(Value = "3d_model")]Case3dModel,

        /// <summary>
        /// The unknown placement document type has the value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown,

        /// <summary>
        /// The none placement document type has the value of "none".
        /// </summary>
        [EnumMember(Value = "none")]None
    }
}
