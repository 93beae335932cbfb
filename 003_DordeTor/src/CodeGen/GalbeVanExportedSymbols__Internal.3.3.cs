using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal struct KotlinNamespace
        {
            internal struct RootNamespace
            {
                internal struct ComNamespace
                {
                    internal struct DordetorNamespace
                    {
                        internal struct Av2foundationNamespace
                        {
                            internal struct MeasurementsNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct RationalVTable
                                {
                                    /// <summary>
                                    /// Each nint slot maps one-to-one onto the native Rational
                                    /// table in this exact order.
                                    /// </summary>
                                    private nint typePtr;

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Type();
                                    private nint rationalPtr;

                                    /// <summary>
                                    /// Native constructor. Numerator and denominator are nint, so
                                    /// their width follows the process: 32-bit or 64-bit. The
                                    /// result is a raw object reference.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Rational(nint numerator, nint denominator);
                                    private nint get_DenPtr;

                                    /// <summary>
                                    /// Receiver is the handle by value. The denominator comes back
                                    /// as nint, with the same width rule as the constructor.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Den(Av2foundationMeasurementsRational__Internal thiz);
                                    private nint get_NumPtr;

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Get_Num(Av2foundationMeasurementsRational__Internal thiz);
                                    /// <summary>
                                    /// These two slots have no accessor but still hold their
                                    /// positions, so copyPtr and later entries line up with the
                                    /// native table.
                                    /// </summary>
                                    private nint component1;
                                    private nint component2;
                                    private nint copyPtr;

                                    /// <summary>
                                    /// Returns a new Rational built from the given parts. The
                                    /// receiver itself is not changed.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsRational__Internal Func_Copy(Av2foundationMeasurementsRational__Internal thiz, nint numerator, nint denominator);
                                    private nint equalsPtr;

                                    /// <summary>
                                    /// Other is an untyped native reference, so any Kotlin object
                                    /// may be compared, not only a Rational.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_Equals(Av2foundationMeasurementsRational__Internal thiz, nint other);
                                    private nint hashCodePtr;

                                    /// <summary>
                                    /// Hash is a 32-bit int, while the other numeric results here
                                    /// are nint.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationMeasurementsRational__Internal thiz);
                                    private nint plusPtr;

                                    /// <summary>
                                    /// Both operands are Rational handles. For example, 1/2 plus
                                    /// 1/3 yields a new Rational representing 5/6.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsRational__Internal Func_Plus(Av2foundationMeasurementsRational__Internal thiz, Av2foundationMeasurementsRational__Internal other);
                                    private nint reducePtr;

                                    /// <summary>
                                    /// Returns a separate Rational in lowest terms, such as 4/8 to
                                    /// 1/2.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationMeasurementsRational__Internal Func_Reduce(Av2foundationMeasurementsRational__Internal thiz);
                                    private nint toFloatPtr;

                                    /// <summary>
                                    /// Single-precision result, so conversions like 1/3 give about
                                    /// 0.33333334 and lose exactness that the fraction keeps.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_ToFloat(Av2foundationMeasurementsRational__Internal thiz);
                                    /// <summary>
                                    /// This slot still fixes the table size, so companion starts
                                    /// after it.
                                    /// </summary>
                                    private nint toStringPtr;

                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate nint Func_ToString(Av2foundationMeasurementsRational__Internal thiz);
                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_Rational Rational => Marshal.GetDelegateForFunctionPointer<Func_Rational>(rationalPtr);
                                    public Func_Get_Den Get_Den => Marshal.GetDelegateForFunctionPointer<Func_Get_Den>(get_DenPtr);
                                    public Func_Get_Num Get_Num => Marshal.GetDelegateForFunctionPointer<Func_Get_Num>(get_NumPtr);
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// Named KotlinEquals and KotlinHashCode to avoid clashing with
                                    /// the managed Equals and GetHashCode on the struct.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    public Func_Plus Plus => Marshal.GetDelegateForFunctionPointer<Func_Plus>(plusPtr);
                                    public Func_Reduce Reduce => Marshal.GetDelegateForFunctionPointer<Func_Reduce>(reducePtr);
                                    public Func_ToFloat ToFloat => Marshal.GetDelegateForFunctionPointer<Func_ToFloat>(toFloatPtr);
                                    /// <summary>
                                    /// Empty companion block. It adds no slots, so it does not
                                    /// shift the offsets above.
                                    /// </summary>
                                    public CompanionVTable companion;
                                    [StructLayout(LayoutKind.Sequential)]
                                    internal partial struct CompanionVTable
                                    {
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
