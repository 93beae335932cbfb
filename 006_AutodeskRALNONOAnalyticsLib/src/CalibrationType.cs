using System.Runtime.Serialization;
namespace Autodesk.RALNONO.AnalyticsLib
{
    /// <summary>
    /// How a calibration was made. Unknown is the fallback for sources not listed. The same file
    /// also holds the unit and visibility vocabularies.
    /// </summary>
    public enum CalibrationType {

        /// <summary>
        /// The scale type has the value of "scale".
        /// </summary>
        [EnumMember(Value = "scale")]Scale,

        /// <summary>
        /// The markup type has the value of "markup".
        /// </summary>
        [EnumMember(Value = "markup")]Markup,

        /// <summary>
        /// The unknown type has the value of "unknown".
        /// </summary>
        [EnumMember(Value = "unknown")]Unknown
    }

    /// <summary>
    /// Units reported for a calibration. Each imperial form, such as "ft_frac_in" versus
    /// "ft_dec_in", is a distinct value and they must not be merged.
    /// </summary>
    public enum CalibrationUnitType {

        /// <summary>
        /// The m type has the value of "m" representing meters.
        /// </summary>
        [EnumMember(Value = "m")]M,

        /// <summary>
        /// The cm type has the value of "cm" representing centimeters.
        /// </summary>
        [EnumMember(Value = "cm")]Cm,

        /// <summary>
        /// The mm type has the value of "mm" representing millimeters.
        /// </summary>
        [EnumMember(Value = "mm")]Mm,

        /// <summary>
        /// The FtFracIn type has the value of "ft_frac_in" representing feet and fractional inches.
        /// </summary>
        [EnumMember(Value = "ft_frac_in")]FtFracIn,

        /// <summary>
        /// The FtDecIn type has the value of "ft_dec_in" representing feet and decimal inches.
        /// </summary>
        [EnumMember(Value = "ft_dec_in")]FtDecIn,

        /// <summary>
        /// The DecIn type has the value of "dec_in" representing decimal inches.
        /// </summary>
        [EnumMember(Value = "dec_in")]DecIn,

        /// <summary>
        /// The DecFt type has the value of "dec_ft" representing decimal feet.
        /// </summary>
        [EnumMember(Value = "dec_ft")]DecFt
    }

    /// <summary>
    /// Whether a calibration is shared as published or kept personal. Only these two values are
    /// reported.
    /// </summary>
    public enum CalibrationVisibility {
        /// <summary>
        /// The published visibility has the value of "published".
        /// </summary>
        [EnumMember(Value = "published")]Published,

        /// <summary>
        /// The personal visibility has the value of "personal".
        /// </summary>
        [EnumMember(Value = "personal")]Personal
    }
}
