/*
 * Declares the native function table for the rational type as thirteen private pointer-sized
 * fields followed by an empty companion struct, with sequential layout fixing each field's offset
 * by declaration order. Properties wrap ten of the addresses in typed delegates through
 * Marshal.GetDelegateForFunctionPointer, converting on every read.
 */
using System;
using System.Runtime.InteropServices;
namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
    {
        internal partial struct KotlinNamespace
        {
            internal partial struct RootNamespace
            {
                internal partial struct ComNamespace
                {
                    internal partial struct DordetorNamespace
                    {
                        internal partial struct Av2foundationNamespace
                        {
                            internal partial struct MeasurementsNamespace
                            {
                                [StructLayout(LayoutKind.Sequential)]
                                internal partial struct RationalVTable
                                {
                                    /// <summary>
                                    /// Slot 0. On a 64-bit process each later field sits 8 bytes
                                    /// further on, so rationalPtr is at 8 and get_NumPtr at 24.
                                    /// </summary>
                                    private nint typePtr;

                                    private nint rationalPtr;

                                    private nint get_DenPtr;

                                    private nint get_NumPtr;

                                    /// <summary>
                                    /// component1 and component2 take slots 4 and 5, and no
                                    /// property reads them. They still reserve space, so deleting
                                    /// them would move copyPtr from offset 48 to 32 and shift every
                                    /// later function.
                                    /// </summary>
                                    private nint component1;
                                    private nint component2;
                                    private nint copyPtr;

                                    private nint equalsPtr;

                                    private nint hashCodePtr;

                                    private nint plusPtr;

                                    private nint reducePtr;

                                    private nint toFloatPtr;

                                    /// <summary>
                                    /// Slot 12, at offset 96 on a 64-bit process. It has no
                                    /// property, yet it keeps companion starting after it.
                                    /// </summary>
                                    private nint toStringPtr;

                                    public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                    public Func_Rational Rational => Marshal.GetDelegateForFunctionPointer<Func_Rational>(rationalPtr);
                                    public Func_Get_Den Get_Den => Marshal.GetDelegateForFunctionPointer<Func_Get_Den>(get_DenPtr);
                                    public Func_Get_Num Get_Num => Marshal.GetDelegateForFunctionPointer<Func_Get_Num>(get_NumPtr);
                                    public Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                                    /// <summary>
                                    /// Named KotlinEquals and KotlinHashCode rather than Equals and
                                    /// GetHashCode, so they do not hide the methods every struct
                                    /// inherits from object; they call the native functions
                                    /// instead.
                                    /// </summary>
                                    public Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                                    public Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                                    public Func_Plus Plus => Marshal.GetDelegateForFunctionPointer<Func_Plus>(plusPtr);
                                    public Func_Reduce Reduce => Marshal.GetDelegateForFunctionPointer<Func_Reduce>(reducePtr);
                                    public Func_ToFloat ToFloat => Marshal.GetDelegateForFunctionPointer<Func_ToFloat>(toFloatPtr);
                                    /// <summary>
                                    /// Empty struct, so it adds no function address; it begins at
                                    /// offset 104 on a 64-bit process, after the thirteen slots.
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
