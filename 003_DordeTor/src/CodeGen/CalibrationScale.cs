/*
 * Declares thirty-two single-handle structs: a CalibrationScale base with ratio-named and
 * inch-named variants, and a FractionalPrecision base with five variants. Each keeps its
 * pointer-sized value in the public pinned field and returns it unchanged through Pinned for
 * IKotlinPinned. None holds a scale factor or any number of its own, so nothing here can compute a
 * scale; the type names are the only link to one.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  /// <summary>
  /// Base name for the scale group; thirteen OneTo variants follow, from OneToOne to
  /// OneToFiveHundred, each its own type over an identical IntPtr.
  /// </summary>
  internal struct ModelsCalibrationCalibrationScale__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToOne__Internal : IKotlinPinned
  {
    /// <summary>
    /// Each variant owns a separate pinned field, so a OneToOne value and a OneToTwo value never
    /// share storage even when they hold the same pointer.
    /// </summary>
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToTwo__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToFive__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToTen__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToTwenty__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToThirty__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToForty__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToFifty__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToSixty__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// OneToOneHundred through OneToFiveHundred spell the hundreds out in the type name, and callers
  /// must refer to them by those exact names.
  /// </summary>
  internal struct ModelsCalibrationCalibrationScaleOneToOneHundred__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToTwoHundred__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToThreeHundred__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneToFiveHundred__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// The inch-named variants start here, twelve in all, ending with OneThirtysecondInch; they carry
  /// no measurement, only the handle.
  /// </summary>
  internal struct ModelsCalibrationCalibrationScaleThreeInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneAndHalfInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleThreeQuartersInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleHalfInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleThreeEighthInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneQuarterInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleThreeSixteenthInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneEighthInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleThreeThirtysecondInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOnceSixteenthInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationCalibrationScaleOneThirtysecondInch__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  /// <summary>
  /// FractionalPrecision base, followed by One, OneHalf, OneFourth, OneEighth and OneSixteenth;
  /// like the scale structs they carry nothing beyond the handle.
  /// </summary>
  internal struct ModelsCalibrationFractionalPrecision__Internal : IKotlinPinned
  {
    /// <summary>
    /// There is no constructor here, so a value is built with the implicit parameterless one and an
    /// initializer that sets pinned directly.
    /// </summary>
    public IntPtr pinned;
    /// <summary>
    /// Reading Pinned copies the IntPtr out; changing the returned value does not alter the field.
    /// </summary>
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationFractionalPrecisionOne__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationFractionalPrecisionOneHalf__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationFractionalPrecisionOneFourth__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationFractionalPrecisionOneEighth__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationFractionalPrecisionOneSixteenth__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
