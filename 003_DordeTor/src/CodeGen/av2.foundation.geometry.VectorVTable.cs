/*
 * Holds a vector type's native function table, storing raw entry pointers and turning some of them
 * into typed delegates with Marshal.GetDelegateForFunctionPointer on every property read.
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
                            internal partial struct GeometryNamespace
                            {


                                internal partial struct VectorVTable
                                {
                                    /// <summary>
                                    /// Under default sequential struct layout, these five pointers
                                    /// must stay in this order to line up with the table they are
                                    /// filled from.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr vectorPtr;
                                    private System.IntPtr get_AnglePtr;
                                    /// <summary>
                                    /// component1 and component2 are private and no property reads
                                    /// them, so they only hold their slots in the layout.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    private System.IntPtr component2;

                                    /// <summary>
                                    /// Embedded by value, so the companion's pointer slots follow
                                    /// component2 directly in memory rather than sitting behind
                                    /// another pointer.
                                    /// </summary>
                                    public CompanionVTable companion;

                                    /// <summary>
                                    /// A zero pointer in the slot makes this getter throw
                                    /// ArgumentNullException, and the same applies to Vector and
                                    /// Get_Angle.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    public Func_Vector Vector
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Vector>(vectorPtr);
                                        }
                                    }

                                    public Func_Get_Angle Get_Angle
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Get_Angle>(get_AnglePtr);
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
}
