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
                                    /// The field order must match the native function table
                                    /// exactly, since each IntPtr is read at a fixed offset.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    private System.IntPtr vectorPtr;
                                    private System.IntPtr get_AnglePtr;
                                    private System.IntPtr get_XPtr;
                                    private System.IntPtr get_YPtr;
                                    private System.IntPtr addPtr;
                                    private System.IntPtr addXPtr;
                                    private System.IntPtr addYPtr;
                                    private System.IntPtr angleBetweenPtr;
                                    /// <summary>
                                    /// These two fields have no Ptr suffix, unlike the rest. The
                                    /// names are kept because they are part of the layout order.
                                    /// </summary>
                                    private System.IntPtr component1;
                                    private System.IntPtr component2;
                                    private System.IntPtr copyPtr;
                                    private System.IntPtr crossPtr;
                                    private System.IntPtr degreeAngleBetweenPtr;
                                    private System.IntPtr distanceToPtr;
                                    private System.IntPtr divPtr;
                                    private System.IntPtr dividePtr;
                                    private System.IntPtr dotPtr;
                                    private System.IntPtr equalsPtr;
                                    private System.IntPtr flipXPtr;
                                    private System.IntPtr flipYPtr;
                                    private System.IntPtr hashCodePtr;
                                    private System.IntPtr horizontalPtr;
                                    private System.IntPtr isZeroPtr;
                                    private System.IntPtr magnitudePtr;
                                    private System.IntPtr minusPtr;
                                    private System.IntPtr negatePtr;
                                    private System.IntPtr negateXPtr;
                                    private System.IntPtr negateYPtr;
                                    private System.IntPtr perpendicularCounterClockwisePtr;
                                    private System.IntPtr perpendicularLinePtr;
                                    private System.IntPtr plusPtr;
                                    private System.IntPtr projectOntoPtr;
                                    private System.IntPtr quadrantPtr;
                                    private System.IntPtr rotatePtr;
                                    private System.IntPtr rotate180Ptr;
                                    private System.IntPtr rotate270Ptr;
                                    private System.IntPtr rotate90Ptr;
                                    private System.IntPtr roundPtr;
                                    private System.IntPtr scalePtr;
                                    private System.IntPtr signPtr;
                                    private System.IntPtr sqrDistanceToPtr;
                                    private System.IntPtr sqrMagnitudePtr;
                                    private System.IntPtr subtractPtr;
                                    private System.IntPtr timesPtr;
                                    private System.IntPtr toStringPtr;
                                    private System.IntPtr transformPtr;
                                    private System.IntPtr unaryMinusPtr;
                                    private System.IntPtr unitPtr;
                                    private System.IntPtr verticalPtr;

                                    /// <summary>
                                    /// The companion table is embedded by value after the last
                                    /// pointer, so its fields continue the same native layout. It
                                    /// must stay after verticalPtr.
                                    /// </summary>
                                    public CompanionVTable companion;

                                    /// <summary>
                                    /// Each read builds a new delegate over the stored pointer. A
                                    /// zero pointer makes the call throw.
                                    /// </summary>
                                    public Func_Type Type
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        }
                                    }

                                    /// <summary>
                                    /// This wraps the native Vector constructor entry.
                                    /// </summary>
                                    public Func_Vector Vector
                                    {
                                        get {
                                            return Marshal.GetDelegateForFunctionPointer<Func_Vector>(vectorPtr);
                                        }
                                    }

                                    /// <summary>
                                    /// This is a property getter exported as a function, which
                                    /// takes the vector handle and returns its angle.
                                    /// </summary>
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
