/*
 * Holds a parsed calibration length and its ruler unit; [Reactive] has Fody add change
 * notifications for bindings.
 */
using DordeTor.Library.Events;
using DordeTor.Library.Primitives;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.UI
{
    public class Calibration : ReactiveObject
    {
        [Reactive] public Length ParsedLength { get; set; }
        [Reactive] public RulerCalibrationLengthUnit RulerCalibrationLengthUnit { get; set; }
    }
}
