using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
 /// <summary>
 /// Feature a markup or object is bound to. Unknown is the fallback value.
 /// </summary>
 public enum FeatureBoundType
    {
        /// <summary>
        /// The progress tracking feature bound type has a value of "progress_tracking".
        /// </summary>
        [EnumMember(Value = "progress_tracking")]ProgressTracking,

        /// <summary>
        /// The issue feature bound type has a value of "issue".
        /// </summary>
        [EnumMember(Value = "issue")]Issue,

        /// <summary>
        /// The photo feature bound type has a value of "photo".
        /// </summary>
        [EnumMember(Value = "photo")]Photo,

        /// <summary>
        /// The calibration feature bound type has a value of "calibration".
        /// </summary>
        [EnumMember(Value = "calibration")]Calibration,

        /// <summary>
        /// The RFI feature bound type has a value of "rfi".
        /// </summary>
        [EnumMember(Value = "rfi")]Rfi,
		
        /// <summary>
        /// The unknown feature bound type has a value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
