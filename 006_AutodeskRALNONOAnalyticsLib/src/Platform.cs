using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Client platform reported with events.
    /// </summary>
    public enum Platform
    {
        /// <summary>
        /// The ios platform has a value of "ios".
        /// </summary>
        [EnumMember(Value = "ios")]Ios,

        /// <summary>
        /// The web platform has a value of "web".
        /// </summary>
        [EnumMember(Value = "web")]Web,
        
        /// <summary>
        /// The windows platform has a value of "windows".
        /// </summary>
        [EnumMember(Value = "windows")]Windows,

        /// <summary>
        /// The Android platform has value of "android".
        /// </summary>
        [EnumMember(Value = "android")]Android
    }
}
