using System.Runtime.Serialization;

namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Scanned code kinds reported in events. Each Value is the exact text sent and should stay stable
/// across releases.
/// </summary>
public enum BarcodeType
    {
        /// <summary>
        /// The barcode type has a value of "barcode"
        /// </summary>
        [EnumMember(Value = "barcode")]Barcode,

        /// <summary>
        /// The qr type has a value of "qr" 
        /// </summary>
        [EnumMember(Value = "qr")]Qr,

        /// <summary>
        /// The matrix type has a value of "matrix"
        /// </summary>
        [EnumMember(Value = "matrix")]Matrix
    }
}
