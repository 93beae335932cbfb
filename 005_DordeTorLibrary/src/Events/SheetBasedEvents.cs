/*
 * The units offered for ruler calibration and the image markup tools. Metric is split into meters
 * and centimeters, while imperial is a single value.
 */
using System.Runtime.Serialization;
using DordeTor.Library.Feature.Records.SheetView.ViewModels;

namespace DordeTor.Library.Events
{
    public enum RulerCalibrationLengthUnit
    {
        [EnumMember(Value = "imperial")]
        Imperial,

        [EnumMember(Value = "metric_m")]
        Meter,

        [EnumMember(Value = "metric_cm")]
        Centimeter
    }

    public enum ImageMarkupToolType
    {
        [EnumMember(Value = "pen")]
        Pen,
        [EnumMember(Value = "arrow")]
        Arrow,
        [EnumMember(Value = "text")]
        Text,
        [EnumMember(Value = "color")]
        Color,
        [EnumMember(Value = "erase")]
        Erase
    }
}
