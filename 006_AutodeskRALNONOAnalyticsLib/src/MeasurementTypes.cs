using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
 /// <summary>
 /// Measurement categories. "each" counts items rather than measuring length or area.
 /// </summary>
 public enum MeasurementTypes
    {
        /// <summary>
        /// The linear type has the value of "linear".
        /// </summary>
        [EnumMember(Value = "linear")]Linear,
        
        /// <summary>
        /// The area type has the value of "area".
        /// </summary>
        [EnumMember(Value = "area")]Area,

        /// <summary>
        /// the each type has the value of "each".
        /// </summary>
        [EnumMember(Value = "each")]Each
    }
}
