using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// Markup color names sent as analytics text. Transparent, None and Unknown are separate
    /// values, so an absent color and an unrecognized color are reported differently.
    /// </summary>
    public enum Color
    {
        /// <summary>
        /// The red enum has the value of "red".
        /// </summary>
        [EnumMember(Value = "red")]Red,

        /// <summary>
        /// The salmon enum has the value of "salmon".
        /// </summary>
        [EnumMember(Value = "salmon")]Salmon,

        /// <summary>
        /// The yellow enum has the value of "yellow".
        /// </summary>
        [EnumMember(Value = "yellow")]Yellow,

        /// <summary>
        /// The green enum has the value of "green".
        /// </summary>
        [EnumMember(Value = "green")]Green,

        /// <summary>
        /// The turquoise enum has the value of "turquoise".
        /// </summary>
        [EnumMember(Value = "turquoise")]Turquoise,

        /// <summary>
        /// The blue enum has the value of "blue".
        /// </summary>
        [EnumMember(Value = "blue")]Blue,

        /// <summary>
        /// The dark_blue enum has the value of "dark_blue".
        /// </summary>
        [EnumMember(Value = "dark_blue")]DarkBlue,

        /// <summary>
        /// The purple enum has the value of "purple".
        /// </summary>
        [EnumMember(Value = "purple")]Purple,

        /// <summary>
        /// The pink enum has the value of "pink".
        /// </summary>
        [EnumMember(Value = "pink")]Pink,

        /// <summary>
        /// The brown enum has the value of "brown".
        /// </summary>
        [EnumMember(Value = "brown")]Brown,

        /// <summary>
        /// The charcoal enum has the value of "charcoal".
        /// </summary>
        [EnumMember(Value = "charcoal")]Charcoal,

        /// <summary>
        /// The white enum has the value of "white".
        /// </summary>
        [EnumMember(Value = "white")]White,

        /// <summary>
        /// The black enum has the value of "black".
        /// </summary>
        [EnumMember(Value = "black")]Black,

        /// <summary>
        /// The transparent enum has the value of "transparent".
        /// </summary>
        [EnumMember(Value = "transparent")]Transparent,

        /// <summary>
        /// The none enum has the value of "none".
        /// </summary>
        [EnumMember(Value = "none")]None,

        /// <summary>
        /// The unknown enum has the value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }
}
