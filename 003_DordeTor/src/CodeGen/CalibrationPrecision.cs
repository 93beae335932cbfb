/*
 * Declares five structs, a ModelsCalibrationPrecision base name and its One, Tenth, Hundredth and
 * Thousandth variants, each keeping one IntPtr in pinned and returning it through the Pinned
 * getter required by IKotlinPinned.
 */
using System;
using System.Runtime.CompilerServices;

namespace CodeGen
{
  internal struct ModelsCalibrationPrecision__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationPrecisionOne__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationPrecisionTenth__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationPrecisionHundredth__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }

  internal struct ModelsCalibrationPrecisionThousandth__Internal : IKotlinPinned
  {
    public IntPtr pinned;
    public IntPtr Pinned => pinned;
  }
}
