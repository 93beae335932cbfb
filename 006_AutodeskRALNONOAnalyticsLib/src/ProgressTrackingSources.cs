using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
/// <summary>
/// Where a progress tracking action started.
/// </summary>
public enum ProgressTrackingSources
    {
        /// <summary>
        /// The progress tracking configuration source has the value of "progress_tracking_configuration".
        /// </summary>
        [EnumMember(Value = "progress_tracking_configuration")]ProgressTrackingConfiguration,

        /// <summary>
        /// The viewer source has the value of "viewer".
        /// </summary>
        [EnumMember(Value = "viewer")]Viewer,

        /// <summary>
        /// The edit drawer source has the value of "edit_drawer".
        /// </summary>
        [EnumMember(Value = "edit_drawer")]EditDrawer,

        /// <summary>
        /// The template source has the value of "template".
        /// </summary>
        [EnumMember(Value = "template")]Template
    }
}
